using System;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Creates entities for the providers and, when tracking is enabled, hands out one instance
	/// per tracking key (weakly held, so untouched entities can still be collected).
	/// </summary>
	public static class EntityManager
	{
		private static readonly Dictionary<string, WeakReference> trackedEntities = new Dictionary<string, WeakReference>();
		private static readonly Dictionary<Type, IEntityFactory> factories = new Dictionary<Type, IEntityFactory>();
		private static readonly object syncRoot = new object();
		private static bool trackChangedEntities;

		/// <summary>
		/// When false (the default), an entity stops being tracked once it is changed.
		/// </summary>
		public static bool TrackChangedEntities
		{
			get { return trackChangedEntities; }
			set { trackChangedEntities = value; }
		}

		/// <summary>
		/// Returns the entity tracked under <paramref name="key"/> when tracking is enabled;
		/// otherwise creates one through the <see cref="IEntityFactory"/> type
		/// <paramref name="factoryType"/> (or new T()) and, when tracking, tracks it under the key.
		/// </summary>
		public static T LocateOrCreate<T>(string key, string typeName, Type factoryType, bool enableTracking) where T : new()
		{
			bool track = enableTracking && key != null;
			if (track)
			{
				lock (syncRoot)
				{
					WeakReference reference;
					if (trackedEntities.TryGetValue(key, out reference))
					{
						object located = reference.Target;
						if (located is T)
						{
							return (T)located;
						}
						trackedEntities.Remove(key);
					}
				}
			}

			T entity = Create<T>(typeName, factoryType);
			if (track)
			{
				EntityBase trackedEntity = entity as EntityBase;
				if (trackedEntity != null)
				{
					trackedEntity.EntityTrackingKey = key;
					trackedEntity.IsEntityTracked = true;
				}
				lock (syncRoot)
				{
					trackedEntities[key] = new WeakReference(entity);
				}
			}
			return entity;
		}

		/// <summary>
		/// Stops tracking the entity under <paramref name="key"/>; false when none was tracked.
		/// </summary>
		public static bool StopTracking(string key)
		{
			if (key == null)
			{
				return false;
			}
			WeakReference reference;
			lock (syncRoot)
			{
				if (!trackedEntities.TryGetValue(key, out reference))
				{
					return false;
				}
				trackedEntities.Remove(key);
			}
			EntityBase entity = reference.Target as EntityBase;
			if (entity != null)
			{
				entity.IsEntityTracked = false;
			}
			return true;
		}

		private static T Create<T>(string typeName, Type factoryType) where T : new()
		{
			if (factoryType != null && typeName != null)
			{
				if (!typeof(IEntityFactory).IsAssignableFrom(factoryType))
				{
					throw new ArgumentException(factoryType.FullName + " is not an IEntityFactory.", "factoryType");
				}
				IEntityFactory factory;
				lock (syncRoot)
				{
					if (!factories.TryGetValue(factoryType, out factory))
					{
						factory = (IEntityFactory)Activator.CreateInstance(factoryType);
						factories.Add(factoryType, factory);
					}
				}
				object created = factory.CreateEntity(typeName, typeof(T));
				if (created is T)
				{
					return (T)created;
				}
			}
			return new T();
		}
	}
}
