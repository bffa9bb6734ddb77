#region Using Directives
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;


using TelbeVex.Data.Bases;
using TelbeVex.Entities;
#endregion Using Directives
	
namespace TelbeVex.Data.SqlClient
{

	///<summary>
	///This class is the SQL Server implementation of the DAL interface which
	///allows you to create/read/update/delete/find <see cref='TbManifestDetil'/> objects
	///in a SQL Server database.
	///</summary>
	public abstract class SqlTbManifestDetilProviderBase : TbManifestDetilProviderBase
	{
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbManifestDetilProviderBase"/> class.
		/// </summary>
		public SqlTbManifestDetilProviderBase() : base ()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbManifestDetilProviderBase"/> class with the specified settings.
		/// </summary>
		public SqlTbManifestDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base() 
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the SQL connection string used by the application when connecting to the database.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether stored procedures are used by the provider.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}

		#endregion
		
		#region Delete Methods
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifestDetil">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idManifestDetil)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command runs as the stored procedure or as equivalent text, according to
			// _useStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdManifestDetil", DbType.AnsiString, _idManifestDetil);

			// The requesting and requested events fire around the execution, letting listeners
			// inspect or change the command before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			string key = null;
			int results = 0;
			// A transaction manager, when given, runs the command inside its open transaction;
			// otherwise the command runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			
			// The tracking key is built from the id that was passed in, whether or not a row was
			// actually deleted.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				key = EntityLocator.ConstructKeyFromPkItems(typeof(TbManifestDetil), _idManifestDetil);
				EntityManager.StopTracking(key);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			commandWrapper = null;
			// Any non-zero affected-row count gives true; deleting a missing key returns false
			// rather than throwing.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Find Methods
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specified the where clause.</param>
		/// <param name="start">None.</param>
		/// <param name="pageLength">None.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>Finds based on one or more fields.</remarks>
		/// <returns>Returns a typed collection of TbManifestDetil objects.</returns>
		public override TList<TbManifestDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means no total was returned: it stays -1 when the result has no second result set
			// or that set has no row.
			count = -1;
			
			// Any where clause containing a semicolon is rejected without touching the database:
			// the caller gets an empty list and count stays -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbManifestDetil>();			
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			
			// The search switches to OR mode when " OR " appears anywhere after the first
			// character. Mixing AND and OR in one clause still produces a single mode for every
			// condition.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
				
			// Every filter parameter starts as DBNull, which is its value when the clause does not
			// name that field. Only fields named in the clause receive a value.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdManifestDetil", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Servise", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaService", DbType.Decimal, DBNull.Value);
			

			// Only upper-case " AND " and " OR " separate conditions, because Replace is
			// case-sensitive. A lower-case "and" stays inside one condition and becomes part of
			// that field's value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lower-cased before splitting, so both field names and the values
			// passed to the parameters arrive in lower case.
			string[] conditions = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			char[] equalDelimiter = {'='};
			char[] quoteDelimiter = {'\''};
			
