#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using TelbeVex.Data.Bases;
using TelbeVex.Entities;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	///	This class is the datasource for TbPemngambilanGajiDetil.
	///</summary>
	public abstract class SqlTbPemngambilanGajiDetilProviderBase : TbPemngambilanGajiDetilProviderBase
	{
		#region Private Members
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		
		#endregion Private Members

		#region Contructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPemngambilanGajiDetilProviderBase"/> class.
		/// </summary>
		public SqlTbPemngambilanGajiDetilProviderBase() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPemngambilanGajiDetilProviderBase"/> class.
		/// </summary>		
		public SqlTbPemngambilanGajiDetilProviderBase(String connectionString, bool useStoredProcedure, String providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}

		#endregion Contructors

		#region Properties
		
		/// <summary>
		/// Gets the ConnectionString.
		/// </summary>
		/// <value>The ConnectionString.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedure.
		/// </summary>
		/// <value>The UseStoredProcedure.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the ProviderInvariantName.
		/// </summary>
		/// <value>The ProviderInvariantName.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}	
		
		#endregion
		
		#region Methods	

		#region Delete

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idPembayaranGajiDetil">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idPembayaranGajiDetil)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdPembayaranGajiDetil", DbType.AnsiString, _idPembayaranGajiDetil);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// execute command 
			if (transactionManager != null )
			{
   				results = (int) Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
   				results = (int) Utility.ExecuteNonQuery( database, commandWrapper);						
			}
			
			// A deleted row must leave the entity cache, otherwise a later lookup could hand back
			// the stale cached object. The key is built from the primary key value because no
			// entity is at hand.
			if( (bool) DataRepository.Provider.EnableEntityTracking)
			{
				string entityTrackingKey = TelbeVex.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbPemngambilanGajiDetil), _idPembayaranGajiDetil);
				TelbeVex.Entities.EntityManager.StopTracking(entityTrackingKey);
			}	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// True when at least one row was reported affected; zero means no row had that key.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Find

		/// <summary>
		///		Retrieves all rows from the DataSource. (Better performance).
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// </remarks>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='Jane Doe')</param>
		/// <param name="start">Gets or sets the row number at which to start writing values.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return..</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of the matching rows.</returns>
		public override TList<TbPemngambilanGajiDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 unless the procedure returns a second result set carrying the total, so -1
			// means unknown rather than zero.
			count = -1;
			// A clause containing ';' is rejected by returning an empty list with count left at
			// -1, not by throwing; callers cannot tell this apart from a search with no matches.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbPemngambilanGajiDetil>();
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_Find", _useStoredProcedure);
            
            bool searchUsingOR = false;
            
            // make it backwards compatible
	        if (whereClause.IndexOf(" OR ") > 0)
            {
                searchUsingOR = true;
            }
            
            database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
            database.AddInParameter(commandWrapper, "@IdPembayaranGaji", DbType.AnsiString, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@IdPembayaranGajiDetil", DbType.AnsiString, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@NoUrut", DbType.Int32, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@Debet", DbType.Decimal, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, System.DBNull.Value);
            
           	// Now replace all instances of search operators with a pipe delimiter
			// This assumes that none of the data in the database will contain the '|' character as this 
			// character has to be escaped.
			// ; is invalid as well - used to preform delete and update commands
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// break the string into searchable pieces
			string lowerCaseWhere = whereClause.ToLower();
			string[] query = lowerCaseWhere.Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			
			char[] splitChar = {'='};
			char[] trimChar = {'\''};
			
			// Parse through the command to extract the meaningful data
			// Only extract data that's directed to this class
			foreach(string expn in query)
			{
				// IdPembayaranGaji
				if( expn.Trim().StartsWith("idpembayarangaji ") || expn.Trim().StartsWith("idpembayarangaji=") ) 
				{
					// The value is taken from the lower-cased clause, so string criteria reach the
					// procedure in lower case; the key and any spaces around '=' are removed and
					// single quotes trimmed, e.g. "jenis = 'Gaji'" becomes "gaji".
					database.SetParameterValue(commandWrapper, "@IdPembayaranGaji", expn.Trim().Remove(0, "idpembayarangaji".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				// IdPembayaranGajiDetil
				else if( expn.Trim().StartsWith("idpembayarangajidetil ") || expn.Trim().StartsWith("idpembayarangajidetil=") ) 
				{
					// The shorter key "idpembayarangaji" is tested first but needs a following
					// space or '=', so "idpembayarangajidetil=..." is not caught by the branch
					// above and lands here.
					database.SetParameterValue(commandWrapper, "@IdPembayaranGajiDetil", expn.Trim().Remove(0, "idpembayarangajidetil".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				// NoUrut
				else if( expn.Trim().StartsWith("nourut ") || expn.Trim().StartsWith("nourut=") ) 
				{
					database.SetParameterValue(commandWrapper, "@NoUrut", expn.Trim().Remove(0, "nourut".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				// Jenis
				else if( expn.Trim().StartsWith("jenis ") || expn.Trim().StartsWith("jenis=") ) 
				{
					database.SetParameterValue(commandWrapper, "@Jenis", expn.Trim().Remove(0, "jenis".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				// Keterangan
				else if( expn.Trim().StartsWith("keterangan ") || expn.Trim().StartsWith("keterangan=") ) 
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", expn.Trim().Remove(0, "keterangan".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				// Debet
				else if( expn.Trim().StartsWith("debet ") || expn.Trim().StartsWith("debet=") ) 
				{
					database.SetParameterValue(commandWrapper, "@Debet", expn.Trim().Remove(0, "debet".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				// Kredit
				else if( expn.Trim().StartsWith("kredit ") || expn.Trim().StartsWith("kredit=") ) 
				{
					database.SetParameterValue(commandWrapper, "@Kredit", expn.Trim().Remove(0, "kredit".Length).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}
				else
				{
					// Any piece that does not name one of the seven columns aborts the search.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + expn);
				}
			}
			
            IDataReader reader = null;
			TList<TbPemngambilanGajiDetil> tmp = new TList<TbPemngambilanGajiDetil>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				// execute command
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied while reading: rows before start are skipped and at most
				// pageLength are kept, so the whole result set still travels from the server.
				Fill(reader, tmp, start, pageLength);
				
				// Reading Output Params
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// clean up
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Retrieves rows from the DataSource. (Better performance).
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// </remarks>
		/// <param name="parameters">An object that specifies the where clause for this Sql Server database, this uses parameterized queries.</param>
		/// <param name="orderBy">An object that specifies the order by clause for this Sql Server database, this uses parameterized queries.</param>
		/// <param name="start">Gets or sets the row number at which to start writing values.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of the matching rows.</returns>
		public override TList<TbPemngambilanGajiDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filter = null;
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds the where and order-by text from the filter and already adds
			// @WhereClause and @OrderBy; only the individual filter values are added below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_Find_Dynamic", typeof(TbPemngambilanGajiDetilColumn), filter, orderBy, start, pageLength);
                        
			// parameter for @WhereClause has already been added

			// parameter for @OrderBy has already been added
            
			for(int i=0; i < filter.Count; i++)
			{
				SqlFilterParameter p = (SqlFilterParameter)filter[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
            IDataReader reader = null;
			TList<TbPemngambilanGajiDetil> tmp = new TList<TbPemngambilanGajiDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				// execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic procedure receives start and pageLength itself, so every returned
				// row is kept here.
				Fill(reader, tmp, 0, int.MaxValue);
				// Falls back to the number of rows read when no total is returned.
				count = tmp.Count;
				// Reading Output Params
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Retrieves all rows from the DataSource. (Better performance).
		/// </summary>
		/// <param name="start">Gets or sets the row number at which to start writing values.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of all rows.</returns>
		public override TList<TbPemngambilanGajiDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_Get_List", _useStoredProcedure);
            IDataReader reader = null;
			TList<TbPemngambilanGajiDetil> tmp = new TList<TbPemngambilanGajiDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// execute command
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp, start, pageLength);
				count = -1;

				// Reading Output Params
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
				// clean up
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetPaged
		
		/// <summary>
		///		Retrieves rows from the DataSource. (Better performance).
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// </remarks>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='Jane Doe')</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource (Name Asc|Desc)</param>
		/// <param name="start">Gets or sets the row number at which to start writing values.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of the matching rows.</returns>
		public override TList<TbPemngambilanGajiDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_GetPaged", _useStoredProcedure);
            
            // create a unique index name..
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// A short random suffix makes the page index name unique when the command runs as
				// text, so concurrent paged queries on the same connection do not collide on the
				// name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);

			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);

			// start is passed as a page index, not a row offset; with pageLength 20, start 2 asks
			// for rows 41 to 60.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			

			IDataReader reader = null;
			TList<TbPemngambilanGajiDetil> tmp = new TList<TbPemngambilanGajiDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				// execute command
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging was done by the procedure, so no further skipping is applied here.
				Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				// Reading Output Params
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch (Exception)
			{ 
                throw;
			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
				
		#endregion
		
		#region GetByIdPembayaranGajiDetil

		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPembayaranGajiDetil">. Primary Key.</param>
		/// <param name="start">Gets or sets the row number at which to start writing values.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An instance of the Entity class.</returns>
		public override TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(TransactionManager transactionManager, string _idPembayaranGajiDetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_GetByIdPembayaranGajiDetil", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdPembayaranGajiDetil", DbType.AnsiString, _idPembayaranGajiDetil);
            IDataReader reader = null;
			TList<TbPemngambilanGajiDetil> tmp = new TList<TbPemngambilanGajiDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPembayaranGajiDetil", tmp));
				// execute command
				if (transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp, start, pageLength);
				count = -1;
				// Reading Output Params
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPembayaranGajiDetil", tmp));
			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Lookup by primary key: one row is returned as the entity, none gives null, and more
			// than one means the key is not unique and throws.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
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
		///	Bulk import of the added <c>TbPemngambilanGajiDetil</c> entities of a list
		/// </summary>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		/// <param name="entities">List&lt;TbPemngambilanGajiDetil&gt; entities.</param>
		/// <remarks>SqlBulkCopy.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPemngambilanGajiDetil> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the copy must use that transaction's connection and
			// transaction, or the inserted rows would sit outside it and the bulk copy could block
			// on locks the transaction holds.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds, so large batches may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPemngambilanGajiDetil";

			SqlBulkCopyColumnMappingCollection mappings = bulkCopy.ColumnMappings;
			
				// Create Data Table
				DataTable dataTable = new DataTable();
				DataColumn workColumn;
				
				// Create Column 0: IdPembayaranGaji
				workColumn = dataTable.Columns.Add( "IDPembayaranGaji", typeof(System.String));
				workColumn.AllowDBNull = true;

				// Create Column 1: IdPembayaranGajiDetil
				workColumn = dataTable.Columns.Add( "IDPembayaranGajiDetil", typeof(System.String));
				workColumn.AllowDBNull = false;

				// Create Column 2: NoUrut
				workColumn = dataTable.Columns.Add( "NoUrut", typeof(System.Int32));
				workColumn.AllowDBNull = true;

				// Create Column 3: Jenis
				workColumn = dataTable.Columns.Add( "Jenis", typeof(System.String));
				workColumn.AllowDBNull = true;

				// Create Column 4: Keterangan
				workColumn = dataTable.Columns.Add( "Keterangan", typeof(System.String));
				workColumn.AllowDBNull = true;

				// Create Column 5: Debet
				workColumn = dataTable.Columns.Add( "Debet", typeof(System.Decimal));
				workColumn.AllowDBNull = true;

				// Create Column 6: Kredit
				workColumn = dataTable.Columns.Add( "Kredit", typeof(System.Decimal));
				workColumn.AllowDBNull = true;

				
				mappings.Add("IDPembayaranGaji", "IDPembayaranGaji");
				mappings.Add("IDPembayaranGajiDetil", "IDPembayaranGajiDetil");
				mappings.Add("NoUrut", "NoUrut");
				mappings.Add("Jenis", "Jenis");
				mappings.Add("Keterangan", "Keterangan");
				mappings.Add("Debet", "Debet");
				mappings.Add("Kredit", "Kredit");
				foreach (TbPemngambilanGajiDetil entity in entities)
				{
					// Only entities in the Added state are written; changed or deleted ones in the
					// same list are ignored here and must be saved another way.
					if (entity.EntityState != EntityState.Added)
						continue;

					DataRow row = dataTable.NewRow();
				
					row["IDPembayaranGaji"] = entity.IdPembayaranGaji;
					row["IDPembayaranGajiDetil"] = entity.IdPembayaranGajiDetil;
					// Nullable values are turned into DBNull explicitly because a DataRow does not
					// accept a plain null.
					row["NoUrut"] = (entity.NoUrut == null) ? System.DBNull.Value : (object)(entity.NoUrut);
					row["Jenis"] = entity.Jenis;
					row["Keterangan"] = entity.Keterangan;
					row["Debet"] = (entity.Debet == null) ? System.DBNull.Value : (object)(entity.Debet);
					row["Kredit"] = (entity.Kredit == null) ? System.DBNull.Value : (object)(entity.Kredit);
					dataTable.Rows.Add(row);
				}
				// All rows go in one call; if it fails, no entity is marked accepted below.
				try
				{
					bulkCopy.WriteToServer(dataTable);
				}
				finally
				{
					bulkCopy.Close();
				}
				
				// Accepting changes only after the write succeeds keeps unsent entities in the
				// Added state so a retry picks them up again.
				foreach (TbPemngambilanGajiDetil entity in entities)
				{
					if (entity.EntityState != EntityState.Added)
						continue;
					entity.AcceptChanges();
				}
		}
		
		#endregion	
		
			#region Insert

		/// <summary>
		///	Inserts a TelbeVex.Entities.TbPemngambilanGajiDetil object.
		/// </summary>
		/// <param name="entity">TelbeVex.Entities.TbPemngambilanGajiDetil object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbPemngambilanGajiDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdPembayaranGaji", DbType.AnsiString, entity.IdPembayaranGaji);
			database.AddInParameter(commandWrapper, "@IdPembayaranGajiDetil", DbType.AnsiString, entity.IdPembayaranGajiDetil);
			// Nullable columns are sent as DBNull when the entity has no value.
			database.AddInParameter(commandWrapper, "@NoUrut", DbType.Int32, (entity.NoUrut != null) ? ((object)entity.NoUrut) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Decimal, (entity.Debet != null) ? ((object)entity.Debet) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, (entity.Kredit != null) ? ((object)entity.Kredit) : System.DBNull.Value);
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
				// The current key becomes the original key so a later Update can locate the row
				// even if the key is changed again.
				entity.OriginalIdPembayaranGajiDetil = entity.IdPembayaranGajiDetil;
			// The entity is marked unchanged whatever the affected-row count was.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update
		
		/// <summary>
		///	Updates a row in the DataSource.
		/// </summary>
		/// <param name="entity">TelbeVex.Entities.TbPemngambilanGajiDetil object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbPemngambilanGajiDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPemngambilanGajiDetil_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdPembayaranGaji", DbType.AnsiString, entity.IdPembayaranGaji);
			database.AddInParameter(commandWrapper, "@IdPembayaranGajiDetil", DbType.AnsiString, entity.IdPembayaranGajiDetil);
			// The original key tells the procedure which row to change, which allows the primary
			// key itself to be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdPembayaranGajiDetil", DbType.AnsiString, entity.OriginalIdPembayaranGajiDetil);
			database.AddInParameter(commandWrapper, "@NoUrut", DbType.Int32, (entity.NoUrut != null) ? ((object)entity.NoUrut) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Decimal, (entity.Debet != null) ? ((object)entity.Debet) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, (entity.Kredit != null) ? ((object)entity.Kredit) : System.DBNull.Value);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// execute command
			if (transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			
			// Refresh Updated Data
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				// Create the key of entity for the stop tracking
				TelbeVex.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			}
				// After the update the new key is the one stored in the table, so it becomes the
				// original for the next update.
				entity.OriginalIdPembayaranGajiDetil = entity.IdPembayaranGajiDetil;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#endregion "Methods - Public"
	}
}
