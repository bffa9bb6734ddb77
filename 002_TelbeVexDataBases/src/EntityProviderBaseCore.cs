#region Using Directives
using System;
using TelbeVex.Entities;
using TelbeVex.Data;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// The base of every entity provider: the data access each table's provider implements
	/// (abstract), and the overloads, Save, DeepLoad and DeepSave plumbing built on it.
	/// </summary>
	/// <typeparam name="TEntity">The entity type.</typeparam>
	/// <typeparam name="TKey">The entity's primary key type.</typeparam>
	public abstract class EntityProviderBaseCore<TEntity, TKey>
		where TEntity : EntityBase
		where TKey : IEntityKey, new()
	{
		#region Events
		/// <summary>
		/// Handles the <see cref="DeepLoading"/> event.
		/// </summary>
		/// <param name="sender">The provider.</param>
		/// <param name="e">The deep session so far; set Cancel to stop the load.</param>
		public delegate void DeepLoadingEventHandler(object sender, DeepSessionEventArgs e);

		/// <summary>
		/// Raised before an entity is deep loaded. A handler that sets Cancel stops the load.
		/// </summary>
		public event DeepLoadingEventHandler DeepLoading;

		/// <summary>
		/// Raised before a command is run; handlers may change the command.
		/// </summary>
		public event EventHandler<CommandEventArgs> DataRequesting;

		/// <summary>
		/// Raised after a command has run.
		/// </summary>
		public event EventHandler<CommandEventArgs> DataRequested;

		/// <summary>
		/// Raises <see cref="DeepLoading"/>.
		/// </summary>
		protected virtual void OnDeepLoading(DeepSessionEventArgs e)
		{
			DeepLoadingEventHandler handler = DeepLoading;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Raises <see cref="DataRequesting"/>; called before a command is run.
		/// </summary>
		protected virtual void OnDataRequesting(CommandEventArgs e)
		{
			EventHandler<CommandEventArgs> handler = DataRequesting;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Raises <see cref="DataRequested"/>; called after a command has run.
		/// </summary>
		protected virtual void OnDataRequested(CommandEventArgs e)
		{
			EventHandler<CommandEventArgs> handler = DataRequested;
			if (handler != null)
				handler(this, e);
		}
		#endregion

		#region Get
		/// <summary>
		/// Gets the entity with the given key, or null.
		/// </summary>
		public virtual TEntity Get(TransactionManager transactionManager, TKey key)
		{
			return Get(transactionManager, key, 0, int.MaxValue);
		}

		/// <summary>
		/// Gets the entity with the given key, or null.
		/// </summary>
		public abstract TEntity Get(TransactionManager transactionManager, TKey key, int start, int pageLength);

		/// <summary>
		/// Gets every row.
		/// </summary>
		public virtual TList<TEntity> GetAll()
		{
			return GetAll(null);
		}

		/// <summary>
		/// Gets every row.
		/// </summary>
		public virtual TList<TEntity> GetAll(TransactionManager transactionManager)
		{
			int count;
			return GetAll(transactionManager, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets pageLength rows from row start on; count is the number of rows in the table.
		/// </summary>
		public abstract TList<TEntity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);

		/// <summary>
		/// Gets one page of all the rows; start is the page index.
		/// </summary>
		public virtual TList<TEntity> GetPaged(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			return GetPaged(transactionManager, null, null, start, pageLength, out count);
		}

		/// <summary>
		/// Gets one page of the rows that match the where clause, in the given order; start is the
		/// page index.
		/// </summary>
		public abstract TList<TEntity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);
		#endregion

		#region Find
		/// <summary>
		/// Gets the rows that match a where clause of "column = value" parts joined by AND or OR.
		/// </summary>
		public virtual TList<TEntity> Find(string whereClause)
		{
			return Find(null, whereClause);
		}

		/// <summary>
		/// Gets the rows that match a where clause of "column = value" parts joined by AND or OR.
		/// </summary>
		public virtual TList<TEntity> Find(TransactionManager transactionManager, string whereClause)
		{
			int count;
			return Find(transactionManager, whereClause, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets pageLength of the rows, from row start on, that match a where clause of
		/// "column = value" parts joined by AND or OR.
		/// </summary>
		public abstract TList<TEntity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows that match a parameterized filter.
		/// </summary>
		public virtual TList<TEntity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters)
		{
			return Find(transactionManager, parameters, null);
		}

		/// <summary>
		/// Gets the rows that match a parameterized filter, in the given order.
		/// </summary>
		public virtual TList<TEntity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			int count;
			return Find(transactionManager, parameters, orderBy, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets pageLength of the rows, from row start on, that match a parameterized filter, in the
		/// given order.
		/// </summary>
		public abstract TList<TEntity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
		#endregion

		#region Insert, Update, Delete
		/// <summary>
		/// Inserts the entity; true when a row was written.
		/// </summary>
		public abstract bool Insert(TransactionManager transactionManager, TEntity entity);

		/// <summary>
		/// Inserts every entity of the list; returns how many rows were written.
		/// </summary>
		public virtual int Insert(TransactionManager transactionManager, TList<TEntity> entities)
		{
			if (entities == null) throw new ArgumentNullException("entities");

			int written = 0;
			foreach (TEntity entity in ToArray(entities))
			{
				if (Insert(transactionManager, entity)) written++;
			}
			return written;
		}

		/// <summary>
		/// Inserts the entities in one batch.
		/// </summary>
		public abstract void BulkInsert(TransactionManager transactionManager, TList<TEntity> entities);

		/// <summary>
		/// Updates the entity's row; true when a row was written.
		/// </summary>
		public virtual bool Update(TEntity entity)
		{
			return Update(null, entity);
		}

		/// <summary>
		/// Updates the entity's row; true when a row was written.
		/// </summary>
		public abstract bool Update(TransactionManager transactionManager, TEntity entity);

		/// <summary>
		/// Updates the row of every entity of the list; returns how many rows were written.
		/// </summary>
		public virtual int Update(TransactionManager transactionManager, TList<TEntity> entities)
		{
			if (entities == null) throw new ArgumentNullException("entities");

			int written = 0;
			foreach (TEntity entity in ToArray(entities))
			{
				if (Update(transactionManager, entity)) written++;
			}
			return written;
		}

		/// <summary>
		/// Deletes the row with the given key; true when a row was deleted.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, TKey key);

		/// <summary>
		/// Deletes the entity's row, found by the entity's key; true when a row was deleted.
		/// </summary>
		public virtual bool Delete(TransactionManager transactionManager, TEntity entity)
		{
			if (entity == null) throw new ArgumentNullException("entity");

			IEntityId<TKey> identified = entity as IEntityId<TKey>;
			if (identified == null)
				throw new NotSupportedException(typeof(TEntity).Name + " does not give its key as IEntityId<" + typeof(TKey).Name + ">.");

			return Delete(transactionManager, identified.EntityId);
		}

		/// <summary>
		/// Deletes the row of every entity of the list; returns how many rows were deleted.
		/// </summary>
		public virtual int Delete(TransactionManager transactionManager, TList<TEntity> entities)
		{
			if (entities == null) throw new ArgumentNullException("entities");

			int deleted = 0;
			foreach (TEntity entity in ToArray(entities))
			{
				if (Delete(transactionManager, entity)) deleted++;
			}
			return deleted;
		}
		#endregion

		#region Save
		/// <summary>
		/// Writes the entity as its state asks: Added is inserted, Changed updated, Deleted
		/// deleted, Unchanged left alone.
		/// </summary>
		/// <returns>The entity.</returns>
		public virtual TEntity Save(TEntity entity)
		{
			return Save(null, entity);
		}

		/// <summary>
		/// Writes the entity as its state asks: Added is inserted, Changed updated, Deleted
		/// deleted, Unchanged left alone.
		/// </summary>
		/// <returns>The entity.</returns>
		public virtual TEntity Save(TransactionManager transactionManager, TEntity entity)
		{
			if (entity == null) throw new ArgumentNullException("entity");

			switch (entity.EntityState)
			{
				case EntityState.Added:
					Insert(transactionManager, entity);
					break;
				case EntityState.Changed:
					Update(transactionManager, entity);
					break;
				case EntityState.Deleted:
					Delete(transactionManager, entity);
					break;
			}
			return entity;
		}

		/// <summary>
		/// Saves every entity of the list by its state (see <see cref="Save(TransactionManager, TEntity)"/>).
		/// </summary>
		/// <returns>The list.</returns>
		public virtual TList<TEntity> Save(TransactionManager transactionManager, TList<TEntity> entities)
		{
			if (entities == null) throw new ArgumentNullException("entities");

			foreach (TEntity entity in ToArray(entities))
				Save(transactionManager, entity);
			return entities;
		}
		#endregion

		#region DeepLoad
		/// <summary>
		/// Loads the entity's related data, one level deep. Raises <see cref="DeepLoading"/> first;
		/// nothing is loaded when a handler cancels.
		/// </summary>
		public virtual void DeepLoad(TransactionManager transactionManager, TEntity entity)
		{
			DeepLoad(transactionManager, entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Loads the entity's related data of the given child types. Raises
		/// <see cref="DeepLoading"/> first; nothing is loaded when a handler cancels.
		/// </summary>
		/// <param name="transactionManager">The transaction, or null.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">True to load the children's related data as well.</param>
		/// <param name="deepLoadType">Whether childTypes are the types to load or to skip.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(TransactionManager transactionManager, TEntity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			if (entity == null) return;

			DeepSession innerList = new DeepSession();
			innerList.Add(GetSessionKey(entity));

			DeepSessionEventArgs e = new DeepSessionEventArgs(innerList);
			OnDeepLoading(e);
			if (e.Cancel) return;

			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes ?? Type.EmptyTypes, innerList);
		}

		/// <summary>
		/// Deep loads every entity of the list (see <see cref="DeepLoad(TransactionManager, TEntity, bool, DeepLoadType, Type[])"/>).
		/// </summary>
		public virtual void DeepLoad(TransactionManager transactionManager, TList<TEntity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			if (entities == null) return;

			foreach (TEntity entity in ToArray(entities))
				DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		}

		/// <summary>
		/// Loads the entity's related data within the given deep session.
		/// </summary>
		public abstract void DeepLoad(TransactionManager transactionManager, TEntity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList);
		#endregion

		#region DeepSave
		/// <summary>
		/// Saves the entity and its related data of the given child types.
		/// </summary>
		/// <returns>True when the entity was saved.</returns>
		public virtual bool DeepSave(TransactionManager transactionManager, TEntity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			if (entity == null) return false;

			DeepSession innerList = new DeepSession();
			innerList.Add(GetSessionKey(entity));
			return DeepSave(transactionManager, entity, deepSaveType, childTypes ?? Type.EmptyTypes, innerList);
		}

		/// <summary>
		/// Deep saves every entity of the list.
		/// </summary>
		/// <returns>True when every entity was saved.</returns>
		public virtual bool DeepSave(TransactionManager transactionManager, TList<TEntity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			if (entities == null) throw new ArgumentNullException("entities");

			bool result = true;
			foreach (TEntity entity in ToArray(entities))
			{
				if (!DeepSave(transactionManager, entity, deepSaveType, childTypes)) result = false;
			}
			return result;
		}

		/// <summary>
		/// Saves the entity and its related data within the given deep session.
		/// </summary>
		public abstract bool DeepSave(TransactionManager transactionManager, TEntity entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList);
		#endregion

		#region Helpers
		/// <summary>
		/// The key an entity has in a deep session: its tracking key ("TbSopir|S-1"), or its type
		/// and primary key.
		/// </summary>
		private static string GetSessionKey(TEntity entity)
		{
			if (!string.IsNullOrEmpty(entity.EntityTrackingKey))
				return entity.EntityTrackingKey;

			IEntityId<TKey> identified = entity as IEntityId<TKey>;
			if (identified != null && identified.EntityId != null)
				return typeof(TEntity).Name + "|" + identified.EntityId.ToString();
			return typeof(TEntity).Name;
		}

		/// <summary>
		/// A copy of the list, so that saving may change the list while it is walked.
		/// </summary>
		private static TEntity[] ToArray(TList<TEntity> entities)
		{
			TEntity[] items = new TEntity[entities.Count];
			entities.CopyTo(items, 0);
			return items;
		}
		#endregion
	}
}
