#region Using Directives

using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using System.Data.SqlClient;

using TelbeVex.Entities;

using TelbeVex.Data;
using TelbeVex.Data.Bases;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbKasDitanganProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlTbKasDitanganProviderBase : TbKasDitanganProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbKasDitanganProviderBase"/> instance.
		/// </summary>
		public SqlTbKasDitanganProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbKasDitanganProviderBase"/> instance.
		/// </summary>
		public SqlTbKasDitanganProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The parameterless constructor leaves these unset. ConnectionString must be assigned
			// before any data method is called.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties
		
		private string _connectionString;
        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		private bool _useStoredProcedure;
        /// <summary>
        /// Gets or sets whether to use stored procedures.
        /// </summary>
        /// <value>The use stored procedure.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		private string _providerInvariantName;
        /// <summary>
        /// Gets or sets the name of the provider invariant.
        /// </summary>
        /// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idtransaksi)
		{
			// Each call builds a fresh database object from ConnectionString, so a change to the
			// property applies from the next call onward.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Idtransaksi", DbType.AnsiString, _idtransaksi);

			// The requesting event fires after all parameters are added, so handlers see the
			// complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// Without a transaction manager, the command runs on its own connection to the
			// database.
			if (transactionManager != null)
			{
				// If execution throws, tracking is not cleared and OnDataRequested is not raised.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			
			if( DataRepository.Provider.EnableEntityTracking )
			{
				//Stop tracking the item that was deleted
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbKasDitangan), _idtransaksi);
				EntityManager.StopTracking(key);
			}
					
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// Any non-zero affected-row count gives true, and zero gives false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of TbKasDitangan class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of TbKasDitangan class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<TbKasDitangan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<TbKasDitangan>();  // no data
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_Find", _useStoredProcedure);


			//create a temp variable that may/may not be used
			bool searchUsingOR = false;
			
			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every column parameter starts as DBNull, and only columns named in the clause get a
			// value.
			_database.AddInParameter( commandWrapper, "@Idtransaksi", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Debet", DbType.Decimal, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Kredit", DbType.Decimal, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Penerima", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@NamaUser", DbType.AnsiString, DBNull.Value); 
			
			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("idtransaksi ") || tok.Trim().StartsWith("idtransaksi=") )
				{
					// Each Remove count is the length of the column name. For example, "debet =
					// '500'" becomes " = '500'", then "= '500'", then "'500'", and finally "500".
					_database.SetParameterValue(commandWrapper, "@Idtransaksi", tok.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("tanggal ") || tok.Trim().StartsWith("tanggal=") )
				{
					_database.SetParameterValue(commandWrapper, "@Tanggal", tok.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("debet ") || tok.Trim().StartsWith("debet=") )
				{
					_database.SetParameterValue(commandWrapper, "@Debet", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("kredit ") || tok.Trim().StartsWith("kredit=") )
				{
					_database.SetParameterValue(commandWrapper, "@Kredit", tok.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("keterangan ") || tok.Trim().StartsWith("keterangan=") )
				{
					_database.SetParameterValue(commandWrapper, "@Keterangan", tok.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("penerima ") || tok.Trim().StartsWith("penerima=") )
				{
					_database.SetParameterValue(commandWrapper, "@Penerima", tok.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("namauser ") || tok.Trim().StartsWith("namauser=") )
				{
					_database.SetParameterValue(commandWrapper, "@NamaUser", tok.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// Any token that names no known column aborts the whole call, so an
					// unsupported condition is never silently dropped.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			} 
			
			IDataReader reader = null;
			
			TList<TbKasDitangan> rows = new TList<TbKasDitangan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				// Paging is done by skipping rows on the client. The count stays -1 unless a
				// second result set supplies the total.
				TbKasDitanganProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// The total count, when present, is the first column of the first row of the
				// second result set.
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when filling or reading the count throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Returns a TList of TbKasDitangan class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.  
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of TbKasDitangan class objects.</returns>
		public override TList<TbKasDitangan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;
			
			// A null filter is treated as an empty collection, so the command runs without filter
			// parameters.
			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			// Paging is handed to the command builder together with start and pageLength, which is
			// why Fill below keeps every row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_Find_Dynamic", typeof(TbKasDitanganColumn), myparameterIFilterCollection, orderBy, start , pageLength);
			
			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}			
			
			TList<TbKasDitangan> rows = new TList<TbKasDitangan>();
			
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
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				// The dynamic command has already been paged by the builder, so Fill takes every
				// row it returns.
				TbKasDitanganProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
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
	
		#region GetAll Methods
		
		/// <summary>
		///	Returns all rows from the TBKasDitangan table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of TbKasDitangan class objects.</returns>
		public override TList<TbKasDitangan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbKasDitangan> rows = new TList<TbKasDitangan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				// Paging is done by skipping rows on the client. The count is -1 unless the
				// command returns a second result set with the total.
				TbKasDitanganProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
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
		#endregion
		
		#region GetPaged Methods
		
		/// <summary>
		///	Retrieves a page of rows from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause in a Sql statement.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause in a Sql statement.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;TbKasDitangan&gt;"/> instance.</returns>
		public override TList<TbKasDitangan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands, this appends 8 hex characters from a new GUID to the
				// page-index placeholder, so each call uses its own name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX,
					SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			_database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			_database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			_database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			_database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbKasDitangan> rows = new TList<TbKasDitangan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				// The command already applies start and pageLength as page index and size, so
				// every returned row is kept here.
				TbKasDitanganProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// This is the fallback total in case the command returns no second result set with
				// a count.
				count = rows.Count;

				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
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

			return rows;
		}
			#endregion
		
		#region GetByIdtransaksi Methods
		public override TbKasDitangan GetByIdtransaksi(TransactionManager transactionManager, string _idtransaksi, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_GetByIdtransaksi", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Idtransaksi", DbType.AnsiString, _idtransaksi);

			IDataReader reader = null;
			TList<TbKasDitangan> rows = new TList<TbKasDitangan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtransaksi", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				// Paging arguments still apply, but with a unique key at most one row is expected.
				TbKasDitanganProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtransaksi", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key is expected to be unique. More than one row throws, and no row returns null
			// instead of throwing.
			if ( rows.Count > 1 )
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			else if ( rows.Count == 1 )
				return rows[0];
			else
				return null;
		}
		#endregion
	
		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk Inserts all newly added records contained within the list to the TBKasDitangan table within the provided transaction.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbKasDitangan> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			// A manager that exists but is not open falls through to a separate connection, so the
			// copy then runs outside its transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection con = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// The copy must use the transaction's own connection and transaction, or it would
				// not take part in the open transaction.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBKasDitangan";

			DataTable dataTable = new DataTable();
			
			// These column names must match the destination table, because the mappings below pair
			// them by name.
			DataColumn idtransaksi = dataTable.Columns.Add("idtransaksi", typeof(string));
			idtransaksi.AllowDBNull = false;
			DataColumn tanggal = dataTable.Columns.Add("tanggal", typeof(DateTime));
			tanggal.AllowDBNull = true;
			DataColumn debet = dataTable.Columns.Add("debet", typeof(decimal));
			debet.AllowDBNull = true;
			DataColumn kredit = dataTable.Columns.Add("kredit", typeof(decimal));
			kredit.AllowDBNull = true;
			DataColumn keterangan = dataTable.Columns.Add("keterangan", typeof(string));
			keterangan.AllowDBNull = true;
			DataColumn Penerima = dataTable.Columns.Add("Penerima", typeof(string));
			Penerima.AllowDBNull = true;
			DataColumn NamaUser = dataTable.Columns.Add("NamaUser", typeof(string));
			NamaUser.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("idtransaksi", "idtransaksi");
			bulkCopy.ColumnMappings.Add("tanggal", "tanggal");
			bulkCopy.ColumnMappings.Add("debet", "debet");
			bulkCopy.ColumnMappings.Add("kredit", "kredit");
			bulkCopy.ColumnMappings.Add("keterangan", "keterangan");
			bulkCopy.ColumnMappings.Add("Penerima", "Penerima");
			bulkCopy.ColumnMappings.Add("NamaUser", "NamaUser");

			foreach(TbKasDitangan entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities are left alone.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["idtransaksi"] = entity.Idtransaksi;
				// A missing nullable value is written as DBNull, because a DataRow cannot store a
				// null Nullable.
				row["tanggal"] = entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value;
				row["debet"] = entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value;
				row["kredit"] = entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value;
				row["keterangan"] = entity.Keterangan;
				row["Penerima"] = entity.Penerima;
				row["NamaUser"] = entity.NamaUser;

				dataTable.Rows.Add(row);
			}
			
			try
			{
				// If this throws, the loop below never runs, so the entities stay Added and can be
				// retried.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// The second pass must pick out exactly the rows that were copied, so it repeats the
			// Added test before AcceptChanges clears that state.
			foreach (TbKasDitangan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a TelbeVex.Entities.TbKasDitangan object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbKasDitangan entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			_database.AddInParameter( commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Debet", DbType.Decimal, entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Kredit", DbType.Decimal, entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			_database.AddInParameter( commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
			_database.AddInParameter( commandWrapper, "@NamaUser", DbType.AnsiString, entity.NamaUser);
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			// Recording the stored key as the original lets a later Update locate this row even if
			// Idtransaksi changes afterwards.
			entity.OriginalIdtransaksi = entity.Idtransaksi;
			
			// This runs whatever the affected-row count is, so an insert that touched no rows
			// still marks the entity as unchanged.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a TelbeVex.Entities.TbKasDitangan object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param> 
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbKasDitangan entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBKasDitangan_Update", _useStoredProcedure);


			_database.AddInParameter( commandWrapper, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			// The row is found by the key it had when it was loaded or saved, so Idtransaksi
			// itself can be changed by this update.
			_database.AddInParameter( commandWrapper, "@OriginalIdtransaksi", DbType.AnsiString, entity.OriginalIdtransaksi);
			_database.AddInParameter( commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Debet", DbType.Decimal, entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Kredit", DbType.Decimal, entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			_database.AddInParameter( commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
			_database.AddInParameter( commandWrapper, "@NamaUser", DbType.AnsiString, entity.NamaUser);
			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if (transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);	
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database,commandWrapper);
			}
			
			//If we are tracking this item then clear the item from the tracking service
			if( DataRepository.Provider.EnableEntityTracking )
			{
				// Tracking is dropped before the original key is reset, so the stale entry is
				// removed under the key it was tracked with.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
	
			// After saving, the current key becomes the original, so the next update targets the
			// row as it now stands.
			entity.OriginalIdtransaksi = entity.Idtransaksi;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion
	}
}
