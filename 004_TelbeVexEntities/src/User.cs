using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Represents a system user.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class User : UserBase
	{
	}
}
