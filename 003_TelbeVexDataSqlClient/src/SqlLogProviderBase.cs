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
	/// This class is the base class for any <see cref="LogProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlLogProviderBase : LogProviderBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlLogProviderBase"/> instance.
		/// </summary>
		public SqlLogProviderBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlLogProviderBase"/> instance.
		/// </summary>
		public SqlLogProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_no">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, int _no)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@No", DbType.Int32, _no);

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
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(Log), _no);
				EntityManager.StopTracking(key);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of Log class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of Log class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<Log> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<Log>();  // no data

			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_Find", _useStoredProcedure);

			//create a temp variable that may/may not be used
			bool searchUsingOR = false;

			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			_database.AddInParameter( commandWrapper, "@No", DbType.Int32, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@UserName", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@TanggalLogin", DbType.DateTime, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@TanggalLogout", DbType.DateTime, DBNull.Value);

			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("no ") || tok.Trim().StartsWith("no=") )
				{
					_database.SetParameterValue(commandWrapper, "@No", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("user name ") || tok.Trim().StartsWith("user name=") )
				{
					_database.SetParameterValue(commandWrapper, "@UserName", tok.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("tanggal login ") || tok.Trim().StartsWith("tanggal login=") )
				{
					_database.SetParameterValue(commandWrapper, "@TanggalLogin", tok.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("tanggal logout ") || tok.Trim().StartsWith("tanggal logout=") )
				{
					_database.SetParameterValue(commandWrapper, "@TanggalLogout", tok.Trim().Remove(0, 14).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			}

			IDataReader reader = null;

			TList<Log> rows = new TList<Log>();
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

				LogProviderBaseCore.Fill(reader, rows, start, pageLength);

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
		///	Returns a TList of Log class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of Log class objects.</returns>
		public override TList<Log> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;

			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();

			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_Find_Dynamic", typeof(LogColumn), myparameterIFilterCollection, orderBy, start, pageLength);

			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<Log> rows = new TList<Log>();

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

				LogProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		///	Returns all rows from the Log table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of Log class objects.</returns>
		public override TList<Log> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<Log> rows = new TList<Log>();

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

				LogProviderBaseCore.Fill(reader, rows, start, pageLength);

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
		/// <returns>A <see cref="TList&lt;Log&gt;"/> instance.</returns>
		public override TList<Log> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_GetPaged", _useStoredProcedure);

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
			TList<Log> rows = new TList<Log>();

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

				LogProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region GetByNo Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_no"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.Log"/> class.</returns>
		public override Log GetByNo(TransactionManager transactionManager, int _no, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_GetByNo", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@No", DbType.Int32, _no);

			IDataReader reader = null;
			TList<Log> rows = new TList<Log>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNo", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				LogProviderBaseCore.Fill(reader, rows, start, pageLength);

				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNo", rows));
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
		/// Bulk Inserts all newly added records contained within the list to the Log table within the provided transaction.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Log> entities)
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
			bulkCopy.DestinationTableName = "Log";

			DataTable dataTable = new DataTable();

			// No is an identity column: the server assigns it, so it is not copied.
			DataColumn userName = dataTable.Columns.Add("User Name", typeof(string));
			userName.AllowDBNull = true;
			DataColumn tanggalLogin = dataTable.Columns.Add("Tanggal Login", typeof(DateTime));
			tanggalLogin.AllowDBNull = true;
			DataColumn tanggalLogout = dataTable.Columns.Add("Tanggal Logout", typeof(DateTime));
			tanggalLogout.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("User Name", "User Name");
			bulkCopy.ColumnMappings.Add("Tanggal Login", "Tanggal Login");
			bulkCopy.ColumnMappings.Add("Tanggal Logout", "Tanggal Logout");

			foreach(Log entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();

				row["User Name"] = (object) entity.UserName ?? System.DBNull.Value;
				row["Tanggal Login"] = entity.TanggalLogin.HasValue ? (object) entity.TanggalLogin : System.DBNull.Value;
				row["Tanggal Logout"] = entity.TanggalLogout.HasValue ? (object) entity.TanggalLogout : System.DBNull.Value;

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

			foreach (Log entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#endregion

		#region Insert Methods

		/// <summary>
		///	Inserts a TelbeVex.Entities.Log object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Log entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@UserName", DbType.AnsiString, entity.UserName);
			_database.AddInParameter( commandWrapper, "@TanggalLogin", DbType.DateTime, entity.TanggalLogin.HasValue ? (object) entity.TanggalLogin : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@TanggalLogout", DbType.DateTime, entity.TanggalLogout.HasValue ? (object) entity.TanggalLogout : System.DBNull.Value);
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The command returns the No the server assigned to the new row as its only value.
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				if( reader.Read() )
				{
					entity.No = reader.GetInt32(0);
					results = 1;
				}
			}
			finally
			{
				if (reader != null) reader.Close();
			}


			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		/// <summary>
		///	Updates a TelbeVex.Entities.Log object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Log entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.Log_Update", _useStoredProcedure);

			_database.AddInParameter( commandWrapper, "@No", DbType.Int32, entity.No);
			_database.AddInParameter( commandWrapper, "@UserName", DbType.AnsiString, entity.UserName);
			_database.AddInParameter( commandWrapper, "@TanggalLogin", DbType.DateTime, entity.TanggalLogin.HasValue ? (object) entity.TanggalLogin : System.DBNull.Value);
			_database.AddInParameter( commandWrapper, "@TanggalLogout", DbType.DateTime, entity.TanggalLogout.HasValue ? (object) entity.TanggalLogout : System.DBNull.Value);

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


			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
