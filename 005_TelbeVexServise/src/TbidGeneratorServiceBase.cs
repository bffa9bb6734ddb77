/*
 * Binds the shared service logic to TbidGenerator and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbidGeneratorServiceBase : ServiceBase<TbidGenerator, TbidGeneratorKey>
	{
	}
}
