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
	/// This class is the base class for any <see cref="UserProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlUserProviderBase : UserProviderBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlUserProviderBase"/> instance.
		/// </summary>
		public SqlUserProviderBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlUserProviderBase"/> instance.
		/// </summary>
		public SqlUserProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_username">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _username)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Username", DbType.AnsiString, _username);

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
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(User), _username);
				EntityManager.StopTracking(key);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of User class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of User class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<User> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<User>();  // no data

			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_Find", _useStoredProcedure);

			//create a temp variable that may/may not be used
			bool searchUsingOR = false;

			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			_database.AddInParameter( commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Password", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@NamaLengkap", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@AlamatUser", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@NoTelpon", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@NoHp", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Email", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Photo", DbType.Binary, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@Agen", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@NamaAgen", DbType.AnsiString, DBNull.Value);

			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("username ") || tok.Trim().StartsWith("username=") )
				{
					_database.SetParameterValue(commandWrapper, "@Username", tok.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("admin type ") || tok.Trim().StartsWith("admin type=") )
				{
					_database.SetParameterValue(commandWrapper, "@AdminType", tok.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("password ") || tok.Trim().StartsWith("password=") )
				{
					_database.SetParameterValue(commandWrapper, "@Password", tok.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("nama lengkap ") || tok.Trim().StartsWith("nama lengkap=") )
				{
					_database.SetParameterValue(commandWrapper, "@NamaLengkap", tok.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("alamat user ") || tok.Trim().StartsWith("alamat user=") )
				{
					_database.SetParameterValue(commandWrapper, "@AlamatUser", tok.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("no telpon ") || tok.Trim().StartsWith("no telpon=") )
				{
					_database.SetParameterValue(commandWrapper, "@NoTelpon", tok.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("no hp ") || tok.Trim().StartsWith("no hp=") )
				{
					_database.SetParameterValue(commandWrapper, "@NoHp", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("email ") || tok.Trim().StartsWith("email=") )
				{
					_database.SetParameterValue(commandWrapper, "@Email", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("photo ") || tok.Trim().StartsWith("photo=") )
				{
					_database.SetParameterValue(commandWrapper, "@Photo", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("agen ") || tok.Trim().StartsWith("agen=") )
				{
					_database.SetParameterValue(commandWrapper, "@Agen", tok.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("nama agen ") || tok.Trim().StartsWith("nama agen=") )
				{
					_database.SetParameterValue(commandWrapper, "@NamaAgen", tok.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			}

			IDataReader reader = null;

			TList<User> rows = new TList<User>();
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

				UserProviderBaseCore.Fill(reader, rows, start, pageLength);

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
		///	Returns a TList of User class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of User class objects.</returns>
		public override TList<User> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;

			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();

			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_Find_Dynamic", typeof(UserColumn), myparameterIFilterCollection, orderBy, start, pageLength);

			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<User> rows = new TList<User>();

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

				UserProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		///	Returns all rows from the User table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of User class objects.</returns>
		public override TList<User> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<User> rows = new TList<User>();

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

				UserProviderBaseCore.Fill(reader, rows, start, pageLength);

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
		/// <returns>A <see cref="TList&lt;User&gt;"/> instance.</returns>
		public override TList<User> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_GetPaged", _useStoredProcedure);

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
			TList<User> rows = new TList<User>();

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

				UserProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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

		#region GetByUsername Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_username"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.User"/> class.</returns>
		public override User GetByUsername(TransactionManager transactionManager, string _username, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_GetByUsername", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Username", DbType.AnsiString, _username);

			IDataReader reader = null;
			TList<User> rows = new TList<User>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUsername", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				UserProviderBaseCore.Fill(reader, rows, start, pageLength);

				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUsername", rows));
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
		/// Bulk Inserts all newly added records contained within the list to the User table within the provided transaction.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<User> entities)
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
			bulkCopy.DestinationTableName = "User";

			DataTable dataTable = new DataTable();

			DataColumn username = dataTable.Columns.Add("Username", typeof(string));
			username.AllowDBNull = false;
			DataColumn adminType = dataTable.Columns.Add("Admin Type", typeof(string));
			adminType.AllowDBNull = true;
			DataColumn password = dataTable.Columns.Add("Password", typeof(string));
			password.AllowDBNull = true;
			DataColumn namaLengkap = dataTable.Columns.Add("Nama Lengkap", typeof(string));
			namaLengkap.AllowDBNull = true;
			DataColumn alamatUser = dataTable.Columns.Add("Alamat User", typeof(string));
			alamatUser.AllowDBNull = true;
			DataColumn noTelpon = dataTable.Columns.Add("No Telpon", typeof(string));
			noTelpon.AllowDBNull = true;
			DataColumn noHp = dataTable.Columns.Add("No HP", typeof(string));
			noHp.AllowDBNull = true;
			DataColumn email = dataTable.Columns.Add("Email", typeof(string));
			email.AllowDBNull = true;
			DataColumn photo = dataTable.Columns.Add("Photo", typeof(byte[]));
			photo.AllowDBNull = true;
			DataColumn agen = dataTable.Columns.Add("Agen", typeof(string));
			agen.AllowDBNull = true;
			DataColumn namaAgen = dataTable.Columns.Add("Nama Agen", typeof(string));
			namaAgen.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("Username", "Username");
			bulkCopy.ColumnMappings.Add("Admin Type", "Admin Type");
			bulkCopy.ColumnMappings.Add("Password", "Password");
			bulkCopy.ColumnMappings.Add("Nama Lengkap", "Nama Lengkap");
			bulkCopy.ColumnMappings.Add("Alamat User", "Alamat User");
			bulkCopy.ColumnMappings.Add("No Telpon", "No Telpon");
			bulkCopy.ColumnMappings.Add("No HP", "No HP");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Photo", "Photo");
			bulkCopy.ColumnMappings.Add("Agen", "Agen");
			bulkCopy.ColumnMappings.Add("Nama Agen", "Nama Agen");

			foreach(User entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();

				row["Username"] = (object) entity.Username ?? System.DBNull.Value;
				row["Admin Type"] = (object) entity.AdminType ?? System.DBNull.Value;
				row["Password"] = (object) entity.Password ?? System.DBNull.Value;
				row["Nama Lengkap"] = (object) entity.NamaLengkap ?? System.DBNull.Value;
				row["Alamat User"] = (object) entity.AlamatUser ?? System.DBNull.Value;
				row["No Telpon"] = (object) entity.NoTelpon ?? System.DBNull.Value;
				row["No HP"] = (object) entity.NoHp ?? System.DBNull.Value;
				row["Email"] = (object) entity.Email ?? System.DBNull.Value;
				row["Photo"] = (object) entity.Photo ?? System.DBNull.Value;
				row["Agen"] = (object) entity.Agen ?? System.DBNull.Value;
				row["Nama Agen"] = (object) entity.NamaAgen ?? System.DBNull.Value;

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

			foreach (User entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#endregion

		#region Insert Methods

		/// <summary>
		///	Inserts a TelbeVex.Entities.User object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, User entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			_database.AddInParameter( commandWrapper, "@Password", DbType.AnsiString, entity.Password);
			_database.AddInParameter( commandWrapper, "@NamaLengkap", DbType.AnsiString, entity.NamaLengkap);
			_database.AddInParameter( commandWrapper, "@AlamatUser", DbType.AnsiString, entity.AlamatUser);
			_database.AddInParameter( commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			_database.AddInParameter( commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			_database.AddInParameter( commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			_database.AddInParameter( commandWrapper, "@Photo", DbType.Binary, entity.Photo);
			_database.AddInParameter( commandWrapper, "@Agen", DbType.AnsiString, entity.Agen);
			_database.AddInParameter( commandWrapper, "@NamaAgen", DbType.AnsiString, entity.NamaAgen);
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
			entity.OriginalUsername = entity.Username;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		/// <summary>
		///	Updates a TelbeVex.Entities.User object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, User entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.User_Update", _useStoredProcedure);

			_database.AddInParameter( commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			_database.AddInParameter( commandWrapper, "@OriginalUsername", DbType.AnsiString, entity.OriginalUsername);
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			_database.AddInParameter( commandWrapper, "@Password", DbType.AnsiString, entity.Password);
			_database.AddInParameter( commandWrapper, "@NamaLengkap", DbType.AnsiString, entity.NamaLengkap);
			_database.AddInParameter( commandWrapper, "@AlamatUser", DbType.AnsiString, entity.AlamatUser);
			_database.AddInParameter( commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			_database.AddInParameter( commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			_database.AddInParameter( commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			_database.AddInParameter( commandWrapper, "@Photo", DbType.Binary, entity.Photo);
			_database.AddInParameter( commandWrapper, "@Agen", DbType.AnsiString, entity.Agen);
			_database.AddInParameter( commandWrapper, "@NamaAgen", DbType.AnsiString, entity.NamaAgen);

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

			entity.OriginalUsername = entity.Username;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
