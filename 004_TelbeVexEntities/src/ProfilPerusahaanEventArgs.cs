using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Event data for <see cref="ProfilPerusahaanEventHandler"/>. No ProfilPerusahaan event is raised with it yet,
	/// so it carries no members of its own.
	/// </summary>
	public class ProfilPerusahaanEventArgs : EventArgs
	{
	}
}
