using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Event data for <see cref="TbManifestEventHandler"/>. No TbManifest event is raised with it yet,
	/// so it carries no members of its own.
	/// </summary>
	public class TbManifestEventArgs : EventArgs
	{
	}
}
