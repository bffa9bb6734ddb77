using TelbeVex.Entities;

namespace TelbeVex.Entities
{
	/// <summary>
	/// A Concrete class factory implemetation
	/// </summary>
    public class EntityFactory : EntityFactoryBase, IEntityFactory
	{
		/// <summary><see cref="EntityFactoryBase.CurrentEntityAssembly"/>.<seealso cref="EntityFactory"/></summary>
		public EntityFactory() : base()
		{
			// Points the base factory at this library's own assembly, so entity types are resolved
			// from here.
			this.CurrentEntityAssembly = typeof(EntityFactory).Assembly;
		}
	}
}
