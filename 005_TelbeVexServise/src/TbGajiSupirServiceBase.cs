/*
 * Binds the shared service logic to TbGajiSupir and TbGajiSupirKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbGajiSupirServiceBase : ServiceBase<TbGajiSupir, TbGajiSupirKey>
	{
	}
}
