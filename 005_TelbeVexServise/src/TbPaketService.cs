/*
 * Concrete TbPaket service; adds nothing to TbPaketServiceBase.
 */
using System;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbPaketService : TbPaketServiceBase
	{
	}
}
