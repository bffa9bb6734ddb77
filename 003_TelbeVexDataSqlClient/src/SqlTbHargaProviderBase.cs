namespace TelbeVex.Data.SqlClient
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using TelbeVex.Data.Bases;
	using TelbeVex.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

	/// <summary>
	/// This class is the base class for any <see cref="TbHargaProviderBase"/> implementation.
	/// It exposes overridable versions of the Add, Get, Update, Delete and Find methods, plus additional
	/// methods that are specific
	/// </summary>
	public abstract class SqlTbHargaProviderBase : TbHargaProviderBase
	{	
		#region Private variables
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaProviderBase"/> class.
		/// </summary>
		public SqlTbHargaProviderBase()
		{}

		/// <summary>
		/// Overloaded constructor
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlTbHargaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		///<summary>
		/// Gets/Sets the ConnectionString value.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		///<summary>
		/// Gets/Sets the UseStoredProcedure value.
		///</summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		///<summary>
		/// Gets/Sets the ProviderInvariantName value.
		///</summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes a row from the TBHarga table. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="_tujuan">Table key (may be composite, comma-delimited). Corresponds to the following database column(s): Tujuan.</param>
		/// <returns>Returns true if operation suceeded. Will also return true if the item was not found.</returns>
		public override bool Delete(TransactionManager transactionManager, string _tujuan)
		{
			Database database = new SqlDatabase(_connectionString);
			
			// The command is built through the wrapper so the same call works whether stored
			// procedures or inline text are configured.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, _tujuan);
           	OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = transactionManager == null ? Utility.ExecuteNonQuery(database, commandWrapper) : Utility.ExecuteNonQuery(transactionManager, commandWrapper);

            if (DataRepository.Provider.EnableEntityTracking)
            {
                // The tracking key is rebuilt from the key value alone, so the cached entity is
                // dropped even though no entity object was passed in.
                string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbHarga), _tujuan);
                EntityManager.StopTracking(entityKey);
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            commandWrapper = null;
			// Any non-zero affected-row count gives true; zero rows gives false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets a collection of items from the TBHarga table as a <see cref="TList&lt;TbHarga&gt;"/> class.
		/// 
		/// Operators must be capitalized (OR, AND)
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="WhereClause"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">CountAll value of the SQL Query.</param>
		/// <returns>A <see cref="TList&lt;TbHarga&gt;"/> class.</returns>
		public override TelbeVex.Entities.TList<TbHarga> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// A count of -1 is left in place when the procedure returns no second result set with
			// a total.
			count = -1;

			// A where clause containing a semicolon gives back an empty list without running any
			// command, so a second statement is never sent.
			if(whereClause.IndexOf(";") > -1)
                return new TList<TbHarga>();

            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Find", _useStoredProcedure);

            bool searchUsingOR = false;
            // One " OR " anywhere switches the whole search to OR; mixing AND and OR is not kept,
            // and lower-case "or" is not seen because the match is case-sensitive.
            if (whereClause.IndexOf(" OR ") > 0)
                searchUsingOR = true;
            database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
            // Both filter parameters start as DBNull so that a column left out of the where clause
            // is passed as null.
            database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);
            database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, DBNull.Value);
            // AND and OR are both turned into one separator; the choice between them is already
            // held in @SearchUsingOR.
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
            // Lower-casing happens after the operator split, so the column names match
            // case-insensitively but the values are lower-cased as well.
            string[] searchAry1 = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
            char[] equalDelimiter = { '=' };
            char[] apostrophe = { '\'' };
            for (int i = 0; i < searchAry1.Length; i++)
            {
                string whereElement = searchAry1[i];
                if (whereElement.Trim().StartsWith("tujuan ") || whereElement.Trim().StartsWith("tujuan="))
                {
                    // Removing 6 characters strips "tujuan"; then the equals sign and quotes are
                    // trimmed, so "tujuan = 'abc'" becomes abc.
                    database.SetParameterValue(commandWrapper, "@Tujuan", whereElement.Trim().Remove(0, 6).Trim().TrimStart(equalDelimiter).Trim().Trim(apostrophe));
                }
                else if (whereElement.Trim().StartsWith("harga ") || whereElement.Trim().StartsWith("harga="))
                {
                    // Removing 5 characters strips "harga", so "harga=1500" becomes the string
                    // 1500, given to the decimal parameter.
                    database.SetParameterValue(commandWrapper, "@Harga", whereElement.Trim().Remove(0, 5).Trim().TrimStart(equalDelimiter).Trim().Trim(apostrophe));
                }
                else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereElement);
            }

            IDataReader reader = null;
            TList<TbHarga> tmp = new TList<TbHarga>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);
                // Paging is done on the client by skipping rows in the reader, so every row before
                // the page is still read from the server.
                TbHargaProviderBaseCore.Fill(reader, tmp, start, pageLength);
                // The total row count is read from a second result set, when the procedure returns
                // one.
                if (reader.NextResult())
                    if (reader.Read()) count = reader.GetInt32(0);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return tmp;
        }

		/// <summary>
		/// Gets a collection of items from the TBHarga table as a <see cref="TList&lt;TbHarga&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">SqlFilterParameters are defined in the TelbeVex.Data namespace</param>
		/// <param name="orderBy">Specifies the order for the search.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">CountAll value of the SQL Query.</param>		
		/// <returns>Returns a typed collection of TbHarga objects.</returns>
		public override TelbeVex.Entities.TList<TbHarga> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{			
			// Create collection to maintain the parameters
			SqlFilterParameterCollection parms = null;
			if (parameters == null)
                parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the filter collection, order and paging values,
			// and the same filters are then bound one by one as parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Find_Dynamic", typeof(TbHargaColumn), parms, orderBy, start, pageLength);
			
			for (int i = 0; i < parms.Count; i++)
			{
				SqlFilterParameter parm = parms[i];
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}
			
			TList<TbHarga> tmp = new TList<TbHarga>();
			IDataReader reader = null;
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));                
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);
				// All rows are read here, because start and pageLength were already given to the
				// command builder.
				TbHargaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// The count starts as the number of rows read and is replaced by the server total
				// when a second result set is returned.
				count = tmp.Count;
                if (reader.NextResult())
                    if (reader.Read()) count = reader.GetInt32(0);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            }
			finally
			{
				if (reader != null) reader.Close();
				
                commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region Get By Index Methods
		
		#region GetAll
		
		/// <summary>
		/// Gets All rows from the TBHarga table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">CountAll value of the SQL Query.</param>
		/// <returns>A <see cref="TList&lt;TbHarga&gt;"/> class.</returns>
		public override TelbeVex.Entities.TList<TbHarga> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbHarga> tmp = new TList<TbHarga>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);
				TbHargaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// Without a second result set the count stays -1, unlike GetPaged and the filter
				// Find, which fall back to the number of rows read.
				count = -1;
                if (reader.NextResult())
                    if (reader.Read()) count = reader.GetInt32(0);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetPaged
		
		/// <summary>
		/// Gets a page of rows from the TBHarga table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the where clause. Specify only the condition, not the 'where' keyword.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Specify only the condition, not the 'order by' keyword.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">CountAll value of the SQL Query.</param> 
		/// <returns>A <see cref="TList&lt;TbHarga&gt;"/> class.</returns>
		public override TelbeVex.Entities.TList<TbHarga> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For inline text, the page index name gets a random 8-character suffix so that
				// separate calls do not share the same name inside the generated SQL.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, (SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8)));
			}
			
			// The where and order text go to the command as they stand, with none of the semicolon
			// checks done in Find.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			
			// start is passed as a page index, not a row number, and the server does the paging.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<TbHarga> tmp = new TList<TbHarga>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);
				// The server has already cut the page, so all returned rows are kept.
				TbHargaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
                if (reader.NextResult())
                    if (reader.Read()) count = reader.GetInt32(0);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion				
		
		#region GetByTujuan
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SK_TBHarga_01 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tujuan">Table key (may be composite, comma-delimited). Corresponds to the following database column(s): Tujuan.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">CountAll value of the SQL Query.</param> 
		/// <returns>Returns an instance of the <see cref="TbHarga"/> class.</returns>
		public override TbHarga GetByTujuan(TransactionManager transactionManager, string _tujuan, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_GetByTujuan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, _tujuan);

			IDataReader reader = null;
			TList<TbHarga> tmp = new TList<TbHarga>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTujuan", tmp));
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);
				TbHargaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
                if (reader.NextResult())
                    if (reader.Read()) count = reader.GetInt32(0);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTujuan", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The index is expected to be unique: no row gives null and more than one row throws.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{				
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
				
		#endregion Get By Index Methods
		
		#region Insert Methods
		/// <summary>
		/// Inserts a TbHarga object into the TBHarga table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbHarga"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TelbeVex.Entities.TbHarga entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After the insert the current key becomes the original key, so a later Update finds
			// the row by the key just saved.
			entity.OriginalTujuan = entity.Tujuan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing row in the TBHarga table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbHarga"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TelbeVex.Entities.TbHarga entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			// The original key is sent as well, so the key column itself can be changed and the
			// row still found.
			database.AddInParameter(commandWrapper, "@OriginalTujuan", DbType.AnsiString, entity.OriginalTujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The tracked copy is dropped because its key may have changed with this update.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalTujuan = entity.Tujuan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Custom Methods

		#region BulkInsert methods
		/// <summary>
		/// Bulk inserts list of TbHarga as a <see cref="TList&lt;TbHarga&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">A <see cref="TList&lt;TbHarga&gt;"/>.</param>
		public override void BulkInsert(TransactionManager transactionManager, TelbeVex.Entities.TList<TbHarga> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// When an open transaction exists, the bulk copy joins that same connection and
			// transaction so it commits or rolls back with the other work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
    			SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
    			SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints, which a bulk copy
				// skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
		    else
			{
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so large loads may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "TBHarga";
			
			DataTable dataTable = new DataTable();
			
			DataColumn colTujuan = dataTable.Columns.Add("Tujuan", typeof(System.String));
			colTujuan.AllowDBNull = false;
			DataColumn colHarga = dataTable.Columns.Add("Harga", typeof(System.Decimal));
			colHarga.AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			bulkCopy.ColumnMappings.Add("Harga", "Harga");
			
			foreach (TbHarga entity in entities)
			{
				// Only entities in the Added state are copied; entities that are unchanged,
				// changed or deleted are skipped.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				row["Tujuan"] = entity.Tujuan;
				row["Harga"] = entity.Harga;
				dataTable.Rows.Add(row);
			}
			
            // All rows are sent in one call; if it throws, no entity has had its changes accepted.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }

			// Changes are accepted only after the write succeeds, and again only for the Added
			// entities that were sent.
			foreach (TbHarga entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
			
		}
		#endregion
		#endregion Custom Methods
	} // End Class
} // End namespace
