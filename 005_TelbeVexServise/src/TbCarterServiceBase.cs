/*
 * Binds the shared service logic to TbCarter and its TbCarterKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbCarterServiceBase : ServiceBase<TbCarter, TbCarterKey>
	{
	}
}
