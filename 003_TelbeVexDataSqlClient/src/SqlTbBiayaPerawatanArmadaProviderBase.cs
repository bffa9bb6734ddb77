#region Using Directives

using System;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using TelbeVex.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.SqlClient;

#endregion

namespace TelbeVex.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbBiayaPerawatanArmadaProviderBase"/> implementation.
	/// It exposes common properties and methods.
	///</summary> 
	public abstract class SqlTbBiayaPerawatanArmadaProviderBase : TbBiayaPerawatanArmadaProviderBase
	{
		#region Private variables
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
	#endregion
	
		///<summary>
		/// Constructs a new instance of the <see cref="SqlTbBiayaPerawatanArmadaProviderBase"/> class.
		///</summary>
		public SqlTbBiayaPerawatanArmadaProviderBase() { }
		
		///<summary>
		/// Constructs a new instance of the <see cref="SqlTbBiayaPerawatanArmadaProviderBase"/> class.
		///</summary>
		///<param name="connectionString">The database providerinfo.</param>	
		///<param name="useStoredProcedure">True to use stored procedures.</param>	
		///<param name="providerInvariantName">The database provider invariant name (not currently used).</param>		
		public SqlTbBiayaPerawatanArmadaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
            _useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}			
		#region Properties
		
		///<summary>
		/// Gets or sets the ConnectionString for the Provider.
		///</summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			
			set
			{
				_connectionString = value; 
			}
		}
		
		///<summary>
		/// If true, then use stored procedure to access the datasource.
		///</summary>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}
		
		///<summary>
		/// Gets or sets the Database providerinfo.
		///</summary>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set{ _providerInvariantName = value;}
		}
		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idtrx">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idtrx)
		{
			// Each call builds its own SqlDatabase from the current ConnectionString, so changing
			// the property affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			// Listeners are raised before execution and can inspect or alter the command.
			// OnDataRequested runs only if execution did not throw.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a transaction manager, the command runs on its connection and transaction.
			// Otherwise it runs on its own connection from the connection string.
			if (transactionManager != null)
			{				
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
        
			// The deleted row's key is removed from the entity tracker so that a cached instance
			// is not handed out again.
			if (DataRepository.Provider.EnableEntityTracking)
			{   
                // The tracking key is built from the type and the primary key. It must match the
                // key used when the entity was tracked.
                string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbBiayaPerawatanArmada), _idtrx);
                EntityManager.StopTracking(entityKey);         
			}     
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			commandWrapper = null;

			// A nonzero affected-row count gives true. For example, 1 row gives true and 0 rows
			// gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query. Must start with "AND"</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows in the DataSource.</param>
		/// <returns>TList&lt;TbBiayaPerawatanArmada&gt;"/&gt; class.</returns>
		public override TList<TbBiayaPerawatanArmada> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{	
			count = -1;
			
			// Any semicolon in the where clause makes this return an empty list without running a
			// query. The count stays -1 in that case.
			if(whereClause.IndexOf(";") > -1)
				return new TList<TbBiayaPerawatanArmada>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The check uses "> 0", so an " OR " at the very start does not count. A single OR
			// anywhere switches the whole search to OR matching for every supplied column.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, DBNull.Value);
			
			// The clause is split on " AND " and " OR " and then lowercased as a whole, so the
			// values are lowercased too. For example, "IDtrx = 'A1' AND Nominal = 5" becomes the
			// fragments "idtrx = 'a1'" and "nominal = 5". Only one value per column is kept; a
			// later fragment for the same column overwrites the earlier one.
			string[] searchData = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			
			foreach(string s in searchData)
			{
				// Both "column =" and "column=" forms are accepted. Remove(0, n) drops exactly the
				// column name, where n is its length ("idtrx" is 5, "platnomer" is 9, "keterangan"
				// is 10). After that the '=' and the single quotes are trimmed, so "idtrx = 'a1'"
				// yields "a1". Any other operator, such as LIKE or >, stays inside the value.
				if (s.Trim().StartsWith("idtrx ") || s.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@Idtrx", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (s.Trim().StartsWith("platnomer ") || s.Trim().StartsWith("platnomer="))
				{
					database.SetParameterValue(commandWrapper, "@PlatNomer", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (s.Trim().StartsWith("tgl_trx ") || s.Trim().StartsWith("tgl_trx="))
				{
					database.SetParameterValue(commandWrapper, "@TglTrx", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (s.Trim().StartsWith("keterangan ") || s.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", s.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (s.Trim().StartsWith("nominal ") || s.Trim().StartsWith("nominal="))
				{
					database.SetParameterValue(commandWrapper, "@Nominal", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (s.Trim().StartsWith("penerima ") || s.Trim().StartsWith("penerima="))
				{
					database.SetParameterValue(commandWrapper, "@Penerima", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// An unrecognised fragment throws before anything is sent to the database.
					// Columns that were never matched stay DBNull and are passed to the procedure
					// as no filter.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);		
				}
			}
			
			IDataReader reader = null;
			TList<TbBiayaPerawatanArmada> rows = new TList<TbBiayaPerawatanArmada>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows)); 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Here start and pageLength are applied by Fill while reading, so rows before
				// start are still sent by the server and then skipped.
				TbBiayaPerawatanArmadaProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The procedure may return a second result set holding the total row count. If it
				// is absent or empty, count keeps its earlier value.
				if (reader.NextResult()) 
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows)); 
			}
        
        	
			finally
			{
				// The reader is closed even when filling or an event handler throws. Closing it
				// may also release the connection it holds.
				if (reader != null)  reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Returns all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use this method to select <b>all</b> rows from the Database, with a ColumnCollection as in parameter.
		/// Note: the ColumnCollection must include parameters of type BooleanFilterParameter, DateTimeFilterParameter or NumberFilterParameter. 
		/// This is a dynamic procedure where the number of input parameters is determined by the length of ColumnCollection.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> used as the Where clause.</param>
		///  <param name="orderBy">A <see cref="IFilterParameterCollection"/> used as the Sort parameter.</param>  
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbBiayaPerawatanArmada"/> class.</returns>
		public override TList<TbBiayaPerawatanArmada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterParams = null;
			// A null collection is treated as no filter at all.
			if(parameters == null)
				filterParams = new SqlFilterParameterCollection();
			else
				filterParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_Find_Dynamic", typeof(TbBiayaPerawatanArmadaColumn), filterParams, orderBy, start , pageLength);
			
			
			// Each filter parameter is added under its own name and type, so names must match
			// those written into the dynamic command text.
			for (int i = 0; i < filterParams.Count; i++)
			{
				SqlFilterParameter param = filterParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbBiayaPerawatanArmada> rows = new TList<TbBiayaPerawatanArmada>();
			IDataReader reader =null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows)); 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The dynamic command already receives start and pageLength, so every row it
				// returns is kept. The count falls back to the number of rows read when no total
				// is returned.
				TbBiayaPerawatanArmadaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult()) 
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows)); 
			}
        
        	
			finally
			{
				if (reader != null)  reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Returns all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbBiayaPerawatanArmada"/> class.</returns>
		public override TList<TbBiayaPerawatanArmada> GetAll(TransactionManager transactionManager,  int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbBiayaPerawatanArmada> rows = new TList<TbBiayaPerawatanArmada>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows)); 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbBiayaPerawatanArmadaProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// A count of -1 means the procedure returned no total.
				count = -1;
				if (reader.NextResult()) 
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows)); 
			}
        	
			finally
			{
				if (reader!= null)  reader.Close(); 	
				commandWrapper = null;
			}
			return rows;
		}
		
		
		
		///<summary>
		/// Gets TbBiayaPerawatanArmada objects from the datasource by Idtrx in the index called PK_TBBiayaPerawatanArmada.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param>
		/// <returns>Returns an instance of the <see cref="TbBiayaPerawatanArmada"/> class.</returns>
		public override TbBiayaPerawatanArmada GetByIdtrx(TransactionManager transactionManager,string _idtrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_GetByIdtrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			
			IDataReader reader = null;
			TList<TbBiayaPerawatanArmada> rows = new TList<TbBiayaPerawatanArmada>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtrx", rows)); 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbBiayaPerawatanArmadaProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult()) 
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtrx", rows)); 
				
			}
        	
			finally
			{
				if (reader != null)  reader.Close();
				commandWrapper = null;
			}
			// A primary-key lookup must produce zero or one row. Zero returns null, and more than
			// one throws instead of picking a row.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}

			throw new DataException("Cannot find the unique instance of the class.");
		}
		

		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk insert entities to database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		public override void BulkInsert(TransactionManager transactionManager, TList<TbBiayaPerawatanArmada> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the manager's connection and transaction only when the manager
			// is open. Otherwise it opens its own connection, and the rows commit independently of
			// any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, (SqlBulkCopyOptions.CheckConstraints), transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a single WriteToServer call may run for up to 6
			// minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBBiayaPerawatanArmada";
			
			DataTable dataTable = new DataTable();
			// The DataTable column names must match the mapping source names exactly ("IDtrx",
			// "Tgl_trx"), not the entity property names. Renaming one side alone breaks the
			// mapping.
			DataColumn Idtrx = dataTable.Columns.Add("IDtrx", typeof(string));
			Idtrx.AllowDBNull = false;
			DataColumn PlatNomer = dataTable.Columns.Add("PlatNomer", typeof(string));
			PlatNomer.AllowDBNull = true;
			DataColumn TglTrx = dataTable.Columns.Add("Tgl_trx", typeof(DateTime));
			TglTrx.AllowDBNull = true;
			DataColumn Keterangan = dataTable.Columns.Add("Keterangan", typeof(string));
			Keterangan.AllowDBNull = true;
			DataColumn Nominal = dataTable.Columns.Add("Nominal", typeof(decimal));
			Nominal.AllowDBNull = true;
			DataColumn Penerima = dataTable.Columns.Add("Penerima", typeof(string));
			Penerima.AllowDBNull = true;
		
			
			
			bulkCopy.ColumnMappings.Add("IDtrx","IDtrx");
			bulkCopy.ColumnMappings.Add("PlatNomer","PlatNomer");
			bulkCopy.ColumnMappings.Add("Tgl_trx","Tgl_trx");
			bulkCopy.ColumnMappings.Add("Keterangan","Keterangan");
			bulkCopy.ColumnMappings.Add("Nominal","Nominal");
			bulkCopy.ColumnMappings.Add("Penerima","Penerima");
			foreach(TbBiayaPerawatanArmada entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// ignored by the bulk insert.
				if (entity.EntityState == EntityState.Added)
				{
                
					DataRow row = dataTable.NewRow();
					row["IDtrx"] = entity.Idtrx;
					row["PlatNomer"] = entity.PlatNomer;
					// Null nullable values become DBNull because a DataRow does not accept a null
					// Nullable directly.
					row["Tgl_trx"] = entity.TglTrx.HasValue ? (object) entity.TglTrx : DBNull.Value;
					row["Keterangan"] = entity.Keterangan;
					row["Nominal"] = entity.Nominal.HasValue ? (object) entity.Nominal : DBNull.Value;
					row["Penerima"] = entity.Penerima;
					dataTable.Rows.Add(row);
				}
			}	
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns. If the copy throws, the
			// entities remain Added and can be retried.
			foreach(TbBiayaPerawatanArmada entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
                	entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		#region GetPaged Methods
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the DataSource with paging.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query. Must start with "AND"</param>
		/// <param name="orderBy">Specifies sort criteria for the rows in the cursor.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;TbBiayaPerawatanArmada&gt;"/> class.</returns>
		public override TList<TbBiayaPerawatanArmada> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_GetPaged", _useStoredProcedure);		
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands, the page-index token gets 8 random hex characters appended,
				// so each call uses a distinct name inside the generated SQL.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			// The where clause and order-by text are passed as strings for the procedure to use.
			// Their format must be what that procedure expects.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbBiayaPerawatanArmada> rows = new TList<TbBiayaPerawatanArmada>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows)); 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Paging is done by the server through @PageIndex and @PageSize, so all returned
				// rows are kept here.
				TbBiayaPerawatanArmadaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult()) 
				{ 
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows)); 
				
			}
        	
			finally
			{
				if (reader != null)  reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region Insert Methods
	
		///<summary>
		///	Inserts a TbBiayaPerawatanArmada object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbBiayaPerawatanArmada object.</param>
		///<remarks>After inserting into the datasource, the TbBiayaPerawatanArmada object.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbBiayaPerawatanArmada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_Insert", _useStoredProcedure);
			
				database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			
				database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, entity.PlatNomer);
			
				database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, entity.TglTrx.HasValue ? (object) entity.TglTrx : System.DBNull.Value);
			
				database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
				database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			
				database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
			
			int results = 0;
			
			// OnDataRequesting runs before execution. The entity's state is accepted only after
			// the command completes without throwing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key is aligned with the saved key so that a later Update can locate
			// this row through @OriginalIdtrx.
			entity.OriginalIdtrx = entity.Idtrx;
			// The entity is marked unchanged whatever the affected-row count, so a false result
			// still leaves the entity looking saved.
			entity.AcceptChanges();            
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));			
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates a TbBiayaPerawatanArmada object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbBiayaPerawatanArmada object.</param>
		///<remarks>After updating the datasource, the TbBiayaPerawatanArmada object.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbBiayaPerawatanArmada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBiayaPerawatanArmada_Update", _useStoredProcedure);
			
				database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			
				// The row is located by its original key, which lets Update change Idtrx itself.
				// For example, changing "A1" to "A2" passes @Idtrx "A2" and @OriginalIdtrx "A1".
				database.AddInParameter(commandWrapper, "@OriginalIdtrx", DbType.AnsiString, entity.OriginalIdtrx);
			
				database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, entity.PlatNomer);
			
				database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, entity.TglTrx.HasValue ? (object) entity.TglTrx : System.DBNull.Value);
			
				database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
				database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			
				database.AddInParameter(commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
			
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
		
			
			// Tracking stops under the current tracking key before the original key and state are
			// reset below.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);  
			}
			
			// After a successful save, the new key becomes the original, so the next Update
			// matches on it.
			entity.OriginalIdtrx = entity.Idtrx;    
			entity.AcceptChanges();
		  	      
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return System.Convert.ToBoolean(results);
		}
		#endregion
	}
}
