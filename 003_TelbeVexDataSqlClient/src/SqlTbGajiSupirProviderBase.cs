using System;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbGajiSupirProviderBase"/> implementation.
	/// It exposes properties to get and set the connection string, the connection string name
	/// and whether or not to use stored procedures.
	/// </summary>
	public abstract partial class SqlTbGajiSupirProviderBase : TelbeVex.Data.Bases.TbGajiSupirProviderBase
	{
		#region Private vars

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion Private vars
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbGajiSupirProviderBase"/> class.
		/// </summary>
		public SqlTbGajiSupirProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbGajiSupirProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbGajiSupirProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion Constructors
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the connection string for this provider's database.
		/// </summary>
		public string ConnectionString
		{
			get {return this._connectionString; }
			set { this._connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets whether or not this instance uses stored procedure to perform database operations.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return this._useStoredProcedure; }
			set { this._useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets name of the provider invariant.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return this._providerInvariantName; }
			set { this._providerInvariantName = value; }
		}
        
		#endregion Properties

		#region Delete Methods

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idtrx">. Primary Key.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public override bool Delete(TransactionManager transactionManager, string _idtrx)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtrx", System.Data.DbType.AnsiString, _idtrx);
            base.OnDataRequesting(new
            TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Delete")
            );
            
            int results = 0;
            
            // When a transaction manager is given, the delete joins its connection and
            // transaction. Otherwise it runs on its own connection.
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
			// The key is built from the same primary-key value that was deleted. This drops the
			// cached entity so that a later lookup cannot return the removed row.
			if (((TelbeVex.Data.Bases.NetTiersProviderBase)DataRepository.Provider).EnableEntityTracking)
			{
				string tempStr = "";
				tempStr = TelbeVex.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TelbeVex.Entities.TbGajiSupir), new object[] {
									_idtrx});
				TelbeVex.Entities.EntityManager.StopTracking(tempStr);
			}// End Enable Entity Tracking
            base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Delete"));

            commandWrapper = null;

            // The result is true when at least one row was affected. Zero rows, meaning nothing
            // matched, gives false and does not throw.
            return Convert.ToBoolean(results);
        }
		
		#endregion Delete Methods

		#region Find Methods

        /// <summary>
        /// Returns rows meeting the whereClause condition from the DataSource.
        /// </summary>
        /// <param name="whereClause">The criteria to satisfy when returning records.</param>
        /// <returns>Returns a typed collection of TbGajiSupir objects.</returns>
        /// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override  TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means no total was reported. It stays -1 if the early return below is taken or
			// the procedure returns no second result set.
			count = -1;
			// Access check
			if (whereClause.IndexOf(";") > -1) return new TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir>();
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_Find", _useStoredProcedure);
			bool searchUsingOR = false;

			// The test is "> 0", not "> -1", so a clause that begins with " OR " does not switch
			// to OR mode. The check runs before the split on the next lines, which removes the
			// operators.
			if (whereClause.IndexOf(" OR ") > 0)
			{
				searchUsingOR = true;
			}
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@Idtrx", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgl", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@D", System.Data.DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", System.Data.DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", System.Data.DbType.AnsiString, System.DBNull.Value);
			// Both AND and OR become the same separator, so the procedure only learns whether any
			// OR was present, through @SearchUsingOR. A value that itself contains " AND " or " OR
			// " is split as well.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lower-cased before it is split, so parameter values reach the
			// procedure in lower case. Operators have to be upper case to be seen by the replace
			// on the line above.
			string[] prms = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			foreach (string prm in prms)
			{
				// The trailing space or "=" in each prefix keeps one column name from matching a
				// longer one. For example, "d " and "d=" do not match "idsopir". Remove(0, 5)
				// strips exactly the five characters of "idtrx", and the later branches use each
				// column's own length. Example: "idtrx = 'ab'" is trimmed to "= 'ab'", then to
				// "'ab'", then to "ab".
				if (prm.Trim().StartsWith("idtrx ") || prm.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@Idtrx", prm.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (prm.Trim().StartsWith("tgl ") || prm.Trim().StartsWith("tgl="))
				{
					database.SetParameterValue(commandWrapper, "@Tgl", prm.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (prm.Trim().StartsWith("idsopir ") || prm.Trim().StartsWith("idsopir="))
				{
					database.SetParameterValue(commandWrapper, "@IdSopir", prm.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (prm.Trim().StartsWith("nama ") || prm.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", prm.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (prm.Trim().StartsWith("d ") || prm.Trim().StartsWith("d="))
				{
					database.SetParameterValue(commandWrapper, "@D", prm.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (prm.Trim().StartsWith("k ") || prm.Trim().StartsWith("k="))
				{
					database.SetParameterValue(commandWrapper, "@K", prm.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (prm.Trim().StartsWith("refrensi ") || prm.Trim().StartsWith("refrensi="))
				{
					database.SetParameterValue(commandWrapper, "@Refrensi", prm.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// Any fragment that names no known column stops the whole Find before a
					// command runs.
					throw new System.ArgumentException("Unable to use this part of the where clause in this version of Find: " + prm);
				}
			}

			System.Data.IDataReader reader = null;

			TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> items = new TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir>();
			try
			{	
				base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Find", items));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill pages on the client here, starting at row "start" and taking up to
				// pageLength rows. The second result set, when present, holds the total row count.
				TelbeVex.Data.Bases.TbGajiSupirProviderBaseCore.Fill(reader, items, start, pageLength);
                    if (reader.NextResult())
                    {
                        if (reader.Read())
                        {
                            count = reader.GetInt32(0);
                        }
                    }

				base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Find", items));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return items;
		} 

	    /// <summary>
	    /// Returns rows meeting the whereClause condition from the DataSource.
        /// Parameters and Operators are specified using the TelbeVex.Data.SqlFilterParameterCollection and SqlFilterOperator 
        /// produced via SqlFilterBuilder.  Using this method protects the application from SQL Insertion attacks.
        /// </summary>
        /// <param name="whereClause">An SqlFilterParameterCollection object containing TelbeVex.Data.SqlFilterParameter instances
        /// with accompanying SqlFilterOperator values.</param>
	    /// <returns>Returns a typed collection of TbGajiSupir objects.</returns>
		public override TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			 // Create a new instance of the SqlFilterParameterCollection class
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter collection is treated as no filter, so an empty set of parameters is
			// passed and no rows are excluded.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();

			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_Find_Dynamic", typeof(TelbeVex.Entities.TbGajiSupirColumn), sqlFilterParameters, orderBy, start, pageLength);


			// Add the prameters to the SqlCommand object here.
            for (int i = 0; i < sqlFilterParameters.Count; i++)
            {
                SqlFilterParameter param = sqlFilterParameters[i];
                // Parameters are added in collection order with the names the filter collection
                // supplies. These names must match the placeholders in the generated command text.
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
			
			TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> items = new TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir>();
			System.Data.IDataReader reader = null;
			try
			{	
				base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Find", items));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic command was built with start and pageLength already, so every row
				// returned is kept. count falls back to items.Count when no total result set
				// follows.
				TelbeVex.Data.Bases.TbGajiSupirProviderBaseCore.Fill(reader, items, 0, int.MaxValue);
				count = items.Count;
				if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
				base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Find", items));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return items;
		}

		#endregion

		#region Get By Index Methods

		#region GetAll Methods
		 
        /// <summary>
        /// Gets All rows from the DataSource using SelectAll store procedure.
        /// </summary>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of items in the entire collection.</param>
        /// <returns>Returns a typed collection of TbGajiSupir objects.</returns>
        public override TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
        {
			count = -1;
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_Get_List", _useStoredProcedure);
            System.Data.IDataReader reader = null;
			TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> items = new TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir>();
			
			try
			{
				base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", items));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TelbeVex.Data.Bases.TbGajiSupirProviderBaseCore.Fill(reader, items, start, pageLength);
				// Get Count
				count = -1;
				if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}

				base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", items));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return items;
        }
		
		#endregion

		#region GetPaged Methods

		/// <summary>
        /// Gets paged rows from the DataSource using GetPaged store procedure
        /// </summary>
        /// <param name="whereClause">The criteria to satisfy when returning records.</param>
        /// <param name="orderBy">The expression used to sort the records.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of items in the entire collection.</param>
        /// <returns>Returns a typed collection of TbGajiSupir objects.</returns>
        public override TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_GetPaged", _useStoredProcedure);
			// This applies only when the command is inline text, not a stored procedure. Giving
			// the page-index name a random 8-hex-character suffix keeps it distinct for each call.
			if (commandWrapper.CommandType == System.Data.CommandType.Text &&
				commandWrapper.CommandText != null)
			{
				// create a unique prefix
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(TelbeVex.Data.SqlClient.SqlUtil.PAGE_INDEX, TelbeVex.Data.SqlClient.SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
            database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
            database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
            database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
            database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);
            
            System.Data.IDataReader reader = null;
			TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> items = new TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir>();
			try
			{
			
				base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", items));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is done by @PageIndex and @PageSize on the server, so all returned rows
				// are kept. count defaults to the page size actually read.
				TelbeVex.Data.Bases.TbGajiSupirProviderBaseCore.Fill(reader, items, 0, int.MaxValue);
				count = items.Count;
				// Get Count
				if (reader.NextResult())
					{  
                        if (reader.Read())
                        {
                            count = reader.GetInt32(0);
                        }
                    }

				base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", items));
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

			return items;
        }
		
		#endregion

		#region GetByIdtrx

		/// <summary>
        /// Gets rows from the datasource based on the Idtrx index.
        /// </summary>
        /// <param name="_idtrx"></param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of items in the entire collection.</param>
        /// <returns>Returns an instance of the Entity class.</returns>
        public override TelbeVex.Entities.TbGajiSupir GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength, out int count)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_GetByIdtrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtrx", System.Data.DbType.AnsiString, _idtrx);
			System.Data.IDataReader reader = null;
			TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> items = new TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir>();
			
			try
			{
				base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdtrx", items));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The collection is filled with paging, but a unique key should yield at most one
				// row. The check after the finally block enforces that.
				TelbeVex.Data.Bases.TbGajiSupirProviderBaseCore.Fill(reader, items, start, pageLength);
				// Get Count
				count = -1;
				if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}

				base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdtrx", items));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			TelbeVex.Entities.TbGajiSupir retItem = null;
			// No row gives null and one row gives that entity. More than one row means the key was
			// not unique, and a DataException is thrown.
			if (items.Count == 1)
			{	
				retItem = items[0];
			}	
			else if (items.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
            
			return retItem;
        }
		

		#endregion
		#endregion
		
		#region BulkInsert
		
		/// <summary>
        /// Inserts rows collection into the DataSource by calling the 'SqlBulkCopy.WriteToServer(DataTable)' method.
        /// </summary>
        /// <param name="entities">TelbeVex.Entities.TList&lt;TbGajiSupir&gt;.</param>
		/// <remarks>
        /// Only newly added entities are written; after inserting, their changes are accepted.
		/// </remarks>
		/// <exception cref="ArgumentNullException"/> 
		/// <exception cref="ArgumentException"/> 
        public override void BulkInsert(TransactionManager transactionManager, TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> entities)
        {
		
#region Bulk Copy
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// perform the database operation
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				// Without that option, bulk loads skip them.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
						
			//BulkCopyTimeout - Number of seconds for the operation to complete before it times out.
			// A value of 0 indicates no limit; the bulk copy will wait indefinitely.
			bulkCopy.BulkCopyTimeout = 360;

			// DestinationTableName - The name of the table on the server that is the destination for the data.  
			bulkCopy.DestinationTableName = "TBGajiSupir";
			
			// Create datatable
			System.Data.DataTable dataTable = new System.Data.DataTable();
			// The column names here must match the mappings below and the destination table. IDTRX
			// is the only column that cannot be null.
			System.Data.DataColumn IDTRX = dataTable.Columns.Add("IDTRX", typeof(string));
			IDTRX.AllowDBNull = false;
			System.Data.DataColumn tgl = dataTable.Columns.Add("tgl", typeof(DateTime));
			tgl.AllowDBNull = true;
			System.Data.DataColumn IDSopir = dataTable.Columns.Add("IDSopir", typeof(string));
			IDSopir.AllowDBNull = true;
			System.Data.DataColumn Nama = dataTable.Columns.Add("Nama", typeof(string));
			Nama.AllowDBNull = true;
			System.Data.DataColumn D = dataTable.Columns.Add("D", typeof(decimal));
			D.AllowDBNull = true;
			System.Data.DataColumn K = dataTable.Columns.Add("K", typeof(decimal));
			K.AllowDBNull = true;
			System.Data.DataColumn Refrensi = dataTable.Columns.Add("Refrensi", typeof(string));
			Refrensi.AllowDBNull = true;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IDTRX","IDTRX");
			bulkCopy.ColumnMappings.Add("tgl","tgl");
			bulkCopy.ColumnMappings.Add("IDSopir","IDSopir");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
			bulkCopy.ColumnMappings.Add("D","D");
			bulkCopy.ColumnMappings.Add("K","K");
			bulkCopy.ColumnMappings.Add("Refrensi","Refrensi");

			// Iterate through the TList<TbGajiSupir> and fill the datatable
            foreach (TelbeVex.Entities.TbGajiSupir entity in entities)
            {
            	// Only entities in the Added state are copied. Rows that are already stored or
            	// were changed are left for Update or Delete.
            	if (entity.EntityState != TelbeVex.Entities.EntityState.Added)
				{
					continue;
				}
				System.Data.DataRow row = dataTable.NewRow();
				
				row["IDTRX"] = entity.Idtrx;
				// Nullable values become DBNull because a DataRow cannot hold a null Nullable<T>.
				row["tgl"] = entity.Tgl.HasValue ? (object)entity.Tgl.Value : System.DBNull.Value;
				row["IDSopir"] = entity.IdSopir;
				row["Nama"] = entity.Nama;
				row["D"] = entity.D.HasValue ? (object)entity.D.Value : System.DBNull.Value;
				row["K"] = entity.K.HasValue ? (object)entity.K.Value : System.DBNull.Value;
				row["Refrensi"] = entity.Refrensi;
				
				// Add workrow to datatable
				dataTable.Rows.Add(row);
            }// end foreach

            // Write from the source to the destination.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
			
			// Sync TList With Database
			foreach(TelbeVex.Entities.TbGajiSupir entity in entities)
			{
				// The same Added filter is used as in the fill loop, so exactly the rows that were
				// written are accepted.
				if (entity.EntityState != TelbeVex.Entities.EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
            }

			#endregion
		}
		
		#endregion BulkInsert

		#region Insert

        /// <summary>
        /// Inserts a TelbeVex.Entities.TbGajiSupir object into the datasource using a stored procedure.
        /// </summary>
        /// <param name="entity">TelbeVex.Entities.TbGajiSupir object to insert.</param>
        /// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="ArgumentNullException"/> 
		/// <exception cref="ArgumentException"/>
		/// <exception cref="FormatException"/> 
 		/// <exception cref="InvalidCastException"/> 
        public override bool Insert(TransactionManager transactionManager, TelbeVex.Entities.TbGajiSupir entity)
        {
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtrx", System.Data.DbType.AnsiString, entity.Idtrx);
			database.AddInParameter(commandWrapper, "@Tgl", System.Data.DbType.DateTime, entity.Tgl.HasValue ? (object)entity.Tgl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@D", System.Data.DbType.Decimal, entity.D.HasValue ? (object)entity.D : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", System.Data.DbType.Decimal, entity.K.HasValue ? (object)entity.K : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", System.Data.DbType.AnsiString, entity.Refrensi);
			int results = 0;

			// The requesting event is raised after every parameter is set, so handlers see the
			// complete command.
			base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The current key is recorded as the original one. A later Update then sends it as
			// @OriginalIdtrx to find this row.
			entity.OriginalIdtrx = entity.Idtrx;
			// AcceptChanges runs whatever the affected-row count is, so the entity is marked clean
			// even when the call returns false.
			entity.AcceptChanges();
			
			base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));

            return Convert.ToBoolean(results);
        }

		#endregion Insert

		#region Update

		/// <summary>
        /// Updates a TelbeVex.Entities.TbGajiSupir object in the datasource using a stored procedure.
        /// </summary>
        /// <param name="entity">TelbeVex.Entities.TbGajiSupir object to udpate.</param>
        /// <returns> Returns true if operation is successful.</returns>
		/// <exception cref="ArgumentNullException"/> 
		/// <exception cref="ArgumentException"/>
		/// <exception cref="FormatException"/> 
		/// <exception cref="InvalidCastException"/> 
        public override bool Update(TransactionManager transactionManager, TelbeVex.Entities.TbGajiSupir entity)
        {
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiSupir_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtrx", System.Data.DbType.AnsiString, entity.Idtrx);
			database.AddInParameter(commandWrapper, "@OriginalIdtrx", System.Data.DbType.AnsiString, entity.OriginalIdtrx);
			database.AddInParameter(commandWrapper, "@Tgl", System.Data.DbType.DateTime, entity.Tgl.HasValue ? (object)entity.Tgl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@D", System.Data.DbType.Decimal, entity.D.HasValue ? (object)entity.D : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", System.Data.DbType.Decimal, entity.K.HasValue ? (object)entity.K : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", System.Data.DbType.AnsiString, entity.Refrensi);
			int results = 0;

			base.OnDataRequesting(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if (((TelbeVex.Data.Bases.NetTiersProviderBase)DataRepository.Provider).EnableEntityTracking)
			{
				// The entity is untracked under its old key before OriginalIdtrx is moved to the
				// new key on the next lines.
				TelbeVex.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// The original key is synchronised only after the command has succeeded. If the
			// command throws, the old key stays so the update can be retried.
			entity.OriginalIdtrx = entity.Idtrx;
			entity.AcceptChanges();
			
			base.OnDataRequested(new TelbeVex.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));
            
			// The result is true when at least one row was affected. A row that no longer exists
			// gives false rather than an error.
			return Convert.ToBoolean(results);
        }

		#endregion Update
		
	}
}
