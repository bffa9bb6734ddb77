using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Event data for <see cref="TbAgenEventHandler"/>. No TbAgen event is raised with it yet,
	/// so it carries no members of its own.
	/// </summary>
	public class TbAgenEventArgs : EventArgs
	{
	}
}
