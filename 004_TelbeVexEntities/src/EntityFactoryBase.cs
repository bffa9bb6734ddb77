using System;
using System.Reflection;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Creates entities by type name from <see cref="CurrentEntityAssembly"/>, falling back to the
	/// default type.
	/// </summary>
	public abstract class EntityFactoryBase
	{
		private Assembly currentEntityAssembly;

		/// <summary>Assembly in which type names are looked up.</summary>
		public Assembly CurrentEntityAssembly
		{
			get { return this.currentEntityAssembly; }
			set { this.currentEntityAssembly = value; }
		}

		/// <summary>
		/// Creates the entity named <paramref name="typeString"/> (plain or namespace-qualified),
		/// or a <paramref name="defaultType"/> when no such type exists.
		/// </summary>
		public virtual IEntity CreateEntity(string typeString, Type defaultType)
		{
			return (IEntity)this.CreateViewEntity(typeString, defaultType);
		}

		/// <summary>As <see cref="CreateEntity"/>, for types that are not IEntity (views).</summary>
		public virtual object CreateViewEntity(string typeString, Type defaultType)
		{
			return Activator.CreateInstance(this.ResolveType(typeString, defaultType));
		}

		private Type ResolveType(string typeString, Type defaultType)
		{
			Assembly assembly = this.currentEntityAssembly ?? (defaultType != null ? defaultType.Assembly : null);
			Type type = null;
			if (assembly != null && !string.IsNullOrEmpty(typeString))
			{
				type = assembly.GetType(typeString, false);
				if (type == null && defaultType != null && typeString.IndexOf('.') < 0)
				{
					type = assembly.GetType(defaultType.Namespace + "." + typeString, false);
				}
			}
			type = type ?? defaultType;
			if (type == null)
			{
				throw new ArgumentException("Entity type " + typeString + " not found.", "typeString");
			}
			return type;
		}
	}
}
