/*
 * Binds the shared service logic to TbKasDitangan and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbKasDitanganServiceBase : ServiceBase<TbKasDitangan, TbKasDitanganKey>
	{
	}
}
