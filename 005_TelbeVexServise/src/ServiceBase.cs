/*
 * Generic CRUD service over one entity type. Each public method hands a provider call to Run,
 * which checks the caller's role and takes the connection scope's open transaction or begins a new
 * one. It then calls the entity's provider, found by reflection on the scope's data provider. A
 * transaction begun inside Run is committed there, while the caller's stays open for the caller to
 * commit. On any exception the transaction in use, the caller's included, is rolled back and the
 * exception is rethrown. Write methods validate the entity before Run, so an invalid entity fails
 * before the role check and before any transaction starts.
 */
using System;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	/// <summary>
	/// The service logic every TbXService shares: authorization, validation, the connection scope's
	/// transaction (committed only when the call opened it, rolled back on error) and the exception policy.
	/// </summary>
	[CLSCompliant(true)]
	public abstract class ServiceBase<Entity, EntityKey>
		where Entity : EntityBase, IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
		private static readonly SecurityContext<Entity> securityContext = new SecurityContext<Entity>();
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		private static readonly bool noTranByDefault = false;

		private delegate TResult ProviderCall<TResult>(TransactionManager transactionManager, EntityProviderBase<Entity, EntityKey> provider);

		/// <summary>
		/// The entity's provider on the given data provider: its property named after the entity (TbSopir -> TbSopirProvider).
		/// </summary>
		protected virtual EntityProviderBase<Entity, EntityKey> GetProvider(NetTiersProvider dataProvider)
		{
			// Looks up the NetTiersProvider property named after the entity plus "Provider"; when
			// no such property exists, GetProperty returns null and this line throws.
			return (EntityProviderBase<Entity, EntityKey>)typeof(NetTiersProvider).GetProperty(typeof(Entity).Name + "Provider").GetValue(dataProvider, null);
		}

		private TResult Run<TResult>(string methodName, ProviderCall<TResult> call)
		{
			securityContext.IsAuthorized(methodName);
			TResult result = default(TResult);
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Records whether the caller already holds an open transaction; only when it does
				// not is the returned transaction Run's own to commit.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				result = call(transactionManager, GetProvider(ConnectionScope.Current.DataProvider));
				// Commits only a transaction begun by this call, leaving the caller's open. When
				// transactions are off or unsupported, transactionManager is null and nothing is
				// committed.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit(); // commit the local transaction
			}
			catch (Exception ex)
			{
				// Rolls back whichever transaction was in use, including one the caller opened.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		private static void Validate(Entity entity, string methodName)
		{
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, methodName, entity.Error);
		}

		public virtual Entity Get(EntityKey key)
		{
			return Run("Get", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.Get(tm, key); });
		}

		public virtual TList<Entity> GetAll()
		{
			return Run("GetAll", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.GetAll(tm); });
		}

		public virtual TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// An out parameter cannot be used inside an anonymous method, so the count goes
			// through a local and is copied out after Run; -1 only gives the local a definite
			// value before the provider's out argument sets it.
			int count = -1;
			TList<Entity> rows = Run("GetPaged", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.GetPaged(tm, whereClause, orderBy, start, pageLength, out count); });
			totalCount = count;
			return rows;
		}

		public virtual TList<Entity> Find(string whereClause)
		{
			int count;
			// Asks for rows 0 to int.MaxValue, which is every row, and drops the total count.
			return Find(whereClause, 0, int.MaxValue, out count);
		}

		public virtual TList<Entity> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			int count = -1;
			TList<Entity> rows = Run("Find", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.Find(tm, whereClause, start, pageLength, out count); });
			totalCount = count;
			return rows;
		}

		public virtual bool Insert(Entity entity)
		{
			// Validation runs before Run, so an invalid entity throws EntityNotValidException with
			// its Error text before authorization or any transaction.
			Validate(entity, "Insert");
			return Run("Insert", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.Insert(tm, entity); });
		}

		public virtual bool Update(Entity entity)
		{
			Validate(entity, "Update");
			return Run("Update", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.Update(tm, entity); });
		}

		public virtual Entity Save(Entity entity)
		{
			Validate(entity, "Save");
			// The provider's result is discarded; the same entity instance passed in is returned.
			Run("Save", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.Save(tm, entity); });
			return entity;
		}

		public virtual bool Delete(Entity entity)
		{
			Validate(entity, "Delete");
			return Run("Delete", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.Delete(tm, entity); });
		}

		public virtual void DeepLoad(TList<Entity> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// DeepLoad has no result, so the delegate returns true to fit ProviderCall.
			Run("DeepLoad", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { p.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes); return true; });
		}

		public virtual bool DeepSave(Entity entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		public virtual bool DeepSave(Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Unlike Validate, this passes no error text, so the message carries only the method
			// name.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave");
			return Run("DeepSave", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.DeepSave(tm, entity, deepSaveType, childTypes); });
		}

		public virtual bool DeepSave(TList<Entity> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "DeepSave");
			return Run("DeepSave", delegate(TransactionManager tm, EntityProviderBase<Entity, EntityKey> p) { return p.DeepSave(tm, entityCollection, deepSaveType, childTypes); });
		}
	}
}
