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
	/// This class is the base class for any <see cref="TbJenisPenumpangProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlTbJenisPenumpangProviderBase : TbJenisPenumpangProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbJenisPenumpangProviderBase"/> instance.
		/// </summary>
		public SqlTbJenisPenumpangProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbJenisPenumpangProviderBase"/> instance.
		/// </summary>
		public SqlTbJenisPenumpangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_jenis">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _jenis)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Jenis", DbType.AnsiString, _jenis);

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
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbJenisPenumpang), _jenis);
				EntityManager.StopTracking(key);
			}
					
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of TbJenisPenumpang class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of TbJenisPenumpang class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<TbJenisPenumpang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<TbJenisPenumpang>();  // no data
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_Find", _useStoredProcedure);


			//create a temp variable that may/may not be used
			bool searchUsingOR = false;
			
			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			_database.AddInParameter( commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Persentase", DbType.Decimal, DBNull.Value); 
			
			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("jenis ") || tok.Trim().StartsWith("jenis=") )
				{
					_database.SetParameterValue(commandWrapper, "@Jenis", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("persentase ") || tok.Trim().StartsWith("persentase=") )
				{
					_database.SetParameterValue(commandWrapper, "@Persentase", tok.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			} 
			
			IDataReader reader = null;
			
			TList<TbJenisPenumpang> rows = new TList<TbJenisPenumpang>();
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

				
				TbJenisPenumpangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		///	Returns a TList of TbJenisPenumpang class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.  
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of TbJenisPenumpang class objects.</returns>
		public override TList<TbJenisPenumpang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;
			
			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_Find_Dynamic", typeof(TbJenisPenumpangColumn), myparameterIFilterCollection, orderBy, start , pageLength);
			
			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}			
			
			TList<TbJenisPenumpang> rows = new TList<TbJenisPenumpang>();
			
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

				
				TbJenisPenumpangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		///	Returns all rows from the TBJenisPenumpang table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of TbJenisPenumpang class objects.</returns>
		public override TList<TbJenisPenumpang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbJenisPenumpang> rows = new TList<TbJenisPenumpang>();
			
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

				
				TbJenisPenumpangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		/// <returns>A <see cref="TList&lt;TbJenisPenumpang&gt;"/> instance.</returns>
		public override TList<TbJenisPenumpang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_GetPaged", _useStoredProcedure);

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
			TList<TbJenisPenumpang> rows = new TList<TbJenisPenumpang>();
			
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

				TbJenisPenumpangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		
		#region GetByJenis Methods
		public override TbJenisPenumpang GetByJenis(TransactionManager transactionManager, string _jenis, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_GetByJenis", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Jenis", DbType.AnsiString, _jenis);

			IDataReader reader = null;
			TList<TbJenisPenumpang> rows = new TList<TbJenisPenumpang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByJenis", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				TbJenisPenumpangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByJenis", rows));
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
		/// Bulk Inserts all newly added records contained within the list to the TBJenisPenumpang table within the provided transaction.
		/// </summary>
		/// <remarks>SqlBulkCopy works with SQL Server only.</remarks>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJenisPenumpang> entities)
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
			bulkCopy.DestinationTableName = "TBJenisPenumpang";

			DataTable dataTable = new DataTable();
			
			DataColumn jenis = dataTable.Columns.Add("Jenis", typeof(string));
			jenis.AllowDBNull = false;
			DataColumn persentase = dataTable.Columns.Add("Persentase", typeof(decimal));
			persentase.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("Persentase", "Persentase");

			foreach(TbJenisPenumpang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["Jenis"] = entity.Jenis;
				row["Persentase"] = entity.Persentase.HasValue ? (object) entity.Persentase : System.DBNull.Value;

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

			foreach (TbJenisPenumpang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a TelbeVex.Entities.TbJenisPenumpang object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbJenisPenumpang entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			_database.AddInParameter( commandWrapper, "@Persentase", DbType.Decimal, entity.Persentase.HasValue ? (object) entity.Persentase : System.DBNull.Value);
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
			entity.OriginalJenis = entity.Jenis;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a TelbeVex.Entities.TbJenisPenumpang object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param> 
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbJenisPenumpang entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBJenisPenumpang_Update", _useStoredProcedure);


			_database.AddInParameter( commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			_database.AddInParameter( commandWrapper, "@OriginalJenis", DbType.AnsiString, entity.OriginalJenis);
			_database.AddInParameter( commandWrapper, "@Persentase", DbType.Decimal, entity.Persentase.HasValue ? (object) entity.Persentase : System.DBNull.Value);
			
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
	
			entity.OriginalJenis = entity.Jenis;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion
	}
}
