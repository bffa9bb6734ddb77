using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using TelbeVex.Data;
using TelbeVex.Data.Bases;

using TelbeVex.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#region TelbeVex.Data.SqlClient
namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbSlipGajiProviderBase"/> implementation.
	/// It exposes methods to work on objects (select, update, delete, etc).
	/// </summary>
	public abstract partial class SqlTbSlipGajiProviderBase : TbSlipGajiProviderBase
	{
		#region Private members

		/// <summary>
		/// The connection string for the data repository.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Specifies whether the commands are run as stored procedures.
		/// </summary>
		private bool _useStoredProcedure;

		/// <summary>
		/// The invariant name of the data provider.
		/// </summary>
		private string _providerInvariantName;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbSlipGajiProviderBase"/> class.
		/// </summary>
		public SqlTbSlipGajiProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbSlipGajiProviderBase"/> class.
		/// </summary>
		public SqlTbSlipGajiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string for the data repository.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the commands are run as stored procedures.
		/// </summary>
		/// <value>A value indicating whether stored procedures are used.</value>
		public bool UseStoredProcedure
		{
			get { return this._useStoredProcedure; }
			set { this._useStoredProcedure = value; }
		}

		/// <summary>
		/// Gets or sets the invariant name of the data provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return this._providerInvariantName; }
			set { this._providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///  This method is used to delete <see cref="TbSlipGaji"/> object from the data repository.
		/// </summary>
		/// <param name="_idTrans">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrans)
		{
			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			// With stored procedures off, the helper builds a text command from the same name.
			DbCommand commandWrapper = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrans", DbType.AnsiString, _idTrans);

			// Call virtual OnDataRequesting method.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;

			// A transaction manager sends the command through its connection and transaction.
			// Without one, a fresh database connection is used.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// A deleted row must leave the tracking cache, or a later lookup could hand back the
			// stale entity.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the type and the primary key, matching how
				// tracked entities are stored.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbSlipGaji), _idTrans);				
				EntityManager.StopTracking(entityKey);
			}
			
			// Call virtual OnDataRequested method.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// True when at least one row was affected. Deleting a missing key returns false, not
			// an exception.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		#region Find - using SqlFilterParameterCollection
		/// <summary>
		/// Returns a <see cref="TList&lt;TbSlipGaji&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="string"/> instance that contain the WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records in the datasource.</param>
		/// <returns>A <see cref="TList&lt;TbSlipGaji&gt;"/> instance.</returns>
		/// <exception cref="System.ArgumentException">
		/// When the where clause contains unsupported parts.
		/// </exception>
		public override TList<TbSlipGaji> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 stays in place when the clause is refused for a semicolon or when the procedure
			// returns no second result set with the total.
			count = -1;
			
			// Check if where clause has semi colons.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbSlipGaji>();

			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			// Create the command object and set the SQL statement
			DbCommand dbCommand = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_Find", this._useStoredProcedure);
			
			bool useOr = false;
			// The whole search switches to OR as soon as any " OR " appears, so AND and OR cannot
			// be mixed in one clause. The test is "> 0", so an " OR " at the very start of the
			// clause does not count.
			if (whereClause.IndexOf(" OR ") > 0)
				useOr = true;

			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, useOr);
			
			database.AddInParameter(dbCommand, "@IdTrans", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@IdManifest", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@IdSupir", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@NamaSupir", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@PnBerangkat", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@Gaji", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@SimpananWajib", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@PnPulang", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@GajiPulang", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@Bon", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@Makanpulsa", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(dbCommand, "@Paket", DbType.Decimal, DBNull.Value);
			
			// Replace AND|OR with | because String.Split() doesn't support regular expressions.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");	

			// Loop through the parts of the Where clause
			string[] whereParams = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			
			foreach(string whereParam in whereParams)
			{
				// Each field name is matched only when a space or '=' follows it, so "gaji" does
				// not catch "gajipulang=..." and "idtrans=x" and "idtrans = x" both match. Keep
				// this pairing when adding a field.
				if (whereParam.Trim().StartsWith("idtrans ") || whereParam.Trim().StartsWith("idtrans="))
				{
					// Remove(0, 7) cuts the 7 letters of "idtrans". The rest drops spaces, one
					// leading '=' and surrounding quotes, so "idtrans = 't01'" yields "t01". Every
					// branch below uses the length of its own field name.
					database.SetParameterValue(dbCommand, "@IdTrans", whereParam.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("tanggal ") || whereParam.Trim().StartsWith("tanggal="))
				{
					// "tanggal" is also 7 letters. The date is passed as text and left for the
					// parameter to convert.
					database.SetParameterValue(dbCommand, "@Tanggal", whereParam.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("idmanifest ") || whereParam.Trim().StartsWith("idmanifest="))
				{
					database.SetParameterValue(dbCommand, "@IdManifest", whereParam.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("idsupir ") || whereParam.Trim().StartsWith("idsupir="))
				{
					database.SetParameterValue(dbCommand, "@IdSupir", whereParam.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("namasupir ") || whereParam.Trim().StartsWith("namasupir="))
				{
					database.SetParameterValue(dbCommand, "@NamaSupir", whereParam.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("pn_berangkat ") || whereParam.Trim().StartsWith("pn_berangkat="))
				{
					// "pn_berangkat" is 12 letters, underscore included, while the parameter name
					// has no underscore.
					database.SetParameterValue(dbCommand, "@PnBerangkat", whereParam.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("gaji ") || whereParam.Trim().StartsWith("gaji="))
				{
					database.SetParameterValue(dbCommand, "@Gaji", whereParam.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("simpananwajib ") || whereParam.Trim().StartsWith("simpananwajib="))
				{
					database.SetParameterValue(dbCommand, "@SimpananWajib", whereParam.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("pn_pulang ") || whereParam.Trim().StartsWith("pn_pulang="))
				{
					database.SetParameterValue(dbCommand, "@PnPulang", whereParam.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("gajipulang ") || whereParam.Trim().StartsWith("gajipulang="))
				{
					database.SetParameterValue(dbCommand, "@GajiPulang", whereParam.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("bon ") || whereParam.Trim().StartsWith("bon="))
				{
					database.SetParameterValue(dbCommand, "@Bon", whereParam.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("makanpulsa ") || whereParam.Trim().StartsWith("makanpulsa="))
				{
					database.SetParameterValue(dbCommand, "@Makanpulsa", whereParam.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (whereParam.Trim().StartsWith("paket ") || whereParam.Trim().StartsWith("paket="))
				{
					database.SetParameterValue(dbCommand, "@Paket", whereParam.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// Any part naming an unlisted field throws rather than being ignored.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereParam);
				}
			}
			IDataReader reader = null;
			TList<TbSlipGaji> recordList = new TList<TbSlipGaji>();
			
			try
			{
				// Call virtual OnDataRequesting method.
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", recordList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				// The procedure returns every match and Fill keeps only the page from start for
				// pageLength rows. The total is read from a second result set.
				Fill(reader, recordList, start, pageLength);
				
				// The first column of the first row of the second result set is the full match
				// count, independent of the page size.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// Call virtual OnDataRequested method.
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", recordList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return recordList;
		}
		#endregion

		#region Find - using IFilterParameterCollection
		/// <summary>
		/// Returns a <see cref="TList&lt;TbSlipGaji&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="string"/> instance that contain the WHERE clause.</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contain the ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records in the datasource.</param>
		/// <returns>A <see cref="TList&lt;TbSlipGaji&gt;"/> instance.</returns>
		public override TList<TbSlipGaji> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilter = null;
			// A null filter becomes an empty collection, so the dynamic search runs with no
			// conditions.
			if (parameters == null)
				sqlFilter = new SqlFilterParameterCollection();
			else
				sqlFilter = (SqlFilterParameterCollection) parameters.GetParameters();

			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			// Create the command object and set the SQL statement
			DbCommand dbCommand = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_Find_Dynamic", typeof(TbSlipGajiColumn), sqlFilter, orderBy, start, pageLength);

			// Add parameters collection.
			for (int i = 0; i < sqlFilter.Count; i++)
			{
				// Each filter entry adds one parameter under its own name. Those names must match
				// the placeholders the command was built with.
				SqlFilterParameter param = sqlFilter[i];
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}

			TList<TbSlipGaji> recordList = new TList<TbSlipGaji>();
			IDataReader reader = null;		
			
			try
			{
				// Call virtual OnDataRequesting method.
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", recordList));

				// Execute the stored procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				// The page is cut on the server, so every returned row is kept.
				Fill(reader, recordList, 0, int.MaxValue);
				
				// When no total result set follows, the count falls back to the rows on this page.
				count = recordList.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// Call virtual OnDataRequested method.
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", recordList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return recordList;
		}
		#endregion
		#endregion
		
		#region GetAll Methods

		/// <summary>
		///  This method is used to get all records.
		///  Retrieves a page of 'count' <see cref="TbSlipGaji"/> objects starting at the 
		///  <c>ith</c> 0-based index <c>start</c> from the data repository.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> objects.</returns>
		public override TList<TbSlipGaji> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			// Paging here happens on the client through Fill, so the whole list is read from the
			// server.
			DbCommand commandWrapper = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_Get_List", this._useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbSlipGaji> Result = new TList<TbSlipGaji>();
			
			try
			{
				// Call virtual OnDataRequesting method.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", Result));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, Result, start, pageLength);
				
				// get row count
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// Call virtual OnDataRequested method.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", Result));
				
			}
			// Close the DataReader.
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return Result;
		}
		#endregion
		
		#region GetPaged Methods

		/// <summary>
		///  This method is used to get all records.
		///  Retrieves a page of 'count' <see cref="TbSlipGaji"/> objects starting at the 
		///  <c>ith</c> 0-based index <c>start</c> from the data repository.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="TbSlipGaji"/> objects.</returns>
		public override TList<TbSlipGaji> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_GetPaged", this._useStoredProcedure);
		
			// Fix for bug http://ndp.codeplex.com/WorkItem/View.aspx?WorkItemId=6277
			if( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
			{
				// When the command is plain text, the page index name gets 8 hex characters from a
				// new GUID appended. This makes the name differ on every call.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}            
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as a page index, not a row offset. For example, start 2 with
			// pageLength 10 asks the procedure for its third page.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbSlipGaji> Result = new TList<TbSlipGaji>();
			
			try
			{
				// Call virtual OnDataRequesting method.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", Result));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The procedure has already applied the page, so all rows are taken.
				Fill(reader, Result, 0, int.MaxValue); // get all records
				
				// If no total result set follows, the count is the number of rows on this page.
				count = Result.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				// Call virtual OnDataRequested method.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", Result));
				
			}
			catch(Exception)
			{
				// rethrow exception and don't hide possible issues
				throw;
			}
			// Close the DataReader.
			finally
			{
				if (reader != null) reader.Close();
			}
			
			return Result;
		}
		#endregion
		
		#region GetByIdTrans

		/// <summary>
		///  This method is used to get a <see cref="TbSlipGaji"/> 
		///    object based on the value of the <c>_idTrans</c> index.
		/// </summary>
		/// <returns>A <see cref="TbSlipGaji"/> object.</returns>
		public override TbSlipGaji GetByIdTrans(TransactionManager transactionManager, string _idTrans, int start, int pageLength, out int count)
		{
			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			// Create the command object and set the SQL statement
			DbCommand commandWrapper = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_GetByIdTrans", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrans", DbType.AnsiString, _idTrans);
			
			IDataReader reader = null;
			TList<TbSlipGaji> recordList = new TList<TbSlipGaji>();
			
			try
			{
				// Call virtual OnDataRequesting method.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrans", recordList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging arguments apply, but a key lookup is expected to return at most one row.
				Fill(reader, recordList, start, pageLength);
				
				// get row count
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// Call virtual OnDataRequested method.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrans", recordList));
				
			}
			// Close the DataReader.
			finally
			{
				if (reader != null) reader.Close();
			}
			
			// One row returns the record, none returns null, and more than one throws. Callers
			// must handle null.
			if (recordList.Count == 1)
			{
				return recordList[0];
			}
			else if (recordList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		///  This method is used to BulkInsert <see cref="TList{TbSlipGaji}"/> 
		///  in to the data repository.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbSlipGaji> entities)
		{
			// SqlBulkCopy works only with SqlConnection.
			SqlBulkCopy bulkCopy = null;
			// An open transaction is reused on its own connection, so the bulk rows commit or roll
			// back with it. Otherwise a separate connection is used with no transaction.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which SqlBulkCopy skips by default.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Set the destination table name.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBSlipGaji";
			
			// Mapping from source column to destination column.
			DataTable dataTable = new DataTable();
			// The key column rejects nulls, so a row with a null IdTrans fails when added to the
			// table, before anything is sent.
			DataColumn dataColumn0 = dataTable.Columns.Add("IDTrans", typeof(string));
			dataColumn0.AllowDBNull = false;
			
			DataColumn dataColumn1 = dataTable.Columns.Add("Tanggal", typeof(DateTime));
			dataColumn1.AllowDBNull = true;
			
			DataColumn dataColumn2 = dataTable.Columns.Add("IDManifest", typeof(string));
			dataColumn2.AllowDBNull = true;
			
			DataColumn dataColumn3 = dataTable.Columns.Add("IDSupir", typeof(string));
			dataColumn3.AllowDBNull = true;
			
			DataColumn dataColumn4 = dataTable.Columns.Add("NamaSupir", typeof(string));
			dataColumn4.AllowDBNull = true;
			
			DataColumn dataColumn5 = dataTable.Columns.Add("PN_Berangkat", typeof(decimal));
			dataColumn5.AllowDBNull = true;
			
			DataColumn dataColumn6 = dataTable.Columns.Add("Gaji", typeof(decimal));
			dataColumn6.AllowDBNull = true;
			
			DataColumn dataColumn7 = dataTable.Columns.Add("SimpananWajib", typeof(decimal));
			dataColumn7.AllowDBNull = true;
			
			DataColumn dataColumn8 = dataTable.Columns.Add("PN_Pulang", typeof(decimal));
			dataColumn8.AllowDBNull = true;
			
			DataColumn dataColumn9 = dataTable.Columns.Add("GajiPulang", typeof(decimal));
			dataColumn9.AllowDBNull = true;
			
			DataColumn dataColumn10 = dataTable.Columns.Add("Bon", typeof(decimal));
			dataColumn10.AllowDBNull = true;
			
			DataColumn dataColumn11 = dataTable.Columns.Add("Makanpulsa", typeof(decimal));
			dataColumn11.AllowDBNull = true;
			
			DataColumn dataColumn12 = dataTable.Columns.Add("Paket", typeof(decimal));
			dataColumn12.AllowDBNull = true;
			
			// Source and destination share names. The mappings keep each column in the right place
			// even if the table column order differs.
			bulkCopy.ColumnMappings.Add("IDTrans", "IDTrans");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("IDManifest", "IDManifest");
			bulkCopy.ColumnMappings.Add("IDSupir", "IDSupir");
			bulkCopy.ColumnMappings.Add("NamaSupir", "NamaSupir");
			bulkCopy.ColumnMappings.Add("PN_Berangkat", "PN_Berangkat");
			bulkCopy.ColumnMappings.Add("Gaji", "Gaji");
			bulkCopy.ColumnMappings.Add("SimpananWajib", "SimpananWajib");
			bulkCopy.ColumnMappings.Add("PN_Pulang", "PN_Pulang");
			bulkCopy.ColumnMappings.Add("GajiPulang", "GajiPulang");
			bulkCopy.ColumnMappings.Add("Bon", "Bon");
			bulkCopy.ColumnMappings.Add("Makanpulsa", "Makanpulsa");
			bulkCopy.ColumnMappings.Add("Paket", "Paket");
			
			// Only entities in the Added state are copied. Modified or deleted ones in the list
			// are silently skipped.
			foreach (TbSlipGaji entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow dataRow = dataTable.NewRow();				
				dataRow["IDTrans"] = entity.IdTrans;					
				// Empty nullable values are stored as DBNull, as the DataTable requires.
				dataRow["Tanggal"] = entity.Tanggal.HasValue ? ((object) entity.Tanggal) : DBNull.Value;					
				dataRow["IDManifest"] = entity.IdManifest;					
				dataRow["IDSupir"] = entity.IdSupir;					
				dataRow["NamaSupir"] = entity.NamaSupir;					
				dataRow["PN_Berangkat"] = entity.PnBerangkat.HasValue ? ((object) entity.PnBerangkat) : DBNull.Value;					
				dataRow["Gaji"] = entity.Gaji.HasValue ? ((object) entity.Gaji) : DBNull.Value;					
				dataRow["SimpananWajib"] = entity.SimpananWajib.HasValue ? ((object) entity.SimpananWajib) : DBNull.Value;					
				dataRow["PN_Pulang"] = entity.PnPulang.HasValue ? ((object) entity.PnPulang) : DBNull.Value;					
				dataRow["GajiPulang"] = entity.GajiPulang.HasValue ? ((object) entity.GajiPulang) : DBNull.Value;					
				dataRow["Bon"] = entity.Bon.HasValue ? ((object) entity.Bon) : DBNull.Value;					
				dataRow["Makanpulsa"] = entity.Makanpulsa.HasValue ? ((object) entity.Makanpulsa) : DBNull.Value;					
				dataRow["Paket"] = entity.Paket.HasValue ? ((object) entity.Paket) : DBNull.Value;					
				dataTable.Rows.Add(dataRow);
			}

			// All rows go in one write. If it throws, the loop below never runs and no entity has
			// its changes accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The same Added filter picks the same entities that were copied, so only those are
			// marked unchanged.
			foreach (TbSlipGaji entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
					
				// accept the changes
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbSlipGaji entity)
		{
			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_Insert", this._useStoredProcedure);
				
			database.AddInParameter(commandWrapper, "@IdTrans", DbType.AnsiString, entity.IdTrans);
				
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? ((object) entity.Tanggal) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, entity.IdManifest);
				
			database.AddInParameter(commandWrapper, "@IdSupir", DbType.AnsiString, entity.IdSupir);
				
			database.AddInParameter(commandWrapper, "@NamaSupir", DbType.AnsiString, entity.NamaSupir);
				
			database.AddInParameter(commandWrapper, "@PnBerangkat", DbType.Decimal, entity.PnBerangkat.HasValue ? ((object) entity.PnBerangkat) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Gaji", DbType.Decimal, entity.Gaji.HasValue ? ((object) entity.Gaji) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@SimpananWajib", DbType.Decimal, entity.SimpananWajib.HasValue ? ((object) entity.SimpananWajib) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@PnPulang", DbType.Decimal, entity.PnPulang.HasValue ? ((object) entity.PnPulang) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@GajiPulang", DbType.Decimal, entity.GajiPulang.HasValue ? ((object) entity.GajiPulang) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, entity.Bon.HasValue ? ((object) entity.Bon) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Makanpulsa", DbType.Decimal, entity.Makanpulsa.HasValue ? ((object) entity.Makanpulsa) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Paket", DbType.Decimal, entity.Paket.HasValue ? ((object) entity.Paket) : DBNull.Value);
				
			int results = 0;

			// Call virtual OnDataRequesting method.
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
			// The sent key becomes the original key, so a later Update locates this row even if
			// IdTrans is changed afterwards.
			entity.OriginalIdTrans = entity.IdTrans;
			
			// Accept changes
			entity.AcceptChanges();
			
			// Call virtual OnDataRequested method.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// False means the procedure reported no affected rows. The entity is still marked
			// accepted above.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the current <see cref="TbSlipGaji"/> object.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbSlipGaji entity)
		{
			// Create instance of the database
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = TelbeVex.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSlipGaji_Update", this._useStoredProcedure);
				
			// The new key value. The row is located by the original key below, which lets Update
			// change the primary key.
			database.AddInParameter(commandWrapper, "@IdTrans", DbType.AnsiString, entity.IdTrans);
				
			// OriginalIdTrans must hold the key as stored. After an update it is reset to the new
			// key.
			database.AddInParameter(commandWrapper, "@OriginalIdTrans", DbType.AnsiString, entity.OriginalIdTrans);
				
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? ((object) entity.Tanggal) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdManifest", DbType.AnsiString, entity.IdManifest);
				
			database.AddInParameter(commandWrapper, "@IdSupir", DbType.AnsiString, entity.IdSupir);
				
			database.AddInParameter(commandWrapper, "@NamaSupir", DbType.AnsiString, entity.NamaSupir);
				
			database.AddInParameter(commandWrapper, "@PnBerangkat", DbType.Decimal, entity.PnBerangkat.HasValue ? ((object) entity.PnBerangkat) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Gaji", DbType.Decimal, entity.Gaji.HasValue ? ((object) entity.Gaji) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@SimpananWajib", DbType.Decimal, entity.SimpananWajib.HasValue ? ((object) entity.SimpananWajib) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@PnPulang", DbType.Decimal, entity.PnPulang.HasValue ? ((object) entity.PnPulang) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@GajiPulang", DbType.Decimal, entity.GajiPulang.HasValue ? ((object) entity.GajiPulang) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, entity.Bon.HasValue ? ((object) entity.Bon) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Makanpulsa", DbType.Decimal, entity.Makanpulsa.HasValue ? ((object) entity.Makanpulsa) : DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Paket", DbType.Decimal, entity.Paket.HasValue ? ((object) entity.Paket) : DBNull.Value);
				
			int results = 0;
			// Call virtual OnDataRequesting method.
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
			// The entity stops being tracked under its old key, since the key may have changed.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}					
			// This runs after the call even when no row was affected, so the entity looks saved in
			// either case.
			entity.OriginalIdTrans = entity.IdTrans;
			// Accept changes
			entity.AcceptChanges();
			
			// Call virtual OnDataRequested method.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// True when the procedure reports at least one affected row.
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
#endregion
