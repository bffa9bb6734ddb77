/*
 * Binds the shared service logic to TbManifest and its TbManifestKey.
 */
using System;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	[CLSCompliant(true)]
	public class TbManifestServiceBase : ServiceBase<TbManifest, TbManifestKey>
	{
	}
}
