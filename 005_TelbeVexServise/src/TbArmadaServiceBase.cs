/*
 * Binds the shared service logic to TbArmada and its TbArmadaKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbArmadaServiceBase : ServiceBase<TbArmada, TbArmadaKey>
	{
	}
}
