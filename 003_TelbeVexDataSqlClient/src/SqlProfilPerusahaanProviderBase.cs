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
	/// This class is the base class for any <see cref="ProfilPerusahaanProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlProfilPerusahaanProviderBase : ProfilPerusahaanProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlProfilPerusahaanProviderBase"/> instance.
		/// </summary>
		public SqlProfilPerusahaanProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlProfilPerusahaanProviderBase"/> instance.
		/// </summary>
		public SqlProfilPerusahaanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_namaPerusahaan">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _namaPerusahaan)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_Delete", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@NamaPerusahaan", DbType.AnsiString, _namaPerusahaan);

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
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(ProfilPerusahaan), _namaPerusahaan);
				EntityManager.StopTracking(key);
			}
					
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of ProfilPerusahaan class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of ProfilPerusahaan class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<ProfilPerusahaan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<ProfilPerusahaan>();  // no data
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_Find", _useStoredProcedure);


			//create a temp variable that may/may not be used
			bool searchUsingOR = false;
			
			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			_database.AddInParameter( commandWrapper, "@NamaPerusahaan", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@NoTelpon", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@NoFax", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Email", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Website", DbType.AnsiString, DBNull.Value); 
			_database.AddInParameter( commandWrapper, "@Logo", DbType.Binary, DBNull.Value); 
			
			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if( tok.Trim().StartsWith("nama perusahaan ") || tok.Trim().StartsWith("nama perusahaan=") )
				{
					_database.SetParameterValue(commandWrapper, "@NamaPerusahaan", tok.Trim().Remove(0, 15).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("alamat perusahaan ") || tok.Trim().StartsWith("alamat perusahaan=") )
				{
					_database.SetParameterValue(commandWrapper, "@AlamatPerusahaan", tok.Trim().Remove(0, 17).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("no telpon ") || tok.Trim().StartsWith("no telpon=") )
				{
					_database.SetParameterValue(commandWrapper, "@NoTelpon", tok.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("no fax ") || tok.Trim().StartsWith("no fax=") )
				{
					_database.SetParameterValue(commandWrapper, "@NoFax", tok.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("email ") || tok.Trim().StartsWith("email=") )
				{
					_database.SetParameterValue(commandWrapper, "@Email", tok.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("website ") || tok.Trim().StartsWith("website=") )
				{
					_database.SetParameterValue(commandWrapper, "@Website", tok.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("logo ") || tok.Trim().StartsWith("logo=") )
				{
					_database.SetParameterValue(commandWrapper, "@Logo", tok.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			} 
			
			IDataReader reader = null;
			
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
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

				
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		///	Returns a TList of ProfilPerusahaan class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.  
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of ProfilPerusahaan class objects.</returns>
		public override TList<ProfilPerusahaan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;
			
			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_Find_Dynamic", typeof(ProfilPerusahaanColumn), myparameterIFilterCollection, orderBy, start , pageLength);
			
			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}			
			
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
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

				
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		///	Returns all rows from the ProfilPerusahaan table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of ProfilPerusahaan class objects.</returns>
		public override TList<ProfilPerusahaan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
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

				
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
		/// <returns>A <see cref="TList&lt;ProfilPerusahaan&gt;"/> instance.</returns>
		public override TList<ProfilPerusahaan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_GetPaged", _useStoredProcedure);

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
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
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

				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
		
		#region GetByNamaPerusahaan Methods
		public override ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_GetByNamaPerusahaan", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@NamaPerusahaan", DbType.AnsiString, _namaPerusahaan);

			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNamaPerusahaan", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNamaPerusahaan", rows));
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
		/// Bulk Inserts all newly added records contained within the list to the ProfilPerusahaan table within the provided transaction.
		/// </summary>
		/// <remarks>SqlBulkCopy works with SQL Server only.</remarks>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ProfilPerusahaan> entities)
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
			bulkCopy.DestinationTableName = "ProfilPerusahaan";

			DataTable dataTable = new DataTable();
			
			DataColumn namaPerusahaan = dataTable.Columns.Add("Nama Perusahaan", typeof(string));
			namaPerusahaan.AllowDBNull = false;
			DataColumn alamatPerusahaan = dataTable.Columns.Add("Alamat Perusahaan", typeof(string));
			alamatPerusahaan.AllowDBNull = true;
			DataColumn noTelpon = dataTable.Columns.Add("No Telpon", typeof(string));
			noTelpon.AllowDBNull = true;
			DataColumn noFax = dataTable.Columns.Add("No Fax", typeof(string));
			noFax.AllowDBNull = true;
			DataColumn email = dataTable.Columns.Add("Email", typeof(string));
			email.AllowDBNull = true;
			DataColumn website = dataTable.Columns.Add("Website", typeof(string));
			website.AllowDBNull = true;
			DataColumn logo = dataTable.Columns.Add("Logo", typeof(byte[]));
			logo.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("Nama Perusahaan", "Nama Perusahaan");
			bulkCopy.ColumnMappings.Add("Alamat Perusahaan", "Alamat Perusahaan");
			bulkCopy.ColumnMappings.Add("No Telpon", "No Telpon");
			bulkCopy.ColumnMappings.Add("No Fax", "No Fax");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Website", "Website");
			bulkCopy.ColumnMappings.Add("Logo", "Logo");

			foreach(ProfilPerusahaan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["Nama Perusahaan"] = entity.NamaPerusahaan;
				row["Alamat Perusahaan"] = entity.AlamatPerusahaan;
				row["No Telpon"] = entity.NoTelpon;
				row["No Fax"] = entity.NoFax;
				row["Email"] = entity.Email;
				row["Website"] = entity.Website;
				row["Logo"] = entity.Logo;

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

			foreach (ProfilPerusahaan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a TelbeVex.Entities.ProfilPerusahaan object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, ProfilPerusahaan entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_Insert", _useStoredProcedure);
			_database.AddInParameter( commandWrapper, "@NamaPerusahaan", DbType.AnsiString, entity.NamaPerusahaan);
			_database.AddInParameter( commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, entity.AlamatPerusahaan);
			_database.AddInParameter( commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			_database.AddInParameter( commandWrapper, "@NoFax", DbType.AnsiString, entity.NoFax);
			_database.AddInParameter( commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			_database.AddInParameter( commandWrapper, "@Website", DbType.AnsiString, entity.Website);
			_database.AddInParameter( commandWrapper, "@Logo", DbType.Binary, entity.Logo);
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
			entity.OriginalNamaPerusahaan = entity.NamaPerusahaan;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a TelbeVex.Entities.ProfilPerusahaan object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param> 
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, ProfilPerusahaan entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.ProfilPerusahaan_Update", _useStoredProcedure);


			_database.AddInParameter( commandWrapper, "@NamaPerusahaan", DbType.AnsiString, entity.NamaPerusahaan);
			_database.AddInParameter( commandWrapper, "@OriginalNamaPerusahaan", DbType.AnsiString, entity.OriginalNamaPerusahaan);
			_database.AddInParameter( commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, entity.AlamatPerusahaan);
			_database.AddInParameter( commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			_database.AddInParameter( commandWrapper, "@NoFax", DbType.AnsiString, entity.NoFax);
			_database.AddInParameter( commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			_database.AddInParameter( commandWrapper, "@Website", DbType.AnsiString, entity.Website);
			_database.AddInParameter( commandWrapper, "@Logo", DbType.Binary, entity.Logo);
			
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
	
			entity.OriginalNamaPerusahaan = entity.NamaPerusahaan;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion
	}
}
