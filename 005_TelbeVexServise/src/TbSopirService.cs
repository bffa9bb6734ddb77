/*
 * Concrete TbSopir service; adds nothing to TbSopirServiceBase.
 */
using System;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbSopirService : TbSopirServiceBase
	{
	}
}