			foreach(string condition in conditions)
			{
				// Each field name is matched only when followed by a space or "=", so "idmanifest
				// " never matches "idmanifestdetil" and "harga " never matches "hargaservice". The
				// order of the checks therefore does not decide which field wins.
				if (condition.Trim().StartsWith("idmanifestdetil ") || condition.Trim().StartsWith("idmanifestdetil="))
				{
					// Remove(0, 15) drops the 15-character field name. For example,
					// "idmanifestdetil = 'md01'" becomes "= 'md01'", then "'md01'", then md01.
					// Each branch below removes its own field name's length in the same way, so
					// the count must be changed if a name is renamed.
					database.SetParameterValue(commandWrapper, "@IdManifestDetil", condition.Trim().Remove(0, 15).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("idmanifest ") || condition.Trim().StartsWith("idmanifest="))
				{
					database.SetParameterValue(commandWrapper, "@IdManifest", condition.Trim().Remove(0, 10).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("idtransaksi ") || condition.Trim().StartsWith("idtransaksi="))
				{
					database.SetParameterValue(commandWrapper, "@IdTransaksi", condition.Trim().Remove(0, 11).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("nama ") || condition.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", condition.Trim().Remove(0, 4).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("alamat_jemput ") || condition.Trim().StartsWith("alamat_jemput="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatJemput", condition.Trim().Remove(0, 13).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("alamat_antar ") || condition.Trim().StartsWith("alamat_antar="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatAntar", condition.Trim().Remove(0, 12).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("no_hp ") || condition.Trim().StartsWith("no_hp="))
				{
					database.SetParameterValue(commandWrapper, "@NoHp", condition.Trim().Remove(0, 5).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("jumlah ") || condition.Trim().StartsWith("jumlah="))
				{
					// The numeric fields receive the trimmed text, not a decimal; the conversion
					// is left to the parameter and the database.
					database.SetParameterValue(commandWrapper, "@Jumlah", condition.Trim().Remove(0, 6).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("harga ") || condition.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(commandWrapper, "@Harga", condition.Trim().Remove(0, 5).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("gajisupir ") || condition.Trim().StartsWith("gajisupir="))
				{
					database.SetParameterValue(commandWrapper, "@GajiSupir", condition.Trim().Remove(0, 9).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("cabang ") || condition.Trim().StartsWith("cabang="))
				{
					database.SetParameterValue(commandWrapper, "@Cabang", condition.Trim().Remove(0, 6).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("servise ") || condition.Trim().StartsWith("servise="))
				{
					database.SetParameterValue(commandWrapper, "@Servise", condition.Trim().Remove(0, 7).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				if (condition.Trim().StartsWith("hargaservice ") || condition.Trim().StartsWith("hargaservice="))
				{
					database.SetParameterValue(commandWrapper, "@HargaService", condition.Trim().Remove(0, 12).Trim().TrimStart(equalDelimiter).Trim().Trim(quoteDelimiter));
					continue;
				}
				
				// Any condition that names none of the known fields aborts the whole call before
				// the query runs.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}
			
			IDataReader reader = null;
			TList<TbManifestDetil> rows = new TList<TbManifestDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}
					
					
				// Paging is applied on the client while reading, using start and pageLength, not
				// by the query itself.
				Fill(reader, rows, start, pageLength);
				
				// A second result set, when present, carries the total row count in its first
				// column, and that total replaces the default.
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
				// The reader is closed even when Fill or the count read throws, so the connection
				// is released.
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return rows;	
		}
		
		/// <summary>
		/// Find With Dynamic Where Parameters and Parameter Collection
		/// </summary>
		public override TList<TbManifestDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region Find Using Dynamic SQL
			// declare the list parameters collection
			SqlFilterParameterCollection  list = null;
			
			// if we have no list, create a new list to use here
			if (parameters == null)
				list = new SqlFilterParameterCollection();
			else
				list = parameters.GetParameters();
					
			// instanciate the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// create a wrapper for the database
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_Find_Dynamic", typeof(TbManifestDetilColumn), list, orderBy, start, pageLength);
			
			// Parameters are added in the list's order under the names given by each filter item,
			// and must match the names used when the command text was built.
			for (int i = 0; i < list.Count; i++)
			{
				SqlFilterParameter item = list[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
	
			TList<TbManifestDetil> entities = new TList<TbManifestDetil>();
			IDataReader reader = null;
	
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entities));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);					
				}
					
				Fill(reader, entities, 0, int.MaxValue);
				// This falls back to the page's row count when no total is returned.
				count = entities.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entities));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return entities;
			#endregion
		}
		#endregion

		#region Get Methods

		///<summary>
		///	Gets All rows from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// GetAll methods are mainly used by the application for populating lists, like a dropdown list.
		/// For example, this method can be used to populate a dropdown based on the CountryID and CountryName
		/// columns, then the dropdown can be bound to the resultset returned from this method.
		/// 0 = disable paging (All records are returned.).
		/// 1 = First Page
		/// </remarks>
		///<returns>Returns a typed collection of TbManifestDetil objects.</returns>
		public override TList<TbManifestDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_Get_List", _useStoredProcedure);

			IDataReader reader = null;			
			TList<TbManifestDetil> tmp = new TList<TbManifestDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}
					
					
				// When no second result set carries a total, count stays -1, unlike GetPaged,
				// which falls back to the page's row count.
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return tmp;					
		}
		
		/// <summary>
		/// Gets a page of data from the datasource by executing the specified Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A string containing a valid SQL where clause.</param>
		/// <param name="orderBy">A string containing a valid SQL order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// GetPaged methods are mainly used by the DataGrid in the code part.
		/// They can be used to get the a new page of data when paging with the grid.
		/// 0 = disable paging (All records are returned.).
		/// 1 = First Page
		/// </remarks>
		///<returns>Returns a typed collection of TbManifestDetil objects.</returns>		
		public override TList<TbManifestDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_GetPaged", _useStoredProcedure);
			
			// In text mode, the page-index token in the command text gets a random eight-character
			// suffix. Each call thus uses its own name for it instead of the shared one.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			// The where and order-by strings are passed to the paging command as Unicode text, not
			// split into parameters like Find does.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbManifestDetil> rows = new TList<TbManifestDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}
							
				// The server returns only the requested page, so every returned row is kept.
				Fill(reader, rows, 0, int.MaxValue);
				// This is the fallback total when the command returns no count result set.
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
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_T_BManifestDetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifestDetil">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public override TbManifestDetil GetByIdManifestDetil(TransactionManager transactionManager, string _idManifestDetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_GetByIdManifestDetil", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdManifestDetil", DbType.AnsiString, _idManifestDetil);
			IDataReader reader = null;			
			TList<TbManifestDetil> tmp = new TList<TbManifestDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdManifestDetil", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}
					
					
				// Two or more rows for the same key fall through to the DataException below. No
				// row returns null, and exactly one row returns that row.
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdManifestDetil", tmp));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}


			// Only the rows kept by Fill after start and pageLength are counted here. A page that
			// skips the row therefore also yields null.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
									
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		///	Bulk Inserts a list of Objects Inserts.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List<TbManifestDetil></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbManifestDetil> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the bulk copy join its connection and transaction,
			// so the rows commit or roll back with the rest of that unit of work. Otherwise the
			// bulk copy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table check constraints during the
				// copy, which a bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The value is in seconds, six minutes per WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBManifestDetil";
			
			DataTable dataTable = new DataTable();
			DataColumn IDManifestDetilColumn = dataTable.Columns.Add("IDManifestDetil", typeof(string));
			// Only the key column rejects nulls in the staging table, so a row without an id fails
			// while it is being added, before anything is sent.
			IDManifestDetilColumn.AllowDBNull = false;			
			DataColumn IDManifestColumn = dataTable.Columns.Add("IDManifest", typeof(string));
			IDManifestColumn.AllowDBNull = true;			
			DataColumn IDTransaksiColumn = dataTable.Columns.Add("IDTransaksi", typeof(string));
			IDTransaksiColumn.AllowDBNull = true;			
			DataColumn NamaColumn = dataTable.Columns.Add("Nama", typeof(string));
			NamaColumn.AllowDBNull = true;			
			DataColumn Alamat_JemputColumn = dataTable.Columns.Add("Alamat_Jemput", typeof(string));
			Alamat_JemputColumn.AllowDBNull = true;			
			DataColumn Alamat_AntarColumn = dataTable.Columns.Add("Alamat_Antar", typeof(string));
			Alamat_AntarColumn.AllowDBNull = true;			
			DataColumn No_HPColumn = dataTable.Columns.Add("No_HP", typeof(string));
			No_HPColumn.AllowDBNull = true;			
			DataColumn JumlahColumn = dataTable.Columns.Add("Jumlah", typeof(decimal));
			JumlahColumn.AllowDBNull = true;			
			DataColumn HargaColumn = dataTable.Columns.Add("Harga", typeof(decimal));
			HargaColumn.AllowDBNull = true;			
			DataColumn GajiSupirColumn = dataTable.Columns.Add("GajiSupir", typeof(decimal));
			GajiSupirColumn.AllowDBNull = true;			
			DataColumn CabangColumn = dataTable.Columns.Add("Cabang", typeof(string));
			CabangColumn.AllowDBNull = true;			
			DataColumn ServiseColumn = dataTable.Columns.Add("Servise", typeof(string));
			ServiseColumn.AllowDBNull = true;			
			DataColumn HargaServiceColumn = dataTable.Columns.Add("HargaService", typeof(decimal));
			HargaServiceColumn.AllowDBNull = true;			

			// Mappings are by name, so the staging column names must match the destination table
			// columns exactly, including case-sensitive collations.
			bulkCopy.ColumnMappings.Add("IDManifestDetil", "IDManifestDetil");
			bulkCopy.ColumnMappings.Add("IDManifest", "IDManifest");
			bulkCopy.ColumnMappings.Add("IDTransaksi", "IDTransaksi");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("Alamat_Jemput", "Alamat_Jemput");
			bulkCopy.ColumnMappings.Add("Alamat_Antar", "Alamat_Antar");
			bulkCopy.ColumnMappings.Add("No_HP", "No_HP");
			bulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkCopy.ColumnMappings.Add("Harga", "Harga");
			bulkCopy.ColumnMappings.Add("GajiSupir", "GajiSupir");
			bulkCopy.ColumnMappings.Add("Cabang", "Cabang");
			bulkCopy.ColumnMappings.Add("Servise", "Servise");
			bulkCopy.ColumnMappings.Add("HargaService", "HargaService");
			

			foreach (TbManifestDetil entity in entities)
			{
				// Only new entities are copied; modified, deleted and unchanged ones are skipped
				// here and are not written at all.
				if (entity.EntityState != EntityState.Added)
				{
					continue;	
				}
				
				DataRow dataRow = dataTable.NewRow();
				
				dataRow["IDManifestDetil"] = entity.IdManifestDetil;
				dataRow["IDManifest"] = entity.IdManifest;
				dataRow["IDTransaksi"] = entity.IdTransaksi;
				dataRow["Nama"] = entity.Nama;
				dataRow["Alamat_Jemput"] = entity.AlamatJemput;
				dataRow["Alamat_Antar"] = entity.AlamatAntar;
				dataRow["No_HP"] = entity.NoHp;
				// Empty nullable decimals are written as DBNull, because a DataRow does not accept
				// a null Nullable value directly.
				dataRow["Jumlah"] = entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value;
				dataRow["Harga"] = entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value;
				dataRow["GajiSupir"] = entity.GajiSupir.HasValue ? (object)entity.GajiSupir : System.DBNull.Value;
				dataRow["Cabang"] = entity.Cabang;
				dataRow["Servise"] = entity.Servise;
				dataRow["HargaService"] = entity.HargaService.HasValue ? (object)entity.HargaService : System.DBNull.Value;
				dataTable.Rows.Add(dataRow);
			}
			
			// The whole staging table is sent in one call. When it throws, the loop below never
			// runs and every entity keeps its Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Accepting changes only after a successful copy makes a repeated call skip the rows
			// already written.
			foreach (TbManifestDetil entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;	
				}
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert Method
		
		#region Insert Methods
		///<summary>
		/// Inserts a <see cref="TbManifestDetil"/> object into the datasource using a SQL INSERT statement.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity of type TbManifestDetil . Cannot be null.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbManifestDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_Insert", _useStoredProcedure);
			// String fields are sent as AnsiString (varchar); characters outside the column's code
			// page may not survive the round trip.
			database.AddInParameter(commandWrapper, "@IdManifestDetil", DbType.AnsiString, entity.IdManifestDetil);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, entity.IdManifest);
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, entity.AlamatJemput);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, entity.AlamatAntar);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, entity.GajiSupir.HasValue ? (object)entity.GajiSupir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			database.AddInParameter(commandWrapper, "@Servise", DbType.AnsiString, entity.Servise);
			database.AddInParameter(commandWrapper, "@HargaService", DbType.Decimal, entity.HargaService.HasValue ? (object)entity.HargaService : System.DBNull.Value);

			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			
			// The original key is recorded only after the insert has run, so a later Update
			// locates the row by the key it was stored under.
			entity.OriginalIdManifestDetil = entity.IdManifestDetil;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// This is true when the command reports at least one affected row; zero gives false
			// and no exception.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		///<summary>
		/// Updates the specified <see cref="TbManifestDetil"/> object into the datasource using a SQL UPDATE statement.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity of type TbManifestDetil. Cannot be null.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbManifestDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBManifestDetil_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdManifestDetil", DbType.AnsiString, entity.IdManifestDetil);
			// The row is located by the original key while @IdManifestDetil carries the new one,
			// which allows the primary key itself to change.
			database.AddInParameter(commandWrapper, "@OriginalIdManifestDetil", DbType.AnsiString, entity.OriginalIdManifestDetil);
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, entity.IdManifest);
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, entity.AlamatJemput);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, entity.AlamatAntar);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, entity.GajiSupir.HasValue ? (object)entity.GajiSupir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			database.AddInParameter(commandWrapper, "@Servise", DbType.AnsiString, entity.Servise);
			database.AddInParameter(commandWrapper, "@HargaService", DbType.Decimal, entity.HargaService.HasValue ? (object)entity.HargaService : System.DBNull.Value);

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
				
			// Tracking stops under the old key before the original key is reset, so the cache does
			// not keep a stale entry under the previous id.
			if(DataRepository.Provider.EnableEntityTracking)
			{
					EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// After this, the next update treats the current key as the stored one.
			entity.OriginalIdManifestDetil = entity.IdManifestDetil;

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
	}
}
