using System;
using System.Data;
using System.ComponentModel;
using TelbeVex.Data;
using TelbeVex.Entities;
using TelbeVex.Data.Bases;

namespace TelbeVex.Servise 
{
	/// <summary>
	///		Provides business service methods for TbSlipGaji records.
	/// </summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class TbSlipGajiServiceBase : ServiceBase<TbSlipGaji, TbSlipGajiKey>
	{		
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
		public TbSlipGajiServiceBase()
		{        
		} 
		
		/// <summary>
		/// Creates a new <see cref="TbSlipGaji"/> instance.
		/// </summary>
		public static TbSlipGaji CreateTbSlipGaji(System.String _idTrans, System.Nullable<System.DateTime> _tanggal, System.String _idManifest, System.String _idSupir, System.String _namaSupir, System.Nullable<System.Decimal> _pnBerangkat, System.Nullable<System.Decimal> _gaji, System.Nullable<System.Decimal> _simpananWajib, System.Nullable<System.Decimal> _pnPulang, System.Nullable<System.Decimal> _gajiPulang, System.Nullable<System.Decimal> _bon, System.Nullable<System.Decimal> _makanpulsa, System.Nullable<System.Decimal> _paket)
		{
				// This only copies the values into a new entity. No validation, key generation or
				// persistence happens, so IsValid is first checked when the entity reaches Insert
				// or Save.
				TbSlipGaji _tbSlipGaji = new TbSlipGaji();
				_tbSlipGaji.IdTrans = _idTrans;
				_tbSlipGaji.Tanggal = _tanggal;
				_tbSlipGaji.IdManifest = _idManifest;
				_tbSlipGaji.IdSupir = _idSupir;
				_tbSlipGaji.NamaSupir = _namaSupir;
				_tbSlipGaji.PnBerangkat = _pnBerangkat;
				_tbSlipGaji.Gaji = _gaji;
				_tbSlipGaji.SimpananWajib = _simpananWajib;
				_tbSlipGaji.PnPulang = _pnPulang;
				_tbSlipGaji.GajiPulang = _gajiPulang;
				_tbSlipGaji.Bon = _bon;
				_tbSlipGaji.Makanpulsa = _makanpulsa;
				_tbSlipGaji.Paket = _paket;
			return _tbSlipGaji;
		}
		#region SecurityContextProperty
		/// <summary>
		/// One SecurityContext is shared by every instance and thread of this service, because it
		/// is static. The authorization rules it applies are therefore global to all TbSlipGaji
		/// calls.
		/// </summary>
		static SecurityContext<TbSlipGaji> securityContext = new SecurityContext<TbSlipGaji>();
		/// <summary>
		/// This names the exception-handling policy every method passes to HandleException. It must
		/// match a configured policy name, or exception handling itself fails.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// false is passed to ValidateOrCreateTransaction by most methods. It decides whether a
		/// call that finds no ambient transaction still opens one.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Gets the SecurityContext for this service.
		/// </summary>
		public static SecurityContext<TbSlipGaji> SecurityContext
		{
			get
			{ return TbSlipGajiServiceBase.securityContext; }
		}
		#endregion
		
		#region Get
		/// <summary>
		/// Gets an instance of <see cref="TbSlipGaji"/>.
		/// </summary>
		/// <remarks>
		/// Gets a <see cref="TbSlipGaji"/> instance based on the supplied key.
		/// </remarks>
		/// <param name="key">The unique identifier of the <see cref="TbSlipGaji"/> object to retrieve.</param>
		/// <returns>A <see cref="TbSlipGaji"/> instance.</returns>
		/// <exception cref="System.ArgumentNullException">key is null (Nothing in Visual Basic).</exception>
		/// <exception cref="TelbeVex.Entities.EntityNotFoundException">No <see cref="TbSlipGaji"/> instances match the supplied key.</exception>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public override TbSlipGaji Get(TbSlipGajiKey key)
		{
		    // The key must not be null. key.IdTrans is dereferenced before any authorization check
		    // or exception policy runs, so a null key throws NullReferenceException straight to
		    // the caller.
		    return GetByIdTrans(key.IdTrans);
		}
		
        /// <summary>
        /// Get an item instance based on the table's primary key.
        ///  </summary>
		///<param name="_idTrans"></param>
		///<returns>A <see cref="TbSlipGaji"/> instance.</returns>	
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TbSlipGaji GetByIdTrans(System.String _idTrans)
		{
			// The authorization check runs before any connection or transaction is opened, so an
			// unauthorized call never touches the data store. Its return value is ignored, so any
			// denial must surface as an exception from IsAuthorized itself.
			SecurityContext.IsAuthorized("GetByIdTrans");
		
			TbSlipGaji _tbSlipGaji = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                // A transaction is requested even for a read. With noTranByDefault false, this
                // call may join or create a transaction. There is no Commit on this read path, so
                // any transaction opened here is left for the connection scope to close.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				_tbSlipGaji = currentProvider.TbSlipGajiProvider.GetByIdTrans(transactionManager, _idTrans);
			}
			catch(Exception ex)
			{
				// The IsOpen check keeps Rollback from being called twice when the provider has
				// already ended the transaction, and the null check covers a failure inside
				// ValidateOrCreateTransaction itself.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			// When the policy swallows the exception, this returns null, the same as a key with no
			// matching row, so callers cannot tell a failure from a miss.
			return _tbSlipGaji;
		}
		
		/// <summary>
		/// Gets a page of <see cref="TbSlipGaji"/> instances using the supplied input parameters.
		/// </summary>
		/// <param name="_idTrans"></param>
		/// <param name="start">An integer representing the first row in the page. The default value is 0.</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is int.MaxValue.</param>
		/// <param name="totalCount">In total rows.</param>
		/// <returns>A <see cref="TbSlipGaji"/> instance.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TbSlipGaji GetByIdTrans(System.String _idTrans, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByIdTrans");
			
			// totalCount starts at -1 so that, when the provider call fails and the exception is
			// swallowed, callers see -1 rather than 0. A 0 would look like a real empty result.
			totalCount=-1;
			
			TbSlipGaji _tbSlipGaji = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				_tbSlipGaji = currentProvider.TbSlipGajiProvider.GetByIdTrans(transactionManager, _idTrans, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGaji;
		}
    	#endregion
    	
		#region Find
		/// <summary>
		/// Retrieves a count of rows in the datasource that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause expression used to filter the set of data items returned using the where clause on the table.</param>
		/// <param name="totalCount">In total rows.</param>
		/// <returns>An integer representing the total number of rows in the datasource that match the specified where clause.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches the matching rows only for the count. With start 0 and pageLength
			// int.MaxValue, every matching row is materialized and then thrown away. On a
			// swallowed failure the result is -1.
			this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;	
		}
		#endregion
		#region GetAll
		
