using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Event data for <see cref="TbKotaEventHandler"/>. No TbKota event is raised with it yet,
	/// so it carries no members of its own.
	/// </summary>
	public class TbKotaEventArgs : EventArgs
	{
	}
}
