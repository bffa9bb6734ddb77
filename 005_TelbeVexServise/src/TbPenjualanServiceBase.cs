/*
 * Binds the shared service logic to TbPenjualan and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbPenjualanServiceBase : ServiceBase<TbPenjualan, TbPenjualanKey>
	{
	}
}
