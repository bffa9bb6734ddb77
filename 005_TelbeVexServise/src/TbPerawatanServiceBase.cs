/*
 * Binds the shared service logic to TbPerawatan and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbPerawatanServiceBase : ServiceBase<TbPerawatan, TbPerawatanKey>
	{
	}
}
