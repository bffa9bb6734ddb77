using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Data.SqlClient;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the DataAccessLayerBaseCore class
	///	for the TBPerawatan table.
	/// </summary>	
	public abstract class SqlTbPerawatanProviderBase : TbPerawatanProviderBase
	{
		#region Private Fields
	
		private string _connectionString;
		
		private	bool _useStoredProcedure;
		
		private string _providerInvariantName;
		
		#endregion
		
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="SqlTbPerawatanProviderBase"/> class.
		/// </summary>
		public SqlTbPerawatanProviderBase()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="SqlTbPerawatanProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> if we access database using stored procedures.</param>
		/// <param name="providerInvariantName">invariant provider name.</param>
		public SqlTbPerawatanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;									
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set	{ _connectionString = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating if we use stored procedures to interact with the database.
		/// </summary>
		/// <value><c>true</c> if we use stored procedures; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the invariant provider.
		/// </summary>
		/// <value>The name of the invariant provider.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
	
	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// The tracking key is built from the type and id, the same parts used when the entity
			// was tracked, so the deleted instance is no longer handed out from the tracker.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbPerawatan), _idTrx);
				EntityManager.StopTracking(key);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
	
			// Any nonzero affected-row count gives true, so a delete that matched no row returns
			// false without throwing.
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods
		
		#region Find Methods

		/// <summary>
		///		Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria to filter the results on.</param>
		/// <param name="start">Informs the Provider the first row to select from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of available rows as if there was no paging.</param>
		/// <returns>
		/// A <see cref="TList"/> of <see cref="TbPerawatan"/> objects.  
		/// The returned collection will not be tracked by any Provider.
		/// </returns>
		public override TelbeVex.Entities.TList<TbPerawatan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon returns an empty list with count left at -1,
			// so no statement separator ever reaches the command.
			if (whereClause.IndexOf(";") > - 1) return new TList<TbPerawatan>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_Find", _useStoredProcedure);
			bool searchUsingOR = false; 
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true; 
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Keteranga", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, System.DBNull.Value);
			
			// Both AND and OR become the same "|" separator, so mixed conditions lose their
			// grouping; the only record of OR is the @SearchUsingOR flag set above, which becomes
			// true when any " OR " appears after the first character.
			whereClause = whereClause.Replace(" AND ", "|");
			whereClause = whereClause.Replace(" OR ", "|");
			// Lowercasing happens before the split, so column prefixes match in any case, but
			// every value passed on is lowercased too, e.g. "PlatNomer = 'AB123'" sets @PlatNomer
			// to "ab123".
			string[] pars = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			char[] delim = new char[] { '=' };
			char[] delim_quote = new char[] { '\'' };
			
			foreach(string str in pars)
			{
				// Each prefix needs a trailing space or "=" so one column name cannot match the
				// start of a longer one; the Remove count equals the prefix length, 5 for "idtrx".
				if (str.Trim().StartsWith("idtrx ") || str.Trim().StartsWith("idtrx="))
				{
				    // Only one condition per column survives, because a later condition on the
				    // same column overwrites the earlier value.
				    database.SetParameterValue(commandWrapper, "@IdTrx", str.Trim().Remove(0, 5).Trim().TrimStart(delim).Trim().Trim(delim_quote));
				    
				}
				else if (str.Trim().StartsWith("tgl_trx ") || str.Trim().StartsWith("tgl_trx="))
				{
				    // The date value is passed as a string for a DateTime parameter and is
				    // converted only when the command executes, so a malformed date fails there
				    // rather than here.
				    database.SetParameterValue(commandWrapper, "@TglTrx", str.Trim().Remove(0, 7).Trim().TrimStart(delim).Trim().Trim(delim_quote));
				    
				}
				else if (str.Trim().StartsWith("platnomer ") || str.Trim().StartsWith("platnomer="))
				{
				    database.SetParameterValue(commandWrapper, "@PlatNomer", str.Trim().Remove(0, 9).Trim().TrimStart(delim).Trim().Trim(delim_quote));
				    
				}
				else if (str.Trim().StartsWith("nominal ") || str.Trim().StartsWith("nominal="))
				{
				    // Remove(0, 7) drops "nominal"; the number stays a string until the command
				    // executes.
				    database.SetParameterValue(commandWrapper, "@Nominal", str.Trim().Remove(0, 7).Trim().TrimStart(delim).Trim().Trim(delim_quote));
				    
				}
				else if (str.Trim().StartsWith("keteranga ") || str.Trim().StartsWith("keteranga="))
				{
				    database.SetParameterValue(commandWrapper, "@Keteranga", str.Trim().Remove(0, 9).Trim().TrimStart(delim).Trim().Trim(delim_quote));
				    
				}
				else if (str.Trim().StartsWith("penerima ") || str.Trim().StartsWith("penerima="))
				{
				    database.SetParameterValue(commandWrapper, "@Penerima", str.Trim().Remove(0, 8).Trim().TrimStart(delim).Trim().Trim(delim_quote));
				    
				}
				
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + str);
			}
			
			IDataReader reader = null;
			TList<TbPerawatan> rows = new TList<TbPerawatan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				
				// Paging happens on the client here: Fill skips to start and keeps pageLength rows
				// out of the full result set.
				TbPerawatanProviderBaseCore.Fill(reader, rows, start, pageLength);
				// A second result set, when the procedure returns one, carries the total row
				// count; without it count stays -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		public override TList<TbPerawatan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null collection is treated as no filter, which returns every row.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command from the column enum, the filter collection,
			// orderBy and the paging values, so the filter values are bound as parameters below
			// rather than written into the SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_Find_Dynamic", typeof(TelbeVex.Entities.TbPerawatanColumn), sqlParams, orderBy, start, pageLength);

			for(int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue() );
			}
			
			TList<TbPerawatan> rows = new TList<TbPerawatan>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// Rows come back already paged by the database, so Fill keeps every row; count
				// falls back to the page size when no total result set follows.
				TbPerawatanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Find Methods
				
		#region Get By Index Methods
		
		#endregion Get By Index Methods
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Informs the Provider the first row to select from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>        
		/// <returns>
		/// A <see cref="TList"/> of <see cref="TbPerawatan"/> objects.  
		/// The returned collection will be tracked by the Provider.
		/// </returns>
		public override TList<TbPerawatan> GetAll(TransactionManager transactionManager,  int start, int pageLength, out int count)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_Get_List",_useStoredProcedure);
			IDataReader reader = null;
			TList<TbPerawatan> rows = new TList<TbPerawatan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				TbPerawatanProviderBaseCore.Fill(reader, rows, start, pageLength);
				// Count is set only after Fill succeeds, so a failed read leaves it unassigned and
				// the out parameter is never seen by the caller because the exception propagates.
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria to filter the results on.</param>
		/// <param name="orderBy">A Comma separate list of column names to sort by.</param>
		/// <param name="start">Informs the Provider the first row to select from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>  
		/// <returns>
		/// A <see cref="TList"/> of <see cref="TbPerawatan"/> objects.  
		/// The returned collection will be tracked by the Provider.
		/// </returns>
		public override TList<TbPerawatan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_GetPaged", _useStoredProcedure);
			
			// use custom query if stored procedures are not used
			if (commandWrapper.CommandType == CommandType.Text 
				&& commandWrapper.CommandText != null)
			{
				// In text mode the page-index token in the query gets a random 8-character suffix,
				// so each call uses its own name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, 
					SqlUtil.PAGE_INDEX+ Guid.NewGuid().ToString("N").Substring(0,8));
			}
			
			// The where clause and order by are sent as whole strings; any filtering or quoting of
			// them depends on the procedure or query that receives them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as the page index, not a row offset, e.g. start 2 with pageLength 10
			// asks for page 2.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbPerawatan> rows = new TList<TbPerawatan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// The database has already applied the page, so Fill takes all returned rows;
				// count becomes the page's size unless a total follows in a second result set.
				TbPerawatanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult() && reader.Read()) 
				{ 
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch( Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		

 		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
 		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Informs the Provider the first row to select from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get total records for query</param>   
		/// <returns>An instance of the <see cref="TbPerawatan"/> class.</returns>
		public override TelbeVex.Entities.TbPerawatan GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_GetByIdTrx",_useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			IDataReader reader = null;
			TList<TbPerawatan> rows = new TList<TbPerawatan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				
				TbPerawatanProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key should match at most one row; no row returns null and more than one raises
			// DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get Methods
		
		#region BulkInsert method

        public override void BulkInsert(TransactionManager transactionManager, TList<TbPerawatan> entities)
        {
            SqlBulkCopy bulkCopy = null;

            // A manager that exists but is not open is ignored, and the copy runs on its own
            // connection outside that transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
                
                // CheckConstraints makes the server enforce table check constraints during the
                // copy, which it otherwise skips for bulk loads.
                bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // The timeout is in seconds, so a copy may run for up to six minutes.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TBPerawatan";

            DataTable dataTable = new DataTable();
            
            // Create column
            DataColumn tempColIdTrx = dataTable.Columns.Add("IDTrx", typeof(System.String));
            tempColIdTrx.AllowDBNull = false;
            
            DataColumn tempColTglTrx = dataTable.Columns.Add("tgl_trx", typeof(System.DateTime));
            tempColTglTrx.AllowDBNull = true;
            
            DataColumn tempColPlatNomer = dataTable.Columns.Add("PlatNomer", typeof(System.String));
            tempColPlatNomer.AllowDBNull = true;
            
            DataColumn tempColNominal = dataTable.Columns.Add("nominal", typeof(System.Decimal));
            tempColNominal.AllowDBNull = true;
            
            DataColumn tempColKeteranga = dataTable.Columns.Add("keteranga", typeof(System.String));
            tempColKeteranga.AllowDBNull = true;
            
            DataColumn tempColPenerima = dataTable.Columns.Add("Penerima", typeof(System.String));
            tempColPenerima.AllowDBNull = true;
            
            // Source and destination names must match the table's column names exactly as written,
            // including their mixed case.
            bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
            bulkCopy.ColumnMappings.Add("tgl_trx", "tgl_trx");
            bulkCopy.ColumnMappings.Add("PlatNomer", "PlatNomer");
            bulkCopy.ColumnMappings.Add("nominal", "nominal");
            bulkCopy.ColumnMappings.Add("keteranga", "keteranga");
            bulkCopy.ColumnMappings.Add("Penerima", "Penerima");

            foreach (TbPerawatan entity in entities)
            {
		        // Only entities in the Added state are copied; modified or deleted ones are
		        // skipped silently, not updated.
		        if (entity.EntityState != EntityState.Added)
		        {
                    continue;
                }

				DataRow dataRow = dataTable.NewRow();
				
				// IDTrx disallows null, so an entity without an id fails here when the row is
				// filled, before anything is sent.
				dataRow["IDTrx"] = entity.IdTrx;
				
				// Nullable values are unwrapped to DBNull because a DataRow cannot hold an empty
				// Nullable directly.
				dataRow["tgl_trx"] = entity.TglTrx.HasValue ? (object)entity.TglTrx : System.DBNull.Value;
				
				dataRow["PlatNomer"] = entity.PlatNomer;
				
				dataRow["nominal"] = entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value;
				
				dataRow["keteranga"] = entity.Keteranga;
				
				dataRow["Penerima"] = entity.Penerima;
				
                dataTable.Rows.Add(dataRow);
            }
             
            // All rows go in one WriteToServer call; if it throws, no entity reaches the loop
            // below and all keep their Added state.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // Added entities are accepted only after the copy succeeds, which clears their Added
            // state so a later BulkInsert does not copy them again.
            foreach (TbPerawatan entity in entities)
            {
		        if (entity.EntityState != EntityState.Added)
		        {
                    continue;
                }

                entity.AcceptChanges();
            }
        }
		#endregion BulkInsert method
		
		#region Insert Methods

		/// <summary>
		///    Inserts a <see cref="TbPerawatan"/> object into the datasource using a <see cref="TransactionManager"/>.
		/// </summary>
		/// <remarks>
		/// 	After inserting into the datasource, the <see cref="TbPerawatan"/> object will be loaded with auto generated Identity values
		///		if the corresponding <see cref="TbPerawatan"/> property was specified.
		///		Insert Stored Procedure should Select the newly auto generated primary key value(s) and return it as fields to retrieve it
		///		and feed it back into the corresponding <see cref="TbPerawatan"/> property if needed. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="TbPerawatan"/> class.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TelbeVex.Entities.TbPerawatan entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_Insert", _useStoredProcedure);
			
			if( entity.IdTrx != null)
				{
					database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);
				}
				
			
				if (entity.TglTrx != null)
				{
					database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, entity.TglTrx);
				}
				else
				{
                    database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, System.DBNull.Value);
				}
				
			
				if( entity.PlatNomer != null)
				{
					database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, entity.PlatNomer);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, System.DBNull.Value);
				}
				
			
				if (entity.Nominal != null)
				{
					database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal);
				}
				else
				{
                    database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, System.DBNull.Value);
				}
				
			
				if( entity.Keteranga != null)
				{
					database.AddInParameter(commandWrapper, "@Keteranga", DbType.AnsiString, entity.Keteranga);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@Keteranga", DbType.AnsiString, System.DBNull.Value);
				}
				
			
				if( entity.Penerima != null)
				{
					database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, System.DBNull.Value);
				}
				
			
			
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			
			// OriginalIdTrx must track the stored key because Update uses it to find the row, so a
			// later key change still updates the right record.
			entity.OriginalIdTrx = entity.IdTrx;
			
			// Changes are accepted even when zero rows were affected, so the entity reports as
			// saved whatever the result.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
			
		}
		#endregion Insert Methods
		
		#region Update Methods

		/// <summary>
		///    Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="TbPerawatan"/> class.</param>
		/// <remarks>After updating the datasource, the <see cref="TbPerawatan"/> object will be loaded with the new identity (if specified).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TelbeVex.Entities.TbPerawatan entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPerawatan_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			
			// The current and original ids are both sent so the row can be found by its old key
			// while the key itself is changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			
				if (entity.TglTrx != null)
				{
					database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, entity.TglTrx);
				}
				else
				{
                    database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, System.DBNull.Value);
				}
				
			
				if( entity.PlatNomer != null)
				{
					database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, entity.PlatNomer);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, System.DBNull.Value);
				}
				
			
				if (entity.Nominal != null)
				{
					database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal);
				}
				else
				{
                    database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, System.DBNull.Value);
				}
				
			
				if( entity.Keteranga != null)
				{
					database.AddInParameter(commandWrapper, "@Keteranga", DbType.AnsiString, entity.Keteranga);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@Keteranga", DbType.AnsiString, System.DBNull.Value);
				}
				
			
				if( entity.Penerima != null)
				{
					database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
				}
				else
				{
					database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, System.DBNull.Value);
				}
				
			
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// Tracking stops under the old key; the changed entity is not re-registered here.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After the update the current id becomes the original, so the next update finds the
			// row under its new key.
			entity.OriginalIdTrx = entity.IdTrx;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
	}
}
