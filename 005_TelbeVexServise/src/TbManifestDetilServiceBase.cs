/*
 * Binds the shared service logic to TbManifestDetil and its key.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbManifestDetilServiceBase : ServiceBase<TbManifestDetil, TbManifestDetilKey>
	{
	}
}
