/*
 * Binds the shared service logic to TbPaket and its TbPaketKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbPaketServiceBase : ServiceBase<TbPaket, TbPaketKey>
	{
	}
}
