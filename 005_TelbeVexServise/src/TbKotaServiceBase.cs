/*
 * Binds the shared service logic to TbKota and its TbKotaKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbKotaServiceBase : ServiceBase<TbKota, TbKotaKey>
	{
	}
}
