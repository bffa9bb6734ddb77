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
	/// This class is the base class for any <see cref="TbAgenProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlTbAgenProviderBase : TbAgenProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbAgenProviderBase"/> instance.
		/// </summary>
		public SqlTbAgenProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbAgenProviderBase"/> instance.
		/// </summary>
		public SqlTbAgenProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_idAgen">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idAgen)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@IdAgen", DbType.AnsiString, _idAgen);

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
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbAgen), _idAgen);
				EntityManager.StopTracking(key);
			}
					
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of TbAgen class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of TbAgen class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<TbAgen> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<TbAgen>();  // no data
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_Find", _useStoredProcedure);


			//create a temp variable that may/may not be used
			bool searchUsingOR = false;
			
			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			_database.AddInParameter( commandWrapper, "@IdAgen", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Kota", DbType.AnsiString, DBNull.Value); 
			
			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("idagen ") || tok.Trim().StartsWith("idagen=") )
				{
					_database.SetParameterValue(commandWrapper, "@IdAgen", tok.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("nama ") || tok.Trim().StartsWith("nama=") )
				{
					_database.SetParameterValue(commandWrapper, "@Nama", tok.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("kota ") || tok.Trim().StartsWith("kota=") )
				{
					_database.SetParameterValue(commandWrapper, "@Kota", tok.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			} 
			
			IDataReader reader = null;
			
			TList<TbAgen> rows = new TList<TbAgen>();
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

				
				TbAgenProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		///	Returns a TList of TbAgen class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.  
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of TbAgen class objects.</returns>
		public override TList<TbAgen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;
			
			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_Find_Dynamic", typeof(TbAgenColumn), myparameterIFilterCollection, orderBy, start , pageLength);
			
			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}			
			
			TList<TbAgen> rows = new TList<TbAgen>();
			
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

				
				TbAgenProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		///	Returns all rows from the TBAgen table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of TbAgen class objects.</returns>
		public override TList<TbAgen> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbAgen> rows = new TList<TbAgen>();
			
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

				
				TbAgenProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		/// <returns>A <see cref="TList&lt;TbAgen&gt;"/> instance.</returns>
		public override TList<TbAgen> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_GetPaged", _useStoredProcedure);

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
			TList<TbAgen> rows = new TList<TbAgen>();
			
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

				TbAgenProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		
		#region GetByIdAgen Methods
		public override TbAgen GetByIdAgen(TransactionManager transactionManager, string _idAgen, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_GetByIdAgen", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@IdAgen", DbType.AnsiString, _idAgen);

			IDataReader reader = null;
			TList<TbAgen> rows = new TList<TbAgen>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAgen", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				TbAgenProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAgen", rows));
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
		/// Bulk Inserts all newly added records contained within the list to the TBAgen table within the provided transaction.
		/// </summary>
		/// <remarks>SqlBulkCopy works with SQL Server only.</remarks>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAgen> entities)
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
			bulkCopy.DestinationTableName = "TBAgen";

			DataTable dataTable = new DataTable();
			
			DataColumn idAgen = dataTable.Columns.Add("IDAgen", typeof(string));
			idAgen.AllowDBNull = false;
			DataColumn nama = dataTable.Columns.Add("Nama", typeof(string));
			nama.AllowDBNull = true;
			DataColumn kota = dataTable.Columns.Add("Kota", typeof(string));
			kota.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IDAgen", "IDAgen");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("Kota", "Kota");

			foreach(TbAgen entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["IDAgen"] = entity.IdAgen;
				row["Nama"] = entity.Nama;
				row["Kota"] = entity.Kota;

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

			foreach (TbAgen entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a TelbeVex.Entities.TbAgen object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAgen entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@IdAgen", DbType.AnsiString, entity.IdAgen);
			_database.AddInParameter( commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			_database.AddInParameter( commandWrapper, "@Kota", DbType.AnsiString, entity.Kota);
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
			entity.OriginalIdAgen = entity.IdAgen;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a TelbeVex.Entities.TbAgen object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param> 
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbAgen entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TBAgen_Update", _useStoredProcedure);


			_database.AddInParameter( commandWrapper, "@IdAgen", DbType.AnsiString, entity.IdAgen);
			_database.AddInParameter( commandWrapper, "@OriginalIdAgen", DbType.AnsiString, entity.OriginalIdAgen);
			_database.AddInParameter( commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			_database.AddInParameter( commandWrapper, "@Kota", DbType.AnsiString, entity.Kota);
			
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
	
			entity.OriginalIdAgen = entity.IdAgen;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion
	}
}
