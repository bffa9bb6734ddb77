/*
 * Binds the shared service logic to TbUangSakuDetil and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbUangSakuDetilServiceBase : ServiceBase<TbUangSakuDetil, TbUangSakuDetilKey>
	{
	}
}
