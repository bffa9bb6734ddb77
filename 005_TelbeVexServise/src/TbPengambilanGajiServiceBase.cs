/*
 * Binds the shared service logic to TbPengambilanGaji and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbPengambilanGajiServiceBase : ServiceBase<TbPengambilanGaji, TbPengambilanGajiKey>
	{
	}
}
