/*
 * Binds the shared service logic to TbPemngambilanGajiDetil and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbPemngambilanGajiDetilServiceBase : ServiceBase<TbPemngambilanGajiDetil, TbPemngambilanGajiDetilKey>
	{
	}
}
