using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Event data for <see cref="TbidGeneratorEventHandler"/>. No TbidGenerator event is raised with it yet,
	/// so it carries no members of its own.
	/// </summary>
	public class TbidGeneratorEventArgs : EventArgs
	{
	}
}
