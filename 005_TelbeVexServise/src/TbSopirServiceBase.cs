/*
 * Binds the shared service logic to TbSopir and its TbSopirKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbSopirServiceBase : ServiceBase<TbSopir, TbSopirKey>
	{
	}
}
