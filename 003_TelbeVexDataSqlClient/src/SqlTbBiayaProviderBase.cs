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
	/// This class is the base class for any <see cref="TbBiayaProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlTbBiayaProviderBase : TbBiayaProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbBiayaProviderBase"/> instance.
		/// </summary>
		public SqlTbBiayaProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbBiayaProviderBase"/> instance.
		/// </summary>
		public SqlTbBiayaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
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
		/// <param name="_idTrx">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			
			if( DataRepository.Provider.EnableEntityTracking )
			{
				//Stop tracking the item that was deleted
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbBiaya), _idTrx);
				EntityManager.StopTracking(key);
			}
					
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of TbBiaya class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of TbBiaya class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<TbBiaya> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<TbBiaya>();  // no data
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_Find", _useStoredProcedure);


			//create a temp variable that may/may not be used
			bool searchUsingOR = false;
			
			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			_database.AddInParameter( commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Nominal", DbType.Decimal, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Penerima", DbType.AnsiString, DBNull.Value); 
			
			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("idtrx ") || tok.Trim().StartsWith("idtrx=") )
				{
					_database.SetParameterValue(commandWrapper, "@IdTrx", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("tanggal ") || tok.Trim().StartsWith("tanggal=") )
				{
					_database.SetParameterValue(commandWrapper, "@Tanggal", tok.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("nominal ") || tok.Trim().StartsWith("nominal=") )
				{
					_database.SetParameterValue(commandWrapper, "@Nominal", tok.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("keterangan ") || tok.Trim().StartsWith("keterangan=") )
				{
					_database.SetParameterValue(commandWrapper, "@Keterangan", tok.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("penerima ") || tok.Trim().StartsWith("penerima=") )
				{
					_database.SetParameterValue(commandWrapper, "@Penerima", tok.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			} 
			
			IDataReader reader = null;
			
			TList<TbBiaya> rows = new TList<TbBiaya>();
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

				
				TbBiayaProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		
		/// <summary>
		///	Returns a TList of TbBiaya class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.  
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of TbBiaya class objects.</returns>
		public override TList<TbBiaya> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;
			
			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_Find_Dynamic", typeof(TbBiayaColumn), myparameterIFilterCollection, orderBy, start , pageLength);
			
			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}			
			
			TList<TbBiaya> rows = new TList<TbBiaya>();
			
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

				
				TbBiayaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		///	Returns all rows from the TBBiaya table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of TbBiaya class objects.</returns>
		public override TList<TbBiaya> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbBiaya> rows = new TList<TbBiaya>();
			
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

				
				TbBiayaProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		/// <returns>A <see cref="TList&lt;TbBiaya&gt;"/> instance.</returns>
		public override TList<TbBiaya> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX,
					SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			_database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			_database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			_database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			_database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbBiaya> rows = new TList<TbBiaya>();
			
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

				TbBiayaProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		
		#region GetByIdTrx Methods
		public override TbBiaya GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_GetByIdTrx", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

			IDataReader reader = null;
			TList<TbBiaya> rows = new TList<TbBiaya>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				TbBiayaProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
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
		/// Bulk Inserts all newly added records contained within the list to the TBBiaya table within the provided transaction.
		/// </summary>
		/// <remarks>SqlBulkCopy works with SQL Server only.</remarks>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbBiaya> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection con = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBBiaya";

			DataTable dataTable = new DataTable();
			
			DataColumn idTrx = dataTable.Columns.Add("IDTrx", typeof(string));
			idTrx.AllowDBNull = false;
			DataColumn tanggal = dataTable.Columns.Add("Tanggal", typeof(DateTime));
			tanggal.AllowDBNull = true;
			DataColumn nominal = dataTable.Columns.Add("Nominal", typeof(decimal));
			nominal.AllowDBNull = true;
			DataColumn keterangan = dataTable.Columns.Add("Keterangan", typeof(string));
			keterangan.AllowDBNull = true;
			DataColumn penerima = dataTable.Columns.Add("Penerima", typeof(string));
			penerima.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Nominal", "Nominal");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Penerima", "Penerima");

			foreach(TbBiaya entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["IDTrx"] = entity.IdTrx;
				row["Tanggal"] = entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value;
				row["Nominal"] = entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value;
				row["Keterangan"] = entity.Keterangan;
				row["Penerima"] = entity.Penerima;

				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (TbBiaya entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a TelbeVex.Entities.TbBiaya object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbBiaya entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			_database.AddInParameter( commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			_database.AddInParameter( commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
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
			entity.OriginalIdTrx = entity.IdTrx;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a TelbeVex.Entities.TbBiaya object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param> 
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbBiaya entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBBiaya_Update", _useStoredProcedure);


			_database.AddInParameter( commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			_database.AddInParameter( commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			_database.AddInParameter( commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			_database.AddInParameter( commandWrapper, "@Penerima", DbType.AnsiString, entity.Penerima);
			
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
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
	
			entity.OriginalIdTrx = entity.IdTrx;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion
	}
}
