/*
 * Concrete TbidGenerator service; adds nothing to TbidGeneratorServiceBase.
 */
using System;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbidGeneratorService : TbidGeneratorServiceBase
	{
	}
}
