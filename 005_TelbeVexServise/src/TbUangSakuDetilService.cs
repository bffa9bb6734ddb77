/*
 * Concrete TbUangSakuDetil service; adds nothing to its base class.
 */
using System;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbUangSakuDetilService : TbUangSakuDetilServiceBase
	{
	}
}
