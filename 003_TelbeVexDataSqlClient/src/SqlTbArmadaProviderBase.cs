using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbArmadaProviderBase"/> implementation.
	/// It exposes properties that let you control various aspects of data access.
	///</summary>
	public abstract class SqlTbArmadaProviderBase : TbArmadaProviderBase
	{
		#region Private Variables

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion Private Variables
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbArmadaProviderBase"/> class.
		/// </summary>
		public SqlTbArmadaProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbArmadaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The name of the key in web.config for a given database</param>
		/// <param name="useStoredProcedure">bool, true or false depending on if stored procedures are to be used for data access</param>
		/// <param name="providerInvariantName">Name of the database provider</param>
		public SqlTbArmadaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}

		#endregion Constructors
		
		#region Properties

		/// <summary>
		/// Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedures or inline dynamic sql for all database operations.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}


		/// <summary>
		/// Gets or sets the ProviderInvariantName
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion Properties
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_platNomer">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _platNomer)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString , _platNomer);
		
			// Event handlers see the command before execution and may change it, since it is run
			// afterwards.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			
			// The tracked copy is dropped after the delete even when no row was affected, so the
			// cache never holds a deleted plate.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				//track the results within the Entity Tracker.
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbArmada), _platNomer);
				EntityManager.StopTracking(key);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			commandWrapper = null;
			
			// Any positive affected-row count gives true; zero, as when the plate does not exist,
			// gives false.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Find Methods

		/// <summary>
		/// Gets rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A String representing your WHERE Clause.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Number of records that match the WHERE clause</param>
		/// <returns>Returns a typed collection of TbArmada objects.</returns>
		public override TList<TbArmada> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause makes the search return an empty list without
			// touching the database, and count stays -1.
			if (whereClause.IndexOf(";") > -1) return new TList<TbArmada>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_Find", _useStoredProcedure);

			// Set up for SearchUsingOR parameter
			bool _searchUsingOR = false;
			// The whole search becomes OR-based if any " OR " appears; mixing AND and OR in one
			// clause is not kept, every condition is combined the same way.
			if (whereClause.IndexOf(" OR ") > 0)
			    _searchUsingOR = true;
		    database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);

		    database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, System.DBNull.Value);
			// Columns that no clause names keep DBNull, which the procedure receives as "not
			// filtered".
			database.AddInParameter(commandWrapper, "@JumlahPenumpang", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kernet", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Berangkat", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pulang", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cartert", DbType.Decimal, System.DBNull.Value);

			// Only uppercase " AND " and " OR " with surrounding spaces act as separators; a
			// lowercase operator stays inside one clause, so that clause fails to match a column
			// prefix and throws below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing happens after splitting on the operators, so the column prefixes below
			// must be written in lowercase, and the values passed as parameters are lowercased
			// too.
			string[] clauses = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			foreach (string clause in clauses)
				{
				// Each branch removes exactly the length of the column name, for example 9
				// characters for "platnomer", then strips spaces, a leading '=' and surrounding
				// quotes, so "PlatNomer = 'B 1234'" becomes "b 1234". Any operator other than '='
				// is left in the value.
				if (clause.Trim().StartsWith("platnomer ") || clause.Trim().StartsWith("platnomer="))
					{database.SetParameterValue(commandWrapper, "@PlatNomer", clause.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));}
				else if (clause.Trim().StartsWith("jumlah_penumpang ") || clause.Trim().StartsWith("jumlah_penumpang="))
					{database.SetParameterValue(commandWrapper, "@JumlahPenumpang", clause.Trim().Remove(0, 16).Trim().TrimStart('=').Trim().Trim('\''));}
				else if (clause.Trim().StartsWith("keterangan ") || clause.Trim().StartsWith("keterangan="))
					{database.SetParameterValue(commandWrapper, "@Keterangan", clause.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));}
				else if (clause.Trim().StartsWith("kernet ") || clause.Trim().StartsWith("kernet="))
					{database.SetParameterValue(commandWrapper, "@Kernet", clause.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));}
				else if (clause.Trim().StartsWith("berangkat ") || clause.Trim().StartsWith("berangkat="))
					{database.SetParameterValue(commandWrapper, "@Berangkat", clause.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));}
				else if (clause.Trim().StartsWith("pulang ") || clause.Trim().StartsWith("pulang="))
					{database.SetParameterValue(commandWrapper, "@Pulang", clause.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));}
				else if (clause.Trim().StartsWith("cartert ") || clause.Trim().StartsWith("cartert="))
					{database.SetParameterValue(commandWrapper, "@Cartert", clause.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
                }
            
            IDataReader reader = null;
            TList<TbArmada> rows = new TList<TbArmada>();
			
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				

				if (  transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				// Paging is applied while reading, so the procedure returns every matching row and
				// only the slice from start for pageLength rows is kept.
				Fill(reader, rows, start, pageLength);
				
				// The total count comes from an optional second result set; if it is absent, count
				// stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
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
		/// Gets rows from the datasource based on a IFilterParameterCollection instance.
		/// </summary>
		/// <remarks>You must supply a valid IFilterParameterCollection instance for the first parameter of this method.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A IFilterParameterCollection instance that represents your parameterized WHERE clause.</param>
		/// <param name="orderBy">A String representing your SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of records that match the WHERE clause</param>
		/// <returns>Returns a typed collection of TbArmada objects.</returns>
		public override TList<TbArmada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null collection is replaced with an empty one so the loop below and the command
			// builder always have a collection to read.
			if (parameters == null) sqlFilterParameters = new SqlFilterParameterCollection();
			else sqlFilterParameters = parameters.GetParameters();

			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This builder receives start and pageLength itself, which is why the reader below is
			// filled from row 0 without further paging.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_Find_Dynamic", typeof(TbArmadaColumn), sqlFilterParameters, orderBy, start, pageLength);

			// Parameter names and types must match the placeholders the builder put into the
			// command text, so each filter value is added under its own name.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
                database.AddInParameter(commandWrapper, sqlFilterParameters[i].Name, sqlFilterParameters[i].DbType, sqlFilterParameters[i].GetValue());
            }

			TList<TbArmada> rows = new TList<TbArmada>();
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				Fill(reader, rows, 0, int.MaxValue);
	            // The row count of the page stands in as the total unless the server sends a
	            // second result set with the real count.
	            count = rows.Count;
	
                  if (reader.NextResult())
                  {
                      if (reader.Read())
                      {
                          count = reader.GetInt32(0);
                      }
                  }
		
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
				
			}

			return rows;
		}

		#endregion Find Methods
		
		#region Get Methods

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbArmada objects.</returns>
		public override TList<TbArmada> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			// Create the database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbArmada> rows = new TList<TbArmada>();

			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				

				// Run the procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				Fill(reader, rows, start, pageLength);
				// GetAll reports -1 when the server sends no count result set, unlike GetPaged,
				// which falls back to the page size.
				count = -1;
					
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));

			}
			finally
			{
				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Get Methods
		
		#region GetPaged Methods

		/// <summary>
		/// Gets a page of rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the WHERE condition for the rows returned by the query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbArmada objects.</returns>
		public override TList<TbArmada> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			
			// Create the database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_GetPaged", _useStoredProcedure);
			
			// Unique parameter and SQL replacement
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			
			// The where and order-by texts go to the procedure unparsed, so their syntax is
			// entirely the server's to check.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String , whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String , orderBy);
			// start is passed as a page index, not a row offset, so callers asking for the third
			// page of 20 pass 2, not 40.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32 , start);
           	database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32 , pageLength);
			
			IDataReader reader = null;
			TList<TbArmada> rows = new TList<TbArmada>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				// Run the procedure
				if (  transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				// The server already returned one page, so every row it sent is kept.
				Fill(reader, rows, 0, int.MaxValue);
				
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				return rows;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}
		
		#endregion GetPaged Methods
		
		#region GetByPlatNomer
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TBArmada index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_platNomer">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbArmada objects.</returns>
		public override TbArmada GetByPlatNomer(TransactionManager transactionManager, string _platNomer, int start, int pageLength, out int count)
		{
			
			// Create the database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_GetByPlatNomer", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString , _platNomer);
			IDataReader reader = null;
			TList<TbArmada> rows = new TList<TbArmada>();

			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPlatNomer", rows));
				
				// Run the procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				// The primary key allows at most one row, so start and pageLength only matter if
				// they skip that row.
				Fill(reader, rows, start, pageLength);
				count = -1;
					
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPlatNomer", rows));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
				
			}
			
			// More than one row for the same plate means the key is not unique in the source,
			// which is treated as a data error.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion GetByPlatNomer
		
		#region BulkInsert

		/// <summary>
		/// Inserts multiple rows within the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{TbArmada}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbArmada> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
	        // A manager that exists but is not open falls through to the connection-string branch,
	        // so the bulk copy then runs outside the caller's transaction.
	        if (transactionManager != null && transactionManager.IsOpen)
            {
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce check and foreign key constraints,
                // which bulk copy skips by default.
                sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

			// Timeout in seconds; 360 is six minutes for the whole write.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TBArmada";
			
			DataTable dataTable = new DataTable();
			// Column names and types must match the TBArmada table, since the mappings below use
			// the same names on both sides.
			DataColumn PlatNomerColumn = dataTable.Columns.Add("PlatNomer", typeof(System.String));
			PlatNomerColumn.AllowDBNull = false;
			DataColumn JumlahPenumpangColumn = dataTable.Columns.Add("Jumlah_Penumpang", typeof(System.Int32));
			JumlahPenumpangColumn.AllowDBNull = true;
			DataColumn KeteranganColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			KeteranganColumn.AllowDBNull = true;
			DataColumn KernetColumn = dataTable.Columns.Add("Kernet", typeof(System.String));
			KernetColumn.AllowDBNull = true;
			DataColumn BerangkatColumn = dataTable.Columns.Add("Berangkat", typeof(System.Decimal));
			BerangkatColumn.AllowDBNull = true;
			DataColumn PulangColumn = dataTable.Columns.Add("Pulang", typeof(System.Decimal));
			PulangColumn.AllowDBNull = true;
			DataColumn CartertColumn = dataTable.Columns.Add("Cartert", typeof(System.Decimal));
			CartertColumn.AllowDBNull = true;
			sqlBulkCopy.ColumnMappings.Add("PlatNomer", "PlatNomer");
			sqlBulkCopy.ColumnMappings.Add("Jumlah_Penumpang", "Jumlah_Penumpang");
			sqlBulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			sqlBulkCopy.ColumnMappings.Add("Kernet", "Kernet");
			sqlBulkCopy.ColumnMappings.Add("Berangkat", "Berangkat");
			sqlBulkCopy.ColumnMappings.Add("Pulang", "Pulang");
			sqlBulkCopy.ColumnMappings.Add("Cartert", "Cartert");
			foreach (TbArmada entity in entities)
			{
				// Only entities marked Added are copied; modified or deleted entities in the list
				// are ignored and keep their state.
				if (entity.EntityState != TelbeVex.Entities.EntityState.Added)
					continue;
				
				DataRow dataRow = dataTable.NewRow();
				
				//Bind the values to the DataRow
				dataRow["PlatNomer"] = entity.PlatNomer;
				// Nullable values become DBNull explicitly because a DataRow does not accept a
				// null Nullable as a missing value.
				dataRow["Jumlah_Penumpang"] = entity.JumlahPenumpang.HasValue ? (object)entity.JumlahPenumpang.Value : System.DBNull.Value;
				dataRow["Keterangan"] = entity.Keterangan;
				dataRow["Kernet"] = entity.Kernet;
				dataRow["Berangkat"] = entity.Berangkat.HasValue ? (object)entity.Berangkat.Value : System.DBNull.Value;
				dataRow["Pulang"] = entity.Pulang.HasValue ? (object)entity.Pulang.Value : System.DBNull.Value;
				dataRow["Cartert"] = entity.Cartert.HasValue ? (object)entity.Cartert.Value : System.DBNull.Value;
		
				//Add the row to the DataTable
				dataTable.Rows.Add(dataRow);
			}
			
			// All rows are sent in one call; if it throws, no entity is accepted, so the list
			// still shows them as Added.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// After the inserts we need to loop through and mark the entities as not dirty 
			foreach (TbArmada entity in entities)
			{
				if (entity.EntityState != TelbeVex.Entities.EntityState.Added)
					continue;

				// accept changes
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert

		#region Insert Methods

		/// <summary>
		/// Inserts a TelbeVex.Entities.TbArmada object into the datasource using a SQL INSERT statement.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TelbeVex.Entities.TbArmada object.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbArmada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString , entity.PlatNomer);
			// An empty value is sent as DBNull so the column is stored as NULL rather than a
			// default.
			database.AddInParameter(commandWrapper, "@JumlahPenumpang", DbType.Int32 , entity.JumlahPenumpang.HasValue ? (object)entity.JumlahPenumpang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString , entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Kernet", DbType.AnsiString , entity.Kernet);
			database.AddInParameter(commandWrapper, "@Berangkat", DbType.Decimal , entity.Berangkat.HasValue ? (object)entity.Berangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pulang", DbType.Decimal , entity.Pulang.HasValue ? (object)entity.Pulang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cartert", DbType.Decimal , entity.Cartert.HasValue ? (object)entity.Cartert : System.DBNull.Value);
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			
			// The original key is reset to the inserted key so a later Update finds the row under
			// its current plate.
			entity.OriginalPlatNomer = entity.PlatNomer;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value only says whether any row was affected; zero rows gives false
			// without an exception.
			return Convert.ToBoolean(results);
		}
		#endregion Insert Methods
		
		#region Update Methods

		///<summary>
		/// 	Updates an existing row in the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TelbeVex.Entities.TbArmada object.</param>
		/// <remarks>Update based on primary key(s).</remarks>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbArmada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBArmada_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString , entity.PlatNomer);
			// The old plate picks the row to change, so the plate itself can be renamed; it must
			// hold the value read from the database.
			database.AddInParameter(commandWrapper, "@OriginalPlatNomer", DbType.AnsiString , entity.OriginalPlatNomer);
			database.AddInParameter(commandWrapper, "@JumlahPenumpang", DbType.Int32 , entity.JumlahPenumpang.HasValue ? (object)entity.JumlahPenumpang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString , entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Kernet", DbType.AnsiString , entity.Kernet);
			database.AddInParameter(commandWrapper, "@Berangkat", DbType.Decimal , entity.Berangkat.HasValue ? (object)entity.Berangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pulang", DbType.Decimal , entity.Pulang.HasValue ? (object)entity.Pulang : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cartert", DbType.Decimal , entity.Cartert.HasValue ? (object)entity.Cartert : System.DBNull.Value);
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// Tracking stops before the key is reset, because the tracking key is still based
				// on the old plate.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After the update the stored row carries the new plate, so further updates must look
			// it up by that value.
			entity.OriginalPlatNomer = entity.PlatNomer;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods

	}
}
