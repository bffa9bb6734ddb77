using System;

using TelbeVex.Entities;

namespace TelbeVex.Entities
{
	///<summary>
	/// Represents a base entity key.
	///</summary>
	/// <remarks>
	/// This class should be inherited by all the generated entity key classes.
	/// </remarks>
	[Serializable()]
    [CLSCompliant(true)]
	public abstract class EntityKeyBase : EntityKeyBaseCore
	{
	
	}
}
