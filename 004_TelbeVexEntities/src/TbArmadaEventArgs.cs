using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Event data for <see cref="TbArmadaEventHandler"/>. No TbArmada event is raised with it yet,
	/// so it carries no members of its own.
	/// </summary>
	public class TbArmadaEventArgs : EventArgs
	{
	}
}
