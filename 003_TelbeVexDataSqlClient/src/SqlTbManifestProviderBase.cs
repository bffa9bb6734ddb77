#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

#endregion


namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbManifestProviderBase"/> implementation.
	/// It exposes methods for saving and retrieving tb_manifest's information,
	/// and is intended to be used in conjunction with the TelbeVexEntityManager to return sets of EntityManagers.
	/// </summary>
	public abstract class SqlTbManifestProviderBase : TbManifestProviderBase
	{
		#region Private variables
		
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;




		#endregion Private variables


		#region "Constructors"

		/// <summary>
		/// Constructs an <see cref="SqlTbManifestProviderBase"/> instance
		/// that will use a connection string from configuration
		/// and the default <see cref="SqlClientFactory"/> from ADO.NET.
		/// </summary>
		public SqlTbManifestProviderBase()
		{
		}


		/// <summary>
		/// Constructs an <see cref="SqlTbManifestProviderBase"/> instance
		/// that will use the supplied connection string and <see cref="SqlClientFactory"/>
		/// to connect to the database.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		/// <param name="useStoredProcedure">Whether to use stored procedures.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbManifestProviderBase
			(
			string connectionString, 
			bool useStoredProcedure, 
			string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;







		}

		#endregion "Constructors"


		#region Properties




		/// <summary>
		/// Gets or sets the ConnectionString.
		/// </summary>
		/// <value>
		/// The ConnectionString.
		/// </value>
		public string ConnectionString
		{
			get {return this._connectionString;}
			set {this._connectionString = value;}
		}

		/// <summary>
		/// Gets or sets the UseStoredProcedure.
		/// </summary>
		/// <value>
		/// The UseStoredProcedure.
		/// </value>
		public bool UseStoredProcedure
		{
			get {return this._useStoredProcedure;}
			set {this._useStoredProcedure = value;}
		}

		/// <summary>
		/// Gets or sets the ProviderInvariantName.
		/// </summary>
		/// <value>
		/// The ProviderInvariantName.
		/// </value>
		public string ProviderInvariantName
		{
			get {return this._providerInvariantName;}
			set {this._providerInvariantName = value;}
		}
		#endregion Properties

	
		#region Delete Methods
		///<summary>
		///	This method wrap the 'TBManifest_Delete' stored procedure. 
		///</summary>
		/// <param name="_idManifest"> A <see cref="System.String"/> instance.</param>
		public override bool Delete(TransactionManager transactionManager, string _idManifest)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The third argument selects between calling the stored procedure and the provider's
			// inline SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, _idManifest);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The cached entity is released only after the delete has run; if execution throws,
			// tracking is left unchanged.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbManifest), _idManifest);
				EntityManager.StopTracking(key);
			}
				
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));	
			commandWrapper = null;
			
			
			// True when at least one row was affected; deleting a missing key returns false
			// without an error.
			return Convert.ToBoolean(results);
			
		}
				
		#endregion Delete Methods
		
		#region Find Methods

		/// <summary>
		///	This method wrap the 'TBManifest_Find' stored procedure. 
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the parameters to filter data being retrieved.</param>
		/// <returns>A <see cref="TList&lt;TbManifest&gt;"/> instance.</returns>
		public override TList<TbManifest> Find
			(TransactionManager transactionManager, string whereClause, 
			int start, int pageLength, out int count)
		{
			// -1 is what callers get when the procedure returns no second result set with a total.
			count = -1;
			// A where clause containing ';' returns an empty list without touching the database,
			// and count stays -1. A null whereClause throws here before any check.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbManifest>();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_Find", _useStoredProcedure);
    	
			bool _searchUsingOR = false;

			// The check is "> 0", so " OR " at the very start of the clause does not switch on OR
			// mode.
			if ( whereClause.IndexOf(" OR ") >0 )
				_searchUsingOR = true;


   			// @SearchUsingOR
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
   			// @IdManifest
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, DBNull.Value);
   			// @Platnomer
			database.AddInParameter(commandWrapper, "@Platnomer", DbType.AnsiString, DBNull.Value);
   			// @TglBerangkat
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, DBNull.Value);
   			// @JmlPenumpang
			database.AddInParameter(commandWrapper, "@JmlPenumpang", DbType.Decimal, DBNull.Value);
   			// @MaxPenumpang
			database.AddInParameter(commandWrapper, "@MaxPenumpang", DbType.Decimal, DBNull.Value);
   			// @Supir
			database.AddInParameter(commandWrapper, "@Supir", DbType.AnsiString, DBNull.Value);
   			// @Kernet
			database.AddInParameter(commandWrapper, "@Kernet", DbType.AnsiString, DBNull.Value);
   			// @Total
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, DBNull.Value);
   			// @Jenis
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
   			// @Bbm
			database.AddInParameter(commandWrapper, "@Bbm", DbType.Decimal, DBNull.Value);
   			// @Jalur
			database.AddInParameter(commandWrapper, "@Jalur", DbType.AnsiString, DBNull.Value);
			
			// Both AND and OR separators become '|', so every term is split out the same way; the
			// only trace of OR left is @SearchUsingOR, which applies one mode to the whole clause
			// and cannot express mixed AND/OR grouping.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			
			// The clause is lowercased before splitting, so column names match in any case, but
			// quoted values reach the parameters lowercased too, e.g. "Supir = 'Budi'" sets @Supir
			// to "budi".
			string[] wclause = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			foreach (string st in wclause)
			{
				if (st.Trim().StartsWith("idmanifest ") || st.Trim().StartsWith("idmanifest=")) 
				{
					// Remove(0,10) drops the column name "idmanifest", then the '=' and
					// surrounding quotes are trimmed, e.g. "idmanifest = 'm01'" yields "m01". Each
					// branch below uses the length of its own column name, so renaming a column
					// means changing that count too.
					database.SetParameterValue(commandWrapper, "@IdManifest", st.Trim().Remove(0,10).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("platnomer ") || st.Trim().StartsWith("platnomer=")) 
				{
					database.SetParameterValue(commandWrapper, "@Platnomer", st.Trim().Remove(0,9).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("tgl_berangkat ") || st.Trim().StartsWith("tgl_berangkat=")) 
				{
					// The value is passed as a string into a DateTime parameter; conversion
					// happens when the command runs, so a malformed date fails at execution rather
					// than here.
					database.SetParameterValue(commandWrapper, "@TglBerangkat", st.Trim().Remove(0,13).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("jmlpenumpang ") || st.Trim().StartsWith("jmlpenumpang=")) 
				{
					database.SetParameterValue(commandWrapper, "@JmlPenumpang", st.Trim().Remove(0,12).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("maxpenumpang ") || st.Trim().StartsWith("maxpenumpang=")) 
				{
					database.SetParameterValue(commandWrapper, "@MaxPenumpang", st.Trim().Remove(0,12).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("supir ") || st.Trim().StartsWith("supir=")) 
				{
					database.SetParameterValue(commandWrapper, "@Supir", st.Trim().Remove(0,5).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("kernet ") || st.Trim().StartsWith("kernet=")) 
				{
					database.SetParameterValue(commandWrapper, "@Kernet", st.Trim().Remove(0,6).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("total ") || st.Trim().StartsWith("total=")) 
				{
					database.SetParameterValue(commandWrapper, "@Total", st.Trim().Remove(0,5).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("jenis ") || st.Trim().StartsWith("jenis=")) 
				{
					database.SetParameterValue(commandWrapper, "@Jenis", st.Trim().Remove(0,5).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("bbm ") || st.Trim().StartsWith("bbm=")) 
				{
					database.SetParameterValue(commandWrapper, "@Bbm", st.Trim().Remove(0,3).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (st.Trim().StartsWith("jalur ") || st.Trim().StartsWith("jalur=")) 
				{
					database.SetParameterValue(commandWrapper, "@Jalur", st.Trim().Remove(0,5).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else 
				{
					// Any term that does not start with a known column name followed by a space or
					// '=' aborts the whole search, including operators such as LIKE or '>' placed
					// before the name.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + st);
				}
			}
			


			IDataReader reader = null;
			TList<TbManifest> rows = new TList<TbManifest>();
    	
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// iterate through the DataReader and fill entities
				TbManifestProviderBaseCore.Fill(reader, rows, start, pageLength);
				// traverse to the next result
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					} // read count(*)
				}  // resultset count
												
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
    			
			}
    		
			return rows;
		}
		
		/// <summary>
		///	This method wrap the 'TBManifest_Find_Dynamic' stored procedure. 
		/// This method makes use of new functionality of ADO.NET 2.0
		/// </summary>
		/// <param name="parameters">A collection of filter parameters used to filter data being retrieved.</param>
		/// <returns>A <see cref="TList&lt;TbManifest&gt;"/> instance.</returns>
		public override TList<TbManifest> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;
			// A null collection is treated as "no filter" and returns all rows rather than
			// throwing.
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike the other methods this overload builds its command from the filter
			// parameters, sort order and paging itself, so no _useStoredProcedure flag is passed.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_Find_Dynamic", typeof(TbManifestColumn), myParams, orderBy, start , pageLength);
    		
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				// Parameters are added after the command text is built and must carry the same
				// names the text refers to, in the same collection order.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			} // for i
			
			TList<TbManifest> rows = new TList<TbManifest>();
			IDataReader reader = null;
    		
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
    						
				// iterate through the DataReader and fill entities
				TbManifestProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
    				
				// Defaults to the rows read, so count is still meaningful when no total result set
				// follows.
				count = rows.Count;
				// traverse to the next result
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					} // read count(*)
				}  // resultset count

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
    			
			}
   			
			return rows;			
		}
		#endregion  Find Methods
		
		#region Get By Foreign Key Methods


		#endregion Get By Foreign Key Methods
		
		#region Get Methods
		
		///<summary>
		/// Gets all rows from the DataSource.
		///</summary>
		///<param name="start"> The row number at which to start reading.
		///		The first row is 0.
		///	</param>
		///	<param name="pageLength"> Number of rows to return.
		///		If the value equals 0, all rows are returned.
		///	</param>
		public override TList<TbManifest> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbManifest> rows = new TList<TbManifest>();
    	
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				TbManifestProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				// traverse to the next result
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					} // read count(*)
				}  // resultset count
												
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();					
					
				commandWrapper = null;
    			
			}
    		
			return rows;
		}
		
		///<summary>
		/// Gets a page of rows from the DataSource.
		///</summary>
		///<param name="whereClause"> A <see cref="System.String"/> instance that contains the parameters to filter data being retrieved.
		///</param>
		///<param name="orderBy"> A <see cref="System.String"/> instance that contains the parameters to request data being
		///		retrieved in specified order.
		///	</param>
		///<param name="start"> The row number at which to start reading.
		///		The first row is 0.
		///	</param>
		///	<param name="pageLength"> Number of rows to return.
		///		If the value equals 0, all rows are returned.
		///	</param>
		public override TList<TbManifest> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_GetPaged", _useStoredProcedure);
			
			// Only applies when the provider produced inline SQL instead of a procedure call.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// if we are in text mode, add a random bit on the end of the select 
				// (can't do ending with the order by since it can't be in a view, so random has to be at the end.
				// must be done before the param is built because it changes the text up until the end.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// whereClause and orderBy go to the procedure as strings and are not checked here,
			// unlike the ';' test in Find.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as the page index, so the server decides what one unit of start
			// means.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbManifest> rows = new TList<TbManifest>();
    	
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
    						
			
				// iterate through the DataReader and fill entities
				TbManifestProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				// traverse to the next result
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					} // read count(*)
				}  // resultset count
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
								commandWrapper = null;
    			
			}
    		
			return rows;
		}

		///<summary>
		/// Retrieves a row from the DataSource based on its primary key and returns an Entity.
		///</summary>
		/// <param name="_idManifest">Primary key value.</param>
		///<param name="start"> The row number at which to start reading.
		///		The first row is 0.
		///	</param>
		///	<param name="pageLength"> Number of rows to return.
		///		If the value equals 0, all rows are returned.
		///	</param>
		public override TbManifest GetByIdManifest(TransactionManager transactionManager, string _idManifest, int start, int pageLength, out int count)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_GetByIdManifest", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, _idManifest);
			IDataReader reader = null;
			TList<TbManifest> rows = new TList<TbManifest>();
    	
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdManifest", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// iterate through the DataReader and fill entities
				TbManifestProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				// traverse to the next result
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					} // read count(*)
				}  // resultset count

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdManifest", rows));
			}
			finally
			{
			if (reader != null) reader.Close();
			commandWrapper = null;
    			
			}
    		
			// Exactly one row is expected for a primary key: none gives null, more than one is
			// treated as corrupt data and throws.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			} 
			else 
			{
				// Critical, more that actual records were returned.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion Get Methods

		#region BulkInsert method
		/// <summary>
		/// Bulk insert
		/// </summary>
		/// <param name="transactionManager">Optional<see cref="TransactionManager"/> instance.</param>
		/// <param name="entities">A <see cref="TList&lt;TbManifest&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbManifest> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager that exists but is not open is ignored and the copy runs on
			// its own connection outside any transaction.
			if ((transactionManager!= null) && (transactionManager.IsOpen))
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would otherwise skip for bulk loads.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// make a database connection
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Six minutes in seconds, to allow for large batches.
			bulkCopy.BulkCopyTimeout =360;
			bulkCopy.DestinationTableName = "TBManifest";
			DataTable table = new DataTable();
			DataColumn column;
			DataRow row;

			// Create column IDManifest
			column = table.Columns.Add("IDManifest", typeof(System.String));
			// Only the key column rejects nulls; a row without IDManifest fails while the table is
			// built, before anything reaches the server.
			column.AllowDBNull = false;

			// Create column Platnomer
			column = table.Columns.Add("Platnomer", typeof(System.String));
			column.AllowDBNull = true;

			// Create column tgl_berangkat
			column = table.Columns.Add("tgl_berangkat", typeof(System.DateTime));
			column.AllowDBNull = true;

			// Create column JmlPenumpang
			column = table.Columns.Add("JmlPenumpang", typeof(System.Decimal));
			column.AllowDBNull = true;

			// Create column MaxPenumpang
			column = table.Columns.Add("MaxPenumpang", typeof(System.Decimal));
			column.AllowDBNull = true;

			// Create column Supir
			column = table.Columns.Add("Supir", typeof(System.String));
			column.AllowDBNull = true;

			// Create column Kernet
			column = table.Columns.Add("Kernet", typeof(System.String));
			column.AllowDBNull = true;

			// Create column Total
			column = table.Columns.Add("Total", typeof(System.Decimal));
			column.AllowDBNull = true;

			// Create column Jenis
			column = table.Columns.Add("Jenis", typeof(System.String));
			column.AllowDBNull = true;

			// Create column BBM
			column = table.Columns.Add("BBM", typeof(System.Decimal));
			column.AllowDBNull = true;

			// Create column Jalur
			column = table.Columns.Add("Jalur", typeof(System.String));
			column.AllowDBNull = true;

			// set the column mappings
			bulkCopy.ColumnMappings.Add("IDManifest", "IDManifest");
			bulkCopy.ColumnMappings.Add("Platnomer", "Platnomer");
			bulkCopy.ColumnMappings.Add("tgl_berangkat", "tgl_berangkat");
			bulkCopy.ColumnMappings.Add("JmlPenumpang", "JmlPenumpang");
			bulkCopy.ColumnMappings.Add("MaxPenumpang", "MaxPenumpang");
			bulkCopy.ColumnMappings.Add("Supir", "Supir");
			bulkCopy.ColumnMappings.Add("Kernet", "Kernet");
			bulkCopy.ColumnMappings.Add("Total", "Total");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("BBM", "BBM");
			bulkCopy.ColumnMappings.Add("Jalur", "Jalur");

			foreach (TbManifest entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored silently.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				row = table.NewRow();

				// IDManifest
				row["IDManifest"] = entity.IdManifest;

				// Platnomer
				row["Platnomer"] = entity.Platnomer;

				// tgl_berangkat
				row["tgl_berangkat"] = (entity.TglBerangkat == null) ? System.DBNull.Value : (object)entity.TglBerangkat;

				// JmlPenumpang
				row["JmlPenumpang"] = (entity.JmlPenumpang == null) ? System.DBNull.Value : (object)entity.JmlPenumpang;

				// MaxPenumpang
				row["MaxPenumpang"] = (entity.MaxPenumpang == null) ? System.DBNull.Value : (object)entity.MaxPenumpang;

				// Supir
				row["Supir"] = entity.Supir;

				// Kernet
				row["Kernet"] = entity.Kernet;

				// Total
				row["Total"] = (entity.Total == null) ? System.DBNull.Value : (object)entity.Total;

				// Jenis
				row["Jenis"] = entity.Jenis;

				// BBM
				row["BBM"] = (entity.Bbm == null) ? System.DBNull.Value : (object)entity.Bbm;

				// Jalur
				row["Jalur"] = entity.Jalur;

				table.Rows.Add(row);
			}

			// All rows go in one call; if it throws, no entity below is marked accepted, so the
			// caller can retry.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			// The state is checked again so only the rows that were actually sent are accepted.
			foreach (TbManifest entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				// Accepting changes leaves the entity no longer Added, so a second BulkInsert of
				// the same list copies nothing.
				entity.AcceptChanges();
			}
		} // BulkInsert method
		#endregion BulkInsert method
		

		#region Insert Methods
					
		///<summary>
		///	This method wrap the 'TBManifest_Insert' stored procedure. 
		///</summary>
		///<remarks>
		///		Insert a new record into the TB_MANIFEST table.
		///	</remarks>
		///<param name="entity"> A <see cref="TelbeVex.Entities.TbManifest"/> instance.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbManifest entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, entity.IdManifest);
			database.AddInParameter(commandWrapper, "@Platnomer", DbType.AnsiString, entity.Platnomer);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat.HasValue ? (object)entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JmlPenumpang", DbType.Decimal, entity.JmlPenumpang.HasValue ? (object)entity.JmlPenumpang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MaxPenumpang", DbType.Decimal, entity.MaxPenumpang.HasValue ? (object)entity.MaxPenumpang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Supir", DbType.AnsiString, entity.Supir);
			database.AddInParameter(commandWrapper, "@Kernet", DbType.AnsiString, entity.Kernet);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Bbm", DbType.Decimal, entity.Bbm.HasValue ? (object)entity.Bbm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jalur", DbType.AnsiString, entity.Jalur);
			
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The current key becomes the original key so a later Update can locate this row even
			// if IdManifest is then changed.
			entity.OriginalIdManifest = entity.IdManifest;
			
			// Runs regardless of the affected-row count, so the entity is marked unchanged even
			// when results is 0.
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
	
				
			// Any non-zero affected-row count reads as success.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods

		///<summary>
		///	This method wrap the 'TBManifest_Update' stored procedure. 
		///</summary>
		///<remarks>
		///		Update a record in the TB_MANIFEST table.
		///	</remarks>
		///<param name="entity"> A <see cref="TelbeVex.Entities.TbManifest"/> instance.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbManifest entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifest_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, entity.IdManifest);
			// The old key identifies the row to change, which lets the update also rename the
			// primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdManifest", DbType.AnsiString, entity.OriginalIdManifest);
			database.AddInParameter(commandWrapper, "@Platnomer", DbType.AnsiString, entity.Platnomer);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat.HasValue ? (object)entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JmlPenumpang", DbType.Decimal, entity.JmlPenumpang.HasValue ? (object)entity.JmlPenumpang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MaxPenumpang", DbType.Decimal, entity.MaxPenumpang.HasValue ? (object)entity.MaxPenumpang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Supir", DbType.AnsiString, entity.Supir);
			database.AddInParameter(commandWrapper, "@Kernet", DbType.AnsiString, entity.Kernet);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Bbm", DbType.Decimal, entity.Bbm.HasValue ? (object)entity.Bbm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jalur", DbType.AnsiString, entity.Jalur);
			
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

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
				// The cached copy under the old tracking key is dropped so a later lookup does not
				// return stale data.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After a key change the new key becomes the original for the next update.
			entity.OriginalIdManifest = entity.IdManifest;
			
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	

			return Convert.ToBoolean(results);
		}

		#endregion


	} // end class
} // end namespace
