using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the SQL Server 2000 Managed Provider Class for the TbPaketProviderBase class.
	/// </summary>
	public abstract class SqlTbPaketProviderBase : TbPaketProviderBase
	{
		#region Declarations
		/// <summary>
		/// Set by the constructor or the properties. Every method reads these at call time, so a
		/// change applies to the next call.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors	
		/// <summary>
		///  Initializes a new instance of the <see cref="SqlTbPaketProviderBase"/> class.
		/// </summary>
		public SqlTbPaketProviderBase() : base() {}
				
		/// <summary>
		///  Initializes a new instance of the <see cref="SqlTbPaketProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		/// <param name="useStoredProcedure">True to use stored procedures.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbPaketProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
	
		#region Properties
		/// <summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		/// <value>The connection string to the database.</value>
		public string ConnectionString
		{
			get{return _connectionString;}
			set{_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether stored procedures are used instead of dynamic SQL.
		/// </summary>
		/// <value><c>true</c> if stored procedures are used; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get{return _useStoredProcedure;}
			set{_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name which is used to connect to the database.
		/// </summary>
		/// <value>The provider invariant name which is used to connect to the database.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set	{_providerInvariantName = value;}
		}
		
		#endregion

		#region Methods		

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager  transactionManager, string _idTrx)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_Delete", _useStoredProcedure);
			// Bound as AnsiString to match the non-Unicode key column.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

		// Listeners are told before the command runs and again after it succeeds. Nothing is
		// raised afterwards if it throws.
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
			string uniqueKey;
		
			// With a transaction manager, the command runs on that manager's connection and
			// transaction; otherwise on a connection from the connection string.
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
			// The tracking key is built from the deleted id, so the instance is dropped from
			// tracking whether or not a row was removed.
			uniqueKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPaket), _idTrx);
			EntityManager.StopTracking(uniqueKey);
		}

		OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		commandWrapper = null;
			// True when at least one row was deleted. Zero rows, for an unknown id, gives false.
			return Convert.ToBoolean(results);
		}
		
		///<summary>
		/// Find rows in the database that match a filter.
		/// </summary>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause (do not include the WHERE) or an empty string to get all rows.</param>		
		/// <param name="start">An <see cref="Int32"/> value indicating the first row to retrieve. Use 0 to start from the beginning.</param>		
		/// <param name="pageLength">An <see cref="Int32"/> value indicating the number of rows to return (or the page length). An empty list is returned if this value equals 0. Use Int32.MaxValue to retrieve all rows from the start.</param>		
		/// <param name="count">An <see cref="Int32"/> value indicating the total number of rows found in the database (not limited by start or page length).</param>						
		/// <returns>A <see cref="TList<TbPaket>"/> instance that contains 0 or more items. An empty collection is returned if no rows matched the filter.</returns>
		/// <remarks>This function is usefull for ad-hoc queries where the WHERE clause is variable. This is strongly discoureaged
		///  in scenarios where SQL Injection attacks are possible (such as web pages). </remarks>
		public override TList<TbPaket> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means no total was read.
			count = -1;
			// A semicolon anywhere in the filter returns an empty list without touching the
			// database, and count stays -1 so callers can tell no query ran.
			if (whereClause.IndexOf(";") > -1) return new TList<TbPaket>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// Any " OR " after the first character makes the procedure combine every supplied
			// filter with OR. A mix of AND and OR is not kept: after the split below, all parts
			// are joined the same way.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
	
		database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@NoResi", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@NamaPengirim", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@AlamatPengirim", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@NoHppengirim", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@NamaPenerima", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@AlamatPenerima", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@NoHpPenerima", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, System.DBNull.Value);
		database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, System.DBNull.Value);
				
			// replace the words " AND " and " OR " with our separator
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			// now create an array of the values in the incoming string,
			// so now we have something like: a = ? | b = ? | c = ?
			string[] whereParameters = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);

			// we are going to loop thru each of the array items
			// then we will know which parameter we need to send to the SQL
			char[] splitter = {'='};
			// Each part is reduced to its bare value by dropping the column name, surrounding
			// spaces, a leading '=' and quotes at both ends. For "NoResi = 'AB1'" the part is
			// lowercased to "noresi = 'ab1'", Remove(0,6) leaves " = 'ab1'", and trimming gives
			// "ab1". The whole clause is lowercased first, so string values reach the procedure in
			// lower case.
			char[] splitter2 = {'\''};

			foreach (string param in whereParameters)
			{			
			// A name must be followed by a space or '=' to match, so one column name cannot match
			// a longer name that starts with it. The number passed to Remove must equal the length
			// of the lowercase name it checks.
			if (param.Trim().StartsWith("idtrx ") || param.Trim().StartsWith("idtrx="))
			{
			database.SetParameterValue(commandWrapper, "@IdTrx", param.Trim().Remove(0,5).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("tgl ") || param.Trim().StartsWith("tgl="))
			{
			database.SetParameterValue(commandWrapper, "@Tgl", param.Trim().Remove(0,3).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("noresi ") || param.Trim().StartsWith("noresi="))
			{
			database.SetParameterValue(commandWrapper, "@NoResi", param.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("namapengirim ") || param.Trim().StartsWith("namapengirim="))
			{
			database.SetParameterValue(commandWrapper, "@NamaPengirim", param.Trim().Remove(0,12).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("alamatpengirim ") || param.Trim().StartsWith("alamatpengirim="))
			{
			database.SetParameterValue(commandWrapper, "@AlamatPengirim", param.Trim().Remove(0,14).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("nohppengirim ") || param.Trim().StartsWith("nohppengirim="))
			{
			database.SetParameterValue(commandWrapper, "@NoHppengirim", param.Trim().Remove(0,12).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("namapenerima ") || param.Trim().StartsWith("namapenerima="))
			{
			database.SetParameterValue(commandWrapper, "@NamaPenerima", param.Trim().Remove(0,12).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("alamatpenerima ") || param.Trim().StartsWith("alamatpenerima="))
			{
			database.SetParameterValue(commandWrapper, "@AlamatPenerima", param.Trim().Remove(0,14).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("nohppenerima ") || param.Trim().StartsWith("nohppenerima="))
			{
			database.SetParameterValue(commandWrapper, "@NoHpPenerima", param.Trim().Remove(0,12).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("asal ") || param.Trim().StartsWith("asal="))
			{
			database.SetParameterValue(commandWrapper, "@Asal", param.Trim().Remove(0,4).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("tujuan ") || param.Trim().StartsWith("tujuan="))
			{
			database.SetParameterValue(commandWrapper, "@Tujuan", param.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("harga ") || param.Trim().StartsWith("harga="))
			{
			database.SetParameterValue(commandWrapper, "@Harga", param.Trim().Remove(0,5).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("jumlah ") || param.Trim().StartsWith("jumlah="))
			{
			database.SetParameterValue(commandWrapper, "@Jumlah", param.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("komisi ") || param.Trim().StartsWith("komisi="))
			{
			database.SetParameterValue(commandWrapper, "@Komisi", param.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else if (param.Trim().StartsWith("sisa ") || param.Trim().StartsWith("sisa="))
			{
			database.SetParameterValue(commandWrapper, "@Sisa", param.Trim().Remove(0,4).Trim().TrimStart(splitter).Trim().Trim(splitter2));
			}
			else
			throw new System.ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
		}

			// Null until execution succeeds, so the finally block only closes a reader that was
			// opened.
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();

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

				// The procedure returns every matching row; start and pageLength are applied here
				// while reading, not in SQL.
				Fill(reader, rows, start, pageLength);
				// The total comes from an optional second result set. Without one, count keeps its
				// earlier value.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when reading throws, which releases its connection.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
			

		/// <summary>
		///	Find rows in the database that match a filter.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters, or null to get all rows.</param>		
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause (do not include the ORDER BY) or an empty string to get no specific order.</param>		
		/// <param name="start">An <see cref="Int32"/> value indicating the first row to retrieve. Use 0 to start from the beginning.</param>		
		/// <param name="pageLength">An <see cref="Int32"/> value indicating the number of rows to return (or the page length). An empty list is returned if this value equals 0. Use Int32.MaxValue to retrieve all rows from the start.</param>		
		/// <param name="count">An <see cref="Int32"/> value indicating the total number of rows found in the database (not limited by start or page length).</param>						
		/// <returns>A <see cref="TList<TbPaket>"/> instance that contains 0 or more items. An empty collection is returned if no rows matched the filter.</returns>
		public override TList<TbPaket> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{		
			SqlFilterParameterCollection sqlFilterParams = null;
			// A null collection becomes an empty one, which means no filter and all rows.
			if (parameters == null) sqlFilterParams = new SqlFilterParameterCollection();
			else sqlFilterParams = parameters.GetParameters();

			// Create Instance of the Command Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Filters, order, start and page length go into building the command, so paging is
			// done by the database here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_Find_Dynamic", typeof(TbPaketColumn), sqlFilterParams, orderBy, start , pageLength);

			for (int index = 0; index < sqlFilterParams.Count; index++)
			{
				SqlFilterParameter param = sqlFilterParams[index];
				// Values are bound after the command is built, under the same names the filter
				// collection produced, so each placeholder in the command gets its value.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
				
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();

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

				// The command already returned only the requested page, so every row it sends is
				// read.
				Fill(reader, rows, 0, int.MaxValue);
				// Without a second result set, the total falls back to the number of rows on this
				// page.
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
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
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">An <see cref="Int32"/> value indicating the first row to retrieve. Use 0 to start from the beginning.</param>		
		/// <param name="pageLength">An <see cref="Int32"/> value indicating the number of rows to return (or the page length). An empty list is returned if this value equals 0. Use Int32.MaxValue to retrieve all rows from the start.</param>		
		/// <param name="count">An <see cref="Int32"/> value indicating the total number of rows found in the database (not limited by start or page length).</param>	
		/// <returns>Returns a typed collection of TbPaket objects.</returns>
		public override TList<TbPaket> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// All rows come back from the procedure; start and pageLength are applied while
				// reading.
				Fill(reader, rows, start, pageLength);
				// -1 means the procedure returned no total.
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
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
		
		/// <summary>
		///	Gets a page full of rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause (do not include the WHERE) or an empty string to get all rows.</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause (do not include the ORDER BY) or an empty string to get no specific order.</param>
		/// <param name="start">An <see cref="Int32"/> value indicating the first row to retrieve. Use 0 to start from the beginning.</param>		
		/// <param name="pageLength">An <see cref="Int32"/> value indicating the number of rows to return (or the page length). An empty list is returned if this value equals 0. Use Int32.MaxValue to retrieve all rows from the start.</param>		
		/// <param name="count">An <see cref="Int32"/> value indicating the total number of rows found in the database (not limited by start or page length).</param>								
		/// <returns>Returns an <see cref="TList<TbPaket>"/> instance that contains 0 or more items. An empty collection is returned if no rows matched the filter.</returns>
		/// <remarks>This function is usefull for ad-hoc queries where the WHERE clause is variable. This is strongly discoureaged
		///  in scenarios where SQL Injection attacks are possible (such as web pages). </remarks>
		public override TList<TbPaket> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText!=null)
			{
				// For text commands, a random 8-hex-digit suffix is added to the page-index name
				// on every call, so each call's command text uses its own name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// The procedure takes the where and order text as they are, without the WHERE or ORDER
			// BY keywords.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();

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

				// The procedure already returned one page, so every row it sends is read.
				Fill(reader, rows, 0, int.MaxValue);
				// Without a second result set, the total falls back to the number of rows on this
				// page.
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch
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


		/// <summary>
		/// 	Gets rows from the datasource based on the-
		///		UQ_Packet_ID_Trx_267113469 index.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">An <see cref="Int32"/> value indicating the first row to retrieve. Use 0 to start from the beginning.</param>		
		/// <param name="pageLength">An <see cref="Int32"/> value indicating the number of rows to return (or the page length). An empty list is returned if this value equals 0. Use Int32.MaxValue to retrieve all rows from the start.</param>		
		/// <param name="count">An <see cref="Int32"/> value indicating the total number of rows found in the database (not limited by start or page length).</param>	
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPaket"/> class.</returns>
		public override TbPaket GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is applied while reading, so a start past the first row gives an empty
				// list and therefore null.
				Fill(reader, rows, start, pageLength);
				// -1 means the procedure returned no total.
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// IdTrx is backed by a unique index. One row is returned as the entity, none gives
			// null, and more than one throws DataException.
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
		
		#endregion
		
		#region BulkInsert method
		///<summary>
		/// Bulk inserts all items in the collection to the DataSource.
		/// </summary>
		/// <param name="entities">A tyoed collection of TbPaket objects.</param>
		/// <remarks>After inserting is completed, accepts all changes by calling AcceptChanges on each added item in the collection.</remarks>
		/// <remarks>
		///		This method uses the <see cref="SqlBulkCopy" /> class which is only available for .NET 2.0 Framework and later.
		///	</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPaket> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The open transaction's connection and transaction are reused so the copy commits or
			// rolls back with the caller's work. Otherwise SqlBulkCopy opens its own connection
			// from the connection string and commits on its own.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;  
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction; 
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row fails the write.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout is in seconds; 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;			
			bulkCopy.DestinationTableName = "TBPaket";
			DataTable schemaTable = new DataTable();

			// Create the destination table schema			
						// column IDTrx - System.String
			DataColumn colIdTrx = schemaTable.Columns.Add("IDTrx", typeof(System.String));
			// IDTrx is the only column that refuses nulls, so every added entity must carry an id.
			colIdTrx.AllowDBNull = false;
			// column tgl - System.DateTime
			DataColumn coltgl = schemaTable.Columns.Add("tgl", typeof(System.DateTime));
			coltgl.AllowDBNull = true;
			// column NoResi - System.String
			DataColumn colNoResi = schemaTable.Columns.Add("NoResi", typeof(System.String));
			colNoResi.AllowDBNull = true;
			// column NamaPengirim - System.String
			DataColumn colNamaPengirim = schemaTable.Columns.Add("NamaPengirim", typeof(System.String));
			colNamaPengirim.AllowDBNull = true;
			// column AlamatPengirim - System.String
			DataColumn colAlamatPengirim = schemaTable.Columns.Add("AlamatPengirim", typeof(System.String));
			colAlamatPengirim.AllowDBNull = true;
			// column NoHppengirim - System.String
			DataColumn colNoHppengirim = schemaTable.Columns.Add("NoHppengirim", typeof(System.String));
			colNoHppengirim.AllowDBNull = true;
			// column NamaPenerima - System.String
			DataColumn colNamaPenerima = schemaTable.Columns.Add("NamaPenerima", typeof(System.String));
			colNamaPenerima.AllowDBNull = true;
			// column AlamatPenerima - System.String
			DataColumn colAlamatPenerima = schemaTable.Columns.Add("AlamatPenerima", typeof(System.String));
			colAlamatPenerima.AllowDBNull = true;
			// column NoHpPenerima - System.String
			DataColumn colNoHpPenerima = schemaTable.Columns.Add("NoHpPenerima", typeof(System.String));
			colNoHpPenerima.AllowDBNull = true;
			// column asal - System.String
			DataColumn colasal = schemaTable.Columns.Add("asal", typeof(System.String));
			colasal.AllowDBNull = true;
			// column tujuan - System.String
			DataColumn coltujuan = schemaTable.Columns.Add("tujuan", typeof(System.String));
			coltujuan.AllowDBNull = true;
			// column harga - System.Decimal
			DataColumn colharga = schemaTable.Columns.Add("harga", typeof(System.Decimal));
			colharga.AllowDBNull = true;
			// column jumlah - System.Decimal
			DataColumn coljumlah = schemaTable.Columns.Add("jumlah", typeof(System.Decimal));
			coljumlah.AllowDBNull = true;
			// column komisi - System.Decimal
			DataColumn colkomisi = schemaTable.Columns.Add("komisi", typeof(System.Decimal));
			colkomisi.AllowDBNull = true;
			// column sisa - System.Decimal
			DataColumn colsisa = schemaTable.Columns.Add("sisa", typeof(System.Decimal));
			colsisa.AllowDBNull = true;
			

			// Columns are mapped by name, so the names in the schema table must match the
			// destination table exactly.
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("tgl", "tgl");
			bulkCopy.ColumnMappings.Add("NoResi", "NoResi");
			bulkCopy.ColumnMappings.Add("NamaPengirim", "NamaPengirim");
			bulkCopy.ColumnMappings.Add("AlamatPengirim", "AlamatPengirim");
			bulkCopy.ColumnMappings.Add("NoHppengirim", "NoHppengirim");
			bulkCopy.ColumnMappings.Add("NamaPenerima", "NamaPenerima");
			bulkCopy.ColumnMappings.Add("AlamatPenerima", "AlamatPenerima");
			bulkCopy.ColumnMappings.Add("NoHpPenerima", "NoHpPenerima");
			bulkCopy.ColumnMappings.Add("asal", "asal");
			bulkCopy.ColumnMappings.Add("tujuan", "tujuan");
			bulkCopy.ColumnMappings.Add("harga", "harga");
			bulkCopy.ColumnMappings.Add("jumlah", "jumlah");
			bulkCopy.ColumnMappings.Add("komisi", "komisi");
			bulkCopy.ColumnMappings.Add("sisa", "sisa");

			
			foreach (TbPaket entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped here and below.
				if (entity.EntityState != EntityState.Added) continue;
			
				DataRow row = schemaTable.NewRow();

				row["IDTrx"] = entity.IdTrx;
				// A DataRow does not accept null, so nullable values are converted to DBNull.
				row["tgl"] = (entity.Tgl == null)?System.DBNull.Value:(object)entity.Tgl;
				row["NoResi"] = entity.NoResi;
				row["NamaPengirim"] = entity.NamaPengirim;
				row["AlamatPengirim"] = entity.AlamatPengirim;
				row["NoHppengirim"] = entity.NoHppengirim;
				row["NamaPenerima"] = entity.NamaPenerima;
				row["AlamatPenerima"] = entity.AlamatPenerima;
				row["NoHpPenerima"] = entity.NoHpPenerima;
				row["asal"] = entity.Asal;
				row["tujuan"] = entity.Tujuan;
				row["harga"] = (entity.Harga == null)?System.DBNull.Value:(object)entity.Harga;
				row["jumlah"] = (entity.Jumlah == null)?System.DBNull.Value:(object)entity.Jumlah;
				row["komisi"] = (entity.Komisi == null)?System.DBNull.Value:(object)entity.Komisi;
				row["sisa"] = (entity.Sisa == null)?System.DBNull.Value:(object)entity.Sisa;

				schemaTable.Rows.Add(row);
			}
			
			// The write happens before any state changes, so if it throws, every entity stays
			// Added and the same list can be sent again.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
  			foreach (TbPaket entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				// Entities are marked unchanged only after the server has accepted the copy.
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a TelbeVex.Entities.TbPaket object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">A TelbeVex.Entities.TbPaket object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>After inserting into the datasource, the TelbeVex.Entities.TbPaket object.</remarks>
		public override bool Insert(TransactionManager  transactionManager, TbPaket entity)
		{
			// Create Instance of the Command Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_Insert", _useStoredProcedure);
			
			// Create Parameters
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// A null nullable value is sent as DBNull so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl == null?System.DBNull.Value:(object)entity.Tgl);
			database.AddInParameter(commandWrapper, "@NoResi", DbType.AnsiString, entity.NoResi);
			database.AddInParameter(commandWrapper, "@NamaPengirim", DbType.AnsiString, entity.NamaPengirim);
			database.AddInParameter(commandWrapper, "@AlamatPengirim", DbType.AnsiString, entity.AlamatPengirim);
			database.AddInParameter(commandWrapper, "@NoHppengirim", DbType.AnsiString, entity.NoHppengirim);
			database.AddInParameter(commandWrapper, "@NamaPenerima", DbType.AnsiString, entity.NamaPenerima);
			database.AddInParameter(commandWrapper, "@AlamatPenerima", DbType.AnsiString, entity.AlamatPenerima);
			database.AddInParameter(commandWrapper, "@NoHpPenerima", DbType.AnsiString, entity.NoHpPenerima);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga == null?System.DBNull.Value:(object)entity.Harga);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah == null?System.DBNull.Value:(object)entity.Jumlah);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, entity.Komisi == null?System.DBNull.Value:(object)entity.Komisi);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa == null?System.DBNull.Value:(object)entity.Sisa);
			
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Execute the query
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After an insert, the stored key is the current IdTrx. Later updates use
			// OriginalIdTrx to find the row.
			entity.OriginalIdTrx = entity.IdTrx;
			
			// Accepting changes only after the command ran means a thrown exception leaves the
			// entity's pending state intact.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// True when the command affected at least one row.
			return (bool) (System.Convert.ToBoolean(results));
		}		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates the TelbeVex.Entities.TbPaket object in the database using a transaction.
		/// </summary>
		/// <param name="entity">The TbPaket object to update</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <remarks>After updating the row in the database, the TelbeVex.Entities.TbPaket object.</remarks>
		public override bool Update(TransactionManager  transactionManager, TbPaket entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPaket_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// The row is located by the key it had when loaded. This lets IdTrx itself be changed
			// by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl == null?System.DBNull.Value:(object)entity.Tgl);
			database.AddInParameter(commandWrapper, "@NoResi", DbType.AnsiString, entity.NoResi);
			database.AddInParameter(commandWrapper, "@NamaPengirim", DbType.AnsiString, entity.NamaPengirim);
			database.AddInParameter(commandWrapper, "@AlamatPengirim", DbType.AnsiString, entity.AlamatPengirim);
			database.AddInParameter(commandWrapper, "@NoHppengirim", DbType.AnsiString, entity.NoHppengirim);
			database.AddInParameter(commandWrapper, "@NamaPenerima", DbType.AnsiString, entity.NamaPenerima);
			database.AddInParameter(commandWrapper, "@AlamatPenerima", DbType.AnsiString, entity.AlamatPenerima);
			database.AddInParameter(commandWrapper, "@NoHpPenerima", DbType.AnsiString, entity.NoHpPenerima);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga == null?System.DBNull.Value:(object)entity.Harga);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah == null?System.DBNull.Value:(object)entity.Jumlah);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, entity.Komisi == null?System.DBNull.Value:(object)entity.Komisi);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa == null?System.DBNull.Value:(object)entity.Sisa);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Execute the query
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
			// The entity is dropped from tracking after an update, so a later lookup through the
			// tracker does not return this cached instance.
			EntityManager.StopTracking(entity.EntityTrackingKey);
		}
		
			// The new key becomes the one to look for on the next update.
			entity.OriginalIdTrx = entity.IdTrx;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// True when the command affected at least one row.
			return (bool) (System.Convert.ToBoolean(results));
		}
	
		#endregion
	}
}
