#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="TbKasDiBankProviderBase"/> 
	/// class.
	/// </summary>
	public abstract class SqlTbKasDiBankProviderBase : TbKasDiBankProviderBase
	{
		#region Private Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Contructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbKasDiBankProviderBase"/> instance.
		/// </summary>
		public SqlTbKasDiBankProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbKasDiBankProviderBase"/> instance.
		/// </summary>
		public SqlTbKasDiBankProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}

		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		/// Gets or sets the ProviderInvariantName property.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// <p>Deletes a row from the DataSource.</p>
		/// </summary>
		/// <remarks>Use the overloaded version of this method that takes a 
		/// DbTransaction instance if the original Add method was called using a 
		/// DbTransaction instance.</remarks>
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idtransaksi)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_Delete", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, _idtransaksi);

			// Listeners see the command before it runs and again after it runs (OnDataRequested).
			// Both use the same command object.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Remove this instance from the entity cache
			if (DataRepository.Provider.EnableEntityTracking)
			{
				Type entityType = typeof(TelbeVex.Entities.TbKasDiBank);
				// The key is built from the id alone. It must match the key under which the entity
				// was tracked, or the cached copy stays.
				string entityCacheKey = EntityLocator.ConstructKeyFromPkItems(entityType, new object[] { _idtransaksi });
				EntityManager.StopTracking(entityCacheKey);
			}			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;

			// Any nonzero count, negative included, gives true. Only 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Finds Rows in the DataSource.
		/// </summary>
		/// <remarks>
		/// <para>Operators must be capitalized (OR, AND)</para>
		/// <para>Columns names with Spaces must be encased in brackets []</para>
		/// </remarks>
		/// <param name="whereClause">The criteria of the select clause.</param>
		/// <returns>A <see cref="TList&lt;TbKasDiBank&gt;"/> instance.</returns>
		public override TList<TbKasDiBank> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{			
			// Disallow multiple statements
			count = -1;
			
			// whereClause must not be null. A ";" anywhere returns an empty list with count left
			// at -1, and no command is run.
			if (whereClause.IndexOf(";") > -1)
			{
				return new TList<TbKasDiBank>();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_Find", _useStoredProcedure);
	
			// Determine whether to use "OR" between non-null params
			bool searchUsingOR = false;
			// A single " OR " anywhere makes the whole search use OR, so a mix of AND and OR is
			// not kept per criterion.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Add meta-parameters to command wrapper
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			
			// Splitting happens before ToLower, so only upper-case " AND " and " OR " separate
			// criteria. Values are lowered too. Example: "Debet = 500 AND Keterangan = 'Setoran'"
			// gives "debet = 500" and "keterangan = 'setoran'".
			string[] tokens = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			char[] equalsArray = new char[] {'='};
			char[] trimChars = new char[] {'\''};
			foreach (string token in tokens)
			{
				// A name must be followed by a space or "=". With the counts on these Remove
				// calls, this ties each token to exactly one column name.
				if (token.Trim().StartsWith("idtransaksi ") || token.Trim().StartsWith("idtransaksi="))
				{
					database.SetParameterValue(commandWrapper, "@Idtransaksi", token.Trim().Remove(0,11).Trim().TrimStart(equalsArray).Trim().Trim(trimChars));
				}
				else if (token.Trim().StartsWith("tanggal ") || token.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", token.Trim().Remove(0,7).Trim().TrimStart(equalsArray).Trim().Trim(trimChars));
				}
				else if (token.Trim().StartsWith("debet ") || token.Trim().StartsWith("debet="))
				{
					// Remove(0,5) drops "debet". The space and the "=" are trimmed, then the
					// single quotes. Example: "debet = 500" becomes "500". Each count must equal
					// its column name's length.
					database.SetParameterValue(commandWrapper, "@Debet", token.Trim().Remove(0,5).Trim().TrimStart(equalsArray).Trim().Trim(trimChars));
				}
				else if (token.Trim().StartsWith("kredit ") || token.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", token.Trim().Remove(0,6).Trim().TrimStart(equalsArray).Trim().Trim(trimChars));
				}
				else if (token.Trim().StartsWith("keterangan ") || token.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", token.Trim().Remove(0,10).Trim().TrimStart(equalsArray).Trim().Trim(trimChars));
				}
				else
				{
					// Any token not naming one of the five columns throws.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + token);
				}
			}
		
			IDataReader reader = null;
			TList<TbKasDiBank> rows = new TList<TbKasDiBank>();
			
			try
			{
				// Read all records
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (System.Collections.IList)rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					// Unlike the other Find, start and pageLength are applied while reading.
					TbKasDiBankProviderBaseCore.Fill(reader, rows, start, pageLength);

					
				// A second result set, if present, holds the total number of matching rows in its
				// first column. Without it, count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						//output parameter in SP which returns row count that matches 
						//the where clause
                        count = reader.GetInt32(0);
                    }
	            }
							
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (System.Collections.IList)rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Finds Rows in the DataSource.
		/// </summary>
		/// <param name="parameters">The parameters to use in the select clause.</param>
		/// <remarks>Returns an empty <see cref="TList&lt;TbKasDiBank&gt;"/> instance if no records were returned by the query.</remarks>
		public override TList<TbKasDiBank> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection means no filter parameters.
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			if (parameters == null)
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			else
				sqlFilterParameterCollection = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);

			// start and pageLength go to the command builder here rather than to Fill. Filter
			// parameter names must match what the builder writes.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_Find_Dynamic", typeof(TbKasDiBankColumn), sqlFilterParameterCollection, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlFilterParameterCollection.Count; i++)
      {
				SqlFilterParameter filter = sqlFilterParameterCollection[i];
                database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
      }
			
			TList<TbKasDiBank> rows = new TList<TbKasDiBank>();
			IDataReader reader = null;
			
			try
			{
				// Read all records
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (System.Collections.IList)rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging was already given to the command, so every row the reader returns is
				// kept.
				TbKasDiBankProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
	            // This stays the count of rows read unless the procedure returns a second result
	            // set with a total.
	            count = rows.Count;
                if (reader.NextResult())
                {
					if (reader.Read())
					{
						//output parameter in SP which returns row count
                        count = reader.GetInt32(0);
					}
                }
								
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (System.Collections.IList)rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// <p>Gets All rows from the DataSource.</p>
		/// </summary>
		/// <returns>Returns a typed collection of TbKasDiBank objects.</returns>
		public override TList<TbKasDiBank> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
				
			TList<TbKasDiBank> rows = new TList<TbKasDiBank>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (System.Collections.IList)rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbKasDiBankProviderBaseCore.Fill(reader, rows, start, pageLength);
				
			    // count is -1 when the procedure returns no total.
			    count = -1;
			    if (reader.NextResult())
				{
					if (reader.Read())
					{
						//output parameter in SP which returns row count
                        count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (System.Collections.IList)rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}		

		/// <summary>
		/// <p>Gets a page of rows from the DataSource.</p>
		/// </summary>
		/// <returns>Returns a typed collection of TbKasDiBank objects.</returns>
		public override TList<TbKasDiBank> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_GetPaged", _useStoredProcedure);

            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                // Runs only for text commands. Every occurrence of the page-index placeholder gets
                // the same 8-hex-digit suffix from a new GUID, so references inside one text still
                // agree while the name differs on each call.
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }

            database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause); 
            database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
            // The value passed here is start, so in GetPaged it serves as a page index rather than
            // a row offset.
            database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start); 
            database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbKasDiBank> rows = new TList<TbKasDiBank>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", (System.Collections.IList)rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is done through @PageIndex and @PageSize, so all returned rows are kept
				// here.
				TbKasDiBankProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
						//output parameter in SP which returns row count
                        count = reader.GetInt32(0);
                    }
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", (System.Collections.IList)rows));
			}
            catch (Exception)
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
		/// Gets rows from the datasource based on the Idtransaksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TbKasDiBank"/> instance.</returns>
		public override TelbeVex.Entities.TbKasDiBank GetByIdtransaksi(TransactionManager transactionManager, string _idtransaksi, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_GetByIdtransaksi", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, _idtransaksi);
			
			IDataReader reader = null;
			TList<TbKasDiBank> rows = new TList<TbKasDiBank>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtransaksi", (System.Collections.IList)rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbKasDiBankProviderBaseCore.Fill(reader, rows, start, pageLength);
				
			    count = -1;
			    if (reader.NextResult())
				{
					if (reader.Read())
					{
						//output parameter in SP which returns row count
                        count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtransaksi", (System.Collections.IList)rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// More than one row for one id is a data error. No row gives null. start and
			// pageLength still apply, so a page can hide the match.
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
		
		#region BulkInsert
		/// <summary>
		/// <p>Bulk Insert all rows to the datasource.</p>
		/// <p>NOTE: Use SqlCommand when rules are required.</p>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="TbKasDiBank"/> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbKasDiBank> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The transaction's connection is used only while it is open. Otherwise the bulk copy
			// opens its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;

				// SqlBulkCopy skips check constraints by default. This option makes the server
				// enforce them for the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is 360 seconds for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBKasDiBank";
			
			DataTable table = new DataTable();
			
			DataColumn column;
			
				// DataTable column names must match the mapping names below and the destination
				// columns. Only idtransaksi refuses null.
				column = new DataColumn("idtransaksi", typeof(string));
				column.AllowDBNull = false;
			table.Columns.Add(column);
				column = new DataColumn("tanggal", typeof(System.DateTime));
				column.AllowDBNull = true;
			table.Columns.Add(column);
				column = new DataColumn("debet", typeof(decimal));
				column.AllowDBNull = true;
			table.Columns.Add(column);
				column = new DataColumn("kredit", typeof(decimal));
				column.AllowDBNull = true;
			table.Columns.Add(column);
				column = new DataColumn("keterangan", typeof(string));
				column.AllowDBNull = true;
			table.Columns.Add(column);
			
				bulkCopy.ColumnMappings.Add("idtransaksi", "idtransaksi");
				bulkCopy.ColumnMappings.Add("tanggal", "tanggal");
				bulkCopy.ColumnMappings.Add("debet", "debet");
				bulkCopy.ColumnMappings.Add("kredit", "kredit");
				bulkCopy.ColumnMappings.Add("keterangan", "keterangan");
			
			using (IEnumerator<TbKasDiBank> enumerator = entities.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current.EntityState != EntityState.Added)
					{
						// Only newly added items are inserted.
						continue;
					}
				
					DataRow row = table.NewRow();
					
					row["idtransaksi"] = enumerator.Current.Idtransaksi;
					row["tanggal"] = enumerator.Current.Tanggal.HasValue ? (object) enumerator.Current.Tanggal : DBNull.Value;
					row["debet"] = enumerator.Current.Debet.HasValue ? (object) enumerator.Current.Debet : DBNull.Value;
					row["kredit"] = enumerator.Current.Kredit.HasValue ? (object) enumerator.Current.Kredit : DBNull.Value;
					row["keterangan"] = enumerator.Current.Keterangan;
					table.Rows.Add(row);
				}
			}
			
			// If this throws, the AcceptChanges loop never runs, and the entities stay Added. An
			// empty or all-unchanged list writes an empty table.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// With BulkInsert, the Inserting procedures are not called for each row,
			// so the inserted items are accepted here.
			using (IEnumerator<TbKasDiBank> enumerator = entities.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					// The same Added filter as the first pass, so exactly the rows just written
					// are accepted.
					if (enumerator.Current.EntityState != EntityState.Added)
					{
						continue;
					}
				
					enumerator.Current.AcceptChanges();
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Inserts a TelbeVex.Entities.TbKasDiBank object using a
		/// DbTransaction object instead of the standard database connection and
		/// transaction type.
		/// </summary>
		/// <param name="transactionManager">A valid DbTransaction object. Note that if you want the Insert
		/// operation to return an identity seed, you must call the AddIdentityOutParamater method to
		/// add an out parameter to your command wrapper and retrieve the identity seed
		/// from that parameter rather than the return value of the ExecuteNonQuery method.</param>
		/// <param name="entity">TelbeVex.Entities.TbKasDiBank object to insert. May not be null.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TelbeVex.Entities.TbKasDiBank entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			// A null Tanggal, Debet or Kredit is sent as DBNull, not as a default value.
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Decimal, entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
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

			// Setting OriginalIdtransaksi lets a later Update find this row by its stored key.
			entity.OriginalIdtransaksi = entity.Idtransaksi;

			// This runs even when no row was affected. An exception from the execute skips it, so
			// the entity stays unaccepted.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates a row in the datasource using TransactionManager.
		/// </summary>
		/// <remarks>This method may have overloads and is implemented using stored procedures.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> Object</param>
		/// <param name="entity">The entity object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TelbeVex.Entities.TbKasDiBank entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKasDiBank_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			// Passing both the current and the original id lets an update change the key. The
			// original id finds the stored row.
			database.AddInParameter(commandWrapper, "@OriginalIdtransaksi", DbType.AnsiString, entity.OriginalIdtransaksi);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Decimal, entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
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
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The cached copy is dropped after the write, so later lookups do not return stale
				// values.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// From here the current id is the stored key, so the next Update targets it.
			entity.OriginalIdtransaksi = entity.Idtransaksi;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}	
	} // end class
} // end namespace
