/*
 * Binds the shared service logic to TbUangSaku and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbUangSakuServiceBase : ServiceBase<TbUangSaku, TbUangSakuKey>
	{
	}
}