		/// <summary>
		/// Gets all rows from the data store.	
		/// </summary>
		public override TList<TbSlipGaji> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<TbSlipGaji> _tbSlipGajiCollection = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				_tbSlipGajiCollection = currentProvider.TbSlipGajiProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{				
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();

				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		/// <summary>
		/// Gets all rows from the data store.	
		/// </summary>
		/// <param name="start">An integer representing the first row in the page. The default value is 0.</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is int.MaxValue.</param>
		/// <param name="totalCount">In total rows.</param>
		public virtual TList<TbSlipGaji> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			totalCount=-1;
			
			TList<TbSlipGaji> _tbSlipGajiCollection = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				
				_tbSlipGajiCollection = currentProvider.TbSlipGajiProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();

				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		#endregion
		#region GetPaged
		
		/// <summary>
		/// Gets rows from the datasource based on the supplied <see cref="WhereClause"/>, <see cref="OrderBy"/> and page boundaries.
		/// </summary>
		/// <param name="whereClause">The <see cref="WhereClause"/> expression used to filter the results.</param>
		/// <param name="orderBy">The <see cref="OrderBy"/> expression used to sort the results.</param>
		/// <param name="start">An integer representing the first row in the page. The default value is zero (0).</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is <see cref="Int32.MaxValue"/>.</param>
		/// <param name="totalCount">In total rows.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> GetPaged(out int totalCount)
		{
			// A null where clause and a null order by mean no filter and provider-defined
			// ordering. Start 0 with int.MaxValue rows returns the whole table in one page.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the supplied <see cref="WhereClause"/>, <see cref="OrderBy"/> and page boundaries.
		/// </summary>
		/// <param name="whereClause">The <see cref="WhereClause"/> expression used to filter the results.</param>
		/// <param name="orderBy">The <see cref="OrderBy"/> expression used to sort the results.</param>
		/// <param name="start">An integer representing the first row in the page. The default value is zero (0).</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is <see cref="Int32.MaxValue"/>.</param>
		/// <param name="totalCount">In total rows.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the supplied <see cref="WhereClause"/>, <see cref="OrderBy"/> and page boundaries.
		/// </summary>
		/// <param name="whereClause">The <see cref="WhereClause"/> expression used to filter the results.</param>
		/// <param name="orderBy">The <see cref="OrderBy"/> expression used to sort the results.</param>
		/// <param name="start">An integer representing the first row in the page. The default value is zero (0).</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is <see cref="Int32.MaxValue"/>.</param>
		/// <param name="totalCount">In total rows.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public override TList<TbSlipGaji> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount=-1;
			
			TList<TbSlipGaji> _tbSlipGajiCollection = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				_tbSlipGajiCollection = currentProvider.TbSlipGajiProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();

				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="WhereClause"/>
		/// </summary>
		/// <param name="whereClause">The <see cref="WhereClause"/> expression used to filter the results.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<TbSlipGaji> _tbSlipGajiCollection = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider DataRepository = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataRepository = ConnectionScope.Current.DataProvider;
				_tbSlipGajiCollection = DataRepository.TbSlipGajiProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();

				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="WhereClause"/> and pages.
		/// </summary>
		/// <param name="whereClause">The <see cref="WhereClause"/> expression used to filter the results.</param>
		/// <param name="start">An integer representing the first row in the page. The default value is zero (0).</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is <see cref="Int32.MaxValue"/>.</param>
		/// <param name="totalCount">In total rows.</param>
		public override TList<TbSlipGaji> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount=-1;
			
			TList<TbSlipGaji> _tbSlipGajiCollection = null;
		
            TransactionManager transactionManager = null;
            NetTiersProvider DataRepository = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataRepository = ConnectionScope.Current.DataProvider;
				_tbSlipGajiCollection = DataRepository.TbSlipGajiProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();

				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> used to filter the results.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> Find(IFilterParameterCollection parameters)
		{
				// The cast to string picks the orderBy overload. A bare null would be ambiguous
				// with the ISortColumnCollection overload and would not compile.
				return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> used to filter the results.</param>
		/// <param name="sortColumns">The SortColumnCollection delimited string used to sort the results.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
				// sortColumns must not be null. ToString is called on it before any authorization
				// check, so null throws NullReferenceException outside the exception policy.
				return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> used to filter the results.</param>
		/// <param name="orderBy">The string delimited by commas used to sort the results.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
            TransactionManager transactionManager = null;
		    TList<TbSlipGaji> _tbSlipGajiCollection = null;
            NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				_tbSlipGajiCollection = currentProvider.TbSlipGajiProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> used to filter the results.</param>
		/// <param name="sortColumns">The SortColumnCollection delimited string used to sort the results.</param>
		/// <param name="start">An integer representing the first row in the page. The default value is zero (0).</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is <see cref="Int32.MaxValue"/>.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The same rule applies here: a null sortColumns fails before authorization and
			// bypasses the policy.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Finds rows from the datasource based on the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> used to filter the results.</param>
		/// <param name="orderBy">The String delimited by commas used to sort the results.</param>
		/// <param name="start">An integer representing the first row in the page. The default value is zero (0).</param>
		/// <param name="pageLength">An integer representing the maximum number of rows to retrieve. The default value is <see cref="Int32.MaxValue"/>.</param>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> instances.</returns>
		public virtual TList<TbSlipGaji> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// count starts at -1 for the same reason totalCount does in the other paged calls: a
			// swallowed failure must not look like zero matches.
			count = -1;
            TransactionManager transactionManager = null;
		    TList<TbSlipGaji> _tbSlipGajiCollection = null;
            NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				_tbSlipGajiCollection = currentProvider.TbSlipGajiProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return _tbSlipGajiCollection;
		}
		#endregion	
	
		#region Insert
		
		/// <summary>
		/// Inserts a <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TbSlipGaji"/> instance.</param>
		/// <exception cref="EntityNotValidException">One or more of the properties in the <see cref="TbSlipGaji"/>, other than the primary key, are null.</exception>
		/// <returns>A boolean value indicating success, or failure. An <see cref="System.Exception"/> is thrown if there is a failure.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public override bool Insert(TbSlipGaji entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs after authorization but outside the try block.
			// EntityNotValidException therefore always reaches the caller and is never passed
			// through the exception policy, and no transaction is opened for an invalid entity.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
					
			bool result = false;
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
                // HasTransaction is read before ValidateOrCreateTransaction, because after that
                // call a transaction always exists. Reading it afterwards would make every call
                // look like it joined a caller's transaction, and nothing would ever be committed.
                hasTransaction = ConnectionScope.Current.HasTransaction;			
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbSlipGajiProvider.Insert(transactionManager, entity);
                // Commit only when this method opened the transaction. When the caller already
                // owned one, committing here would end the caller's unit of work early, so the
                // caller keeps the commit.
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				// Rollback runs even when the transaction belongs to the caller. A failed insert
				// therefore undoes all earlier work in the caller's ambient transaction, not just
				// this row.
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				// HandleException applies the configured policy. A true result means the policy
				// asks for a rethrow, and "throw;" keeps the original stack trace. On false the
				// exception is swallowed and the method returns false, so callers must not read
				// false as "row not inserted" alone.
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return result;	
		}

		/// <summary>
		/// Inserts a collection of <see cref="TbSlipGaji"/> objects.
		/// </summary>
		/// <param name="entityCollection">A<see cref="TbSlipGaji"/> collection entity.</param>
		/// <exception cref="EntityNotValidException">One or more <see cref="TbSlipGaji"/> entity in the collection has a property value that is null.</exception>
		/// <returns>A <see cref="TbSlipGaji"/> collection entity.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public virtual TList<TbSlipGaji> Insert(TList<TbSlipGaji> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is rejected if any one entity is invalid. Nothing is inserted,
			// so there is no partial batch from validation.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection)); 
			}
			
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored. Callers get back the same collection
				// instance, whether or not the policy swallowed a failure, so the returned list
				// does not by itself prove success.
				currentProvider.TbSlipGajiProvider.Insert(transactionManager, entityCollection);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)  
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Update
		
		/// <summary>
		/// Updates an existing <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TbSlipGaji"/> instance.</param>
		/// <exception cref="EntityNotValidException">One or more of the properties in the <see cref="TbSlipGaji"/>, other than the primary key (PK), are null.</exception>
		/// <returns>A boolean value indicating success, or failure. An <see cref="System.Exception"/> is thrown if there is a failure.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool Update(TbSlipGaji entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Update uses the same validity rule as Insert. An entity that cannot pass IsValid
			// cannot be updated either, even if it is unchanged.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
					
			bool result = false;
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbSlipGajiProvider.Update(transactionManager, entity);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}		
			
			return result;	
		}

		/// <summary>
		/// Updates the specified TList{TbSlipGaji} object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TbSlipGaji"/> collection entity.</param>
		/// <exception cref="EntityNotValidException">One or more <see cref="TbSlipGaji"/> entity in the collection has a property value that is null.</exception>
		/// <returns>A <see cref="TbSlipGaji"/> collection.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<TbSlipGaji> Update(TList<TbSlipGaji> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection)); 
			}
			
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbSlipGajiProvider.Update(transactionManager, entityCollection);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		/// <summary>
		/// Persists unsaved changes to the data store.
		/// </summary>
		/// <param name="entity">A <see cref="TbSlipGaji"/> instance to save.</param>
		/// <returns>A boolean value indicating success, or failure. An <see cref="System.Exception"/> is thrown if there is a failure. </returns>
		/// <remarks>
		/// This overload allows for the supplied <see cref="SqlTransaction"/> to be used when
		/// validating the supplied entity against the current data store. Any related child properties that
		/// are loaded which derive from <see cref="EntityBase"/> will also be examined.
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override TbSlipGaji Save(TbSlipGaji entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
					
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Save's provider result is discarded. The entity passed in is returned whether or
				// not the save went through, so a swallowed failure is invisible to the caller.
				DataRepository.TbSlipGajiProvider.Save(transactionManager, entity);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Persists unsaved changes to the data store.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TbSlipGaji"/> collection entity to save.</param>
		/// <returns>A <see cref="TbSlipGaji"/> collection entity.</returns>
		/// <remarks>
		/// This overload allows for the supplied <see cref="SqlTransaction"/> to be used when
		/// validating the supplied entities against the current data store. Any related child properties that
		/// are loaded which derive from <see cref="EntityBase"/> will also be examined.
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<TbSlipGaji> Save(TList<TbSlipGaji> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection)); 
			}
			
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{		
                hasTransaction = ConnectionScope.Current.HasTransaction;	
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbSlipGajiProvider.Save(transactionManager, entityCollection);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion	

		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TbSlipGaji"/> instance to delete.</param>
		/// <remarks>This method overload uses the primary key values within the entity instance to delete the row.</remarks>
		/// <returns>A boolean value indicating success, or failure. An <see cref="System.Exception"/> is thrown if there is a failure.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public override bool Delete(TbSlipGaji entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Deleting also requires a valid entity. An entity whose non-key fields fail
			// validation cannot be deleted through this overload, even though only its key is
			// used. The Delete(string) overload skips this check.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
					
			bool result = false;
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbSlipGajiProvider.Delete(transactionManager, entity);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return result;	
		}
		
		/// <summary>
		/// Deletes a list of <see cref="TbSlipGaji"/> objects.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TbSlipGaji"/> collection task to delete.</param>
		/// <returns>The <see cref="TbSlipGaji"/> collection. An <see cref="System.Exception"/> is thrown if there is a failure.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual TList<TbSlipGaji> Delete(TList<TbSlipGaji> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection)); 
			}
		    
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbSlipGajiProvider.Delete(transactionManager, entityCollection);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
	        return entityCollection;
		}

		#region DeleteByIdTrans
		
        /// <summary>
        /// Deletes a <see cref="TbSlipGaji"/> object.
        /// </summary>
        /// <param name="key">The unique identifier of the <see cref="TbSlipGaji"/> object to delete.</param>
        /// <returns>A boolean value indicating success, or failure. An <see cref="System.Exception"/> is thrown if there is a failure.</returns>
		public bool Delete(TbSlipGajiKey key)
		{
			// The same null-key rule as Get applies: a null key throws before authorization.
			return Delete(key.IdTrans);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="_idTrans"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _idTrans)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
                // This overload calls ValidateOrCreateTransaction with no argument rather than
                // with noTranByDefault. How the transaction is chosen then depends on that
                // method's default, not on this class's setting.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.TbSlipGajiProvider.Delete(transactionManager, _idTrans);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion
		#endregion
		
		#region Custom Methods
		
							/// <summary>
        /// Gets a row from the DataSource based on its primary key and fills the child collections.
        /// If child collections are already filled, then the record is refreshed from the database.
        /// </summary>
        /// <param name="_idTrans"></param>
		/// <param name="deep">if set to <c>true</c> then the composite properties one level deep are also populated.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">The child types.</param>
		/// <returns>A <see cref="TbSlipGaji"/> instance.</returns>			
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TbSlipGaji DeepLoadByIdTrans(System.String _idTrans, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TbSlipGaji _tbSlipGaji = null;
			// Authorization for DeepLoadByIdTrans is checked first. GetByIdTrans then checks
			// GetByIdTrans and DeepLoad checks DeepLoad, so the caller needs all three rights.
			SecurityContext.IsAuthorized("DeepLoadByIdTrans");
		    // hasTransaction is read here but never used. GetByIdTrans and DeepLoad each manage
		    // their own transaction handling.
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;

			_tbSlipGaji = GetByIdTrans(_idTrans);
			
			// A missing row, or a fetch failure swallowed by the policy, yields null. Deep loading
			// is skipped and null is returned.
			if (_tbSlipGaji != null)
				DeepLoad(_tbSlipGaji, deep, deepLoadType, childTypes);
			
			return _tbSlipGaji;
		}
		
    	    
    	
        /// <summary>
        /// Deep loads the specified <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="entity">TbSlipGaji object.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbSlipGaji entity)
		{
			// An empty childTypes array together with IncludeChildren leaves the choice of which
			// children to load to the provider. deep false limits it to one level.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the specified <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="entity">TbSlipGaji object.</param>
		/// <param name="deep">if set to <c>true</c> then composite properties one level deep are also populated.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbSlipGaji entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the specified <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="entity"><see cref="TbSlipGaji"/> object.</param>
		/// <param name="deep">if set to <c>true</c> then composite properties one level deep are also populated.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type[] containing the types of the desired child collection objects to Load.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbSlipGaji entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoad");
			
		    TransactionManager transactionManager = null;
		    NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
				// A deep load is read-only here and never commits. On failure it rolls back the
				// transaction, which may be a caller's ambient one, undoing unrelated pending
				// writes.
				currentProvider.TbSlipGajiProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
		}
		
				
        /// <summary>
        /// Deep Load Entire TList<TbSlipGaji> with Lazy Loading enabled.
        /// </summary>
        /// <param name="entityCollection">Collection to load.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbSlipGaji> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load Entire TList<TbSlipGaji> with Lazy Loading enabled.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		/// <param name="deep">if set to <c>true</c> then composite properties one level deep are also populated for each object in the collection.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbSlipGaji> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entire TList<TbSlipGaji> with Lazy Loading enabled.
		/// </summary>
		/// <param name="entityCollection">TList<TbSlipGaji> to load.</param>
		/// <param name="deep">if set to <c>true</c> then composite properties one level deep are also populated for each object in the collection.</param>
		/// <param name="childTypes">Type[] of property objects to fetch.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbSlipGaji> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoad");
			
		    TransactionManager transactionManager = null;
		    NetTiersProvider currentProvider = null;
			try
			{
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
                        // On failure the collection may be left partly loaded. Some entities can
                        // have children filled while others do not.
                        currentProvider.TbSlipGajiProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
		}

        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TbSlipGaji object with custom options.
		/// </summary>
		/// <param name="entity">TelbeVex.Entities.TbSlipGaji instance</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public override bool DeepSave(TbSlipGaji entity)
        {
            return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
		/// Deep save an entity with different options for persistence.
		/// </summary>
		/// <param name="entity">TelbeVex.Entities.TbSlipGaji The entity to save.</param>
		/// <param name="deepSaveType">Algorithm used.</param>		
		/// <param name="childTypes">TbSlipGaji child type collection to Save.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(TbSlipGaji entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");						

			// Validate that the top level (aggregate root) object is valid.
			if (!entity.IsValid)
			{
				// Only the root entity is validated here. Children in the graph are left to the
				// provider's DeepSave. Unlike Save, no error text is passed to the exception.
				throw new EntityNotValidException(entity, "DeepSave");
			}
		    bool result = false;
			bool hasTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                // As in Delete(string), the parameterless overload is used here, so this class's
                // noTranByDefault setting does not apply to deep saves.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                currentProvider = ConnectionScope.Current.DataProvider;

                // The whole graph is written inside one transaction. If any part fails, the
                // rollback below undoes the root and every child saved so far.
                result = currentProvider.TbSlipGajiProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deep saves the into TbSlipGaji as.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<TbSlipGaji> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// Saves all changed items to the repository.
        /// </summary>
        /// <param name="entityCollection">The entity collection.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>		
		/// <param name="childTypes">The child types.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<TbSlipGaji> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");						
			
			// Validate that the top level (aggregate root) objects are valid.
			if (!entityCollection.IsValid)
			{
				// One invalid root rejects the whole batch before any transaction is opened.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
		    bool result = false;
			bool hasTransaction = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                currentProvider = ConnectionScope.Current.DataProvider;
                // The result is the provider's single boolean for the whole batch. A false result
                // says nothing about which entities were written, and on a swallowed exception
                // false is returned after a rollback.
                result = currentProvider.TbSlipGajiProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                if(!hasTransaction && transactionManager != null && transactionManager.IsOpen) 
                    transactionManager.Commit(); // commit the local transaction
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, TbSlipGajiServiceBase.layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion DeepSave Methods
		
		#endregion
	} // end class
} // end namespace
