using System.Data;
using System.Data.Common;

namespace TelbeVex.Entities
{
	/// <summary>
	///  Provides the interface for an entity that has a single unique key in the data source.
	/// </summary>
	public interface IEntityId<EntityKey> : IEntity
		where EntityKey : IEntityKey, new()
	{
		/// <summary>
		/// Gets or sets the entity id.
		/// </summary>
		/// <value>The entity id.</value>
		EntityKey EntityId {get; set;}
	}
}
