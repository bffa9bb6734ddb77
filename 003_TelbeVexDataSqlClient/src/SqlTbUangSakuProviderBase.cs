#region using directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TelbeVex.Entities;
using TelbeVex.Data.Bases;
#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// SQL Server implementation of the TbUangSakuProviderBase class.
	/// </summary>
	public abstract class SqlTbUangSakuProviderBase : TbUangSakuProviderBase
	{
		#region Private members
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		/// <summary>
		/// Create a new instance of the TbUangSakuProviderBase class.
		/// </summary>
		public SqlTbUangSakuProviderBase()
		{}

		/// <summary>		
		/// Create a new instance of the TbUangSakuProviderBase class.
		/// </summary>
		public SqlTbUangSakuProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		/// <summary>		
		/// Gets or sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>		
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>		
		/// Gets or sets the name of the Database Provider to use.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return this._providerInvariantName; }
			set { this._providerInvariantName = value; }
		}
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idUangsaku">Primary key of the row to delete.</param> 
		/// <returns>Returns true if operation suceeded otherwise false.</returns>
		/// <remarks>Delete Methods</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idUangsaku)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// When _useStoredProcedure is false, the same name is used to obtain a text command
			// from StoredProcedureProvider.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, _idUangsaku);
			
			// Requesting fires before execution and Requested fires only after success. An
			// exception skips Requested.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Untracking happens after the delete call whatever the row count, so an entity is
			// dropped from the cache even if no row was removed.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key is built from the type and primary key in the same way the tracker
				// stored it.
				string key = TelbeVex.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TelbeVex.Entities.TbUangSaku), _idUangsaku);
				TelbeVex.Entities.EntityManager.StopTracking(key);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// ExecuteNonQuery returns the affected row count, so a missing key yields 0 and false,
			// and more than one deleted row still yields true.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the DataSource based on its dynamic where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the dynamic where clause to be used for the query.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="start">Specifies the start row index.</param>
		/// <param name="count">Specifies the total number of rows for this query. When in SET ROWCOUNT mode, will return a negative value. Call OnDataRequested Event to get the Total Row.</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbUangSaku class.</returns>
		public override TList<TbUangSaku> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Here count is only filled from a second result set, so callers must treat -1 as
			// unknown.
			count = -1;
			// Any clause containing a semicolon returns an empty list without querying, and count
			// stays -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbUangSaku>();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// The test is "> 0", so " OR " at position 0 does not switch the procedure to OR mode.
			// Any single " OR " makes all terms OR-combined.
			if (whereClause.IndexOf(" OR ") > 0) 
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@NamaSupir", DbType.AnsiString, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@JmlPenumpangB", DbType.Int32, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@JmlPenumpangP", DbType.Int32, System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@Rincian", DbType.AnsiString, System.DBNull.Value);
			 
			// Splitting on " AND " and " OR " happens before lowercasing, so only upper-case
			// operators split the clause. A lower-case "and" stays inside one part and ends up in
			// that column's value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause, values included, is lowercased here, so every value passed to the
			// procedure is lower case.
			foreach (string part in whereClause.ToLower().Split("|".ToCharArray()))
			{
				if (part.Trim().StartsWith("iduangsaku ") || part.Trim().StartsWith("iduangsaku="))
				{
					// The prefix is cut by its length (10 for "iduangsaku"), then any spaces, a
					// leading "=", and surrounding single quotes are stripped. For example,
					// "iduangsaku = 'u01'" becomes "u01".
					database.SetParameterValue(commandWrapper, "@IdUangsaku", part.Trim().Remove(0, 10).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("idsopir ") || part.Trim().StartsWith("idsopir="))
				{
					database.SetParameterValue(commandWrapper, "@IdSopir", part.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("namasupir ") || part.Trim().StartsWith("namasupir="))
				{
					database.SetParameterValue(commandWrapper, "@NamaSupir", part.Trim().Remove(0, 9).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("platnomer ") || part.Trim().StartsWith("platnomer="))
				{
					database.SetParameterValue(commandWrapper, "@PlatNomer", part.Trim().Remove(0, 9).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("tgl_trx ") || part.Trim().StartsWith("tgl_trx="))
				{
					// The date, amount and count values go in as trimmed text and are converted to
					// the parameter's DbType only when the command runs. Text that does not parse
					// fails at execution, not here.
					database.SetParameterValue(commandWrapper, "@TglTrx", part.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("nominal ") || part.Trim().StartsWith("nominal="))
				{
					database.SetParameterValue(commandWrapper, "@Nominal", part.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("jml_penumpang_b ") || part.Trim().StartsWith("jml_penumpang_b="))
				{
					database.SetParameterValue(commandWrapper, "@JmlPenumpangB", part.Trim().Remove(0, 15).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("jml_penumpang_p ") || part.Trim().StartsWith("jml_penumpang_p="))
				{
					database.SetParameterValue(commandWrapper, "@JmlPenumpangP", part.Trim().Remove(0, 15).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (part.Trim().StartsWith("rincian ") || part.Trim().StartsWith("rincian="))
				{
					database.SetParameterValue(commandWrapper, "@Rincian", part.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + part);
			}

			IDataReader reader = null;
			TList<TbUangSaku> rows = new TList<TbUangSaku>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging happens on the client: Fill receives start and pageLength and skips or
				// stops rows as the procedure returns them.
				Fill(reader, rows, start, pageLength);
				// When the procedure returns a second result set, its first cell replaces count.
				// Otherwise count stays at -1.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		/// <summary>
		/// 	Gets rows from the DataSource based on a collection of filter parameters.
		/// </summary>
		/// <param name="parameters">Specifies the filter parameters to be used for the query.</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbUangSaku class.</returns>
		public override TList<TbUangSaku> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count )
		{
			SqlFilterParameterCollection sqlParams;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Paging, ordering and the column set are passed to the command factory, so the reader
			// is filled in full below with start 0 and no row limit.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_Find_Dynamic", typeof(TbUangSakuColumn), sqlParams, orderBy, start , pageLength);
            for (int i = 0; i < sqlParams.Count; i++)
            {
                SqlFilterParameter param = sqlParams[i];
                // Filter values are sent as parameters, each with the name and DbType the filter
                // collection supplies.
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
            
			TList<TbUangSaku> rows = new TList<TbUangSaku>();
			
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, 0, int.MaxValue);
				// If the procedure returns no count result set, count defaults to the number of
				// rows read.
				count = rows.Count;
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">Specifies the start row index.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="count">Specifies the total number of rows for this query. When in SET ROWCOUNT mode, will return a negative value. Call OnDataRequested Event to get the Total Row.</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbUangSaku class.</returns>
		public override TList<TbUangSaku> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbUangSaku> rows = new TList<TbUangSaku>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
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

		/// <summary>
		/// 	Gets rows from the datasource based on the WhereClause property.
		/// </summary>
		/// <param name="whereClause">Specifies the dynamic where clause to be used for the query.</param>
		/// <param name="orderBy">Specifies the ORDER BY query clause.</param>
		/// <param name="start">Specifies the start row to index.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number or records in the DataSource.</param>
		/// <returns>A typed collection of TelbeVex.Entities.TbUangSaku class.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<TbUangSaku> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_GetPaged", _useStoredProcedure);
			// This only applies when the command is plain text. A random 8-character hex suffix is
			// added to every occurrence of the page-index placeholder, so each call uses its own
			// name for it.
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			// The where clause and order by are passed as text to the paged procedure. Unlike the
			// string Find, this method does not check for semicolons or parse the clause.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			 
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			 
			// start is sent as a page index, not a row offset, and the procedure returns only that
			// page, so Fill reads it without limits.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			 
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbUangSaku> rows = new TList<TbUangSaku>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, 0, int.MaxValue);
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
		/// 	Gets a row from the DataSource.
		/// </summary>
		/// <param name="_idUangsaku">Primary key of the row to get.</param>
		/// <param name="start">Specifies the start row index.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="count">Specifies the total number of rows for this query. When in SET ROWCOUNT mode, will return a negative value. Call OnDataRequested Event to get the Total Row.</param>
		/// <returns>Returns an instance of the TelbeVex.Entities.TbUangSaku class.</returns>
		public override TelbeVex.Entities.TbUangSaku GetByIdUangsaku(TransactionManager transactionManager, string _idUangsaku, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_GetByIdUangsaku", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, _idUangsaku);
			
			IDataReader reader = null;
			TList<TbUangSaku> rows = new TList<TbUangSaku>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUangsaku", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUangsaku", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A key that matches nothing returns null, and more than one matching row throws. The
			// first row is returned only when it is the only row in the page Fill kept.
			if(rows.Count==1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// Performs an SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="entities">A TList of entities that is to be persisted as a Bulk Insert operation.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbUangSaku> entities)
		{
			SqlBulkCopy copy = null;
			// When a transaction is open, the copy shares its connection and transaction, so the
			// rows commit or roll back with it. Otherwise the copy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints during the copy, so a
				// violating row fails the whole WriteToServer call.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, 360 = 6 minutes, and covers the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "TBUangSaku";
			DataTable dt = new DataTable();
			DataColumn c = null;
			c = dt.Columns.Add("IDUangsaku", typeof(System.String));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IDSopir", typeof(System.String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("NamaSupir", typeof(System.String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("PlatNomer", typeof(System.String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("tgl_trx", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Nominal", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Jml_penumpang_B", typeof(System.Int32));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Jml_penumpang_p", typeof(System.Int32));
			c.AllowDBNull = true;
			c = dt.Columns.Add("rincian", typeof(System.String));
			c.AllowDBNull = true;
			// Source and destination column names are identical, and the casing must match the
			// table's columns as listed here.
			copy.ColumnMappings.Add("IDUangsaku", "IDUangsaku");
			copy.ColumnMappings.Add("IDSopir", "IDSopir");
			copy.ColumnMappings.Add("NamaSupir", "NamaSupir");
			copy.ColumnMappings.Add("PlatNomer", "PlatNomer");
			copy.ColumnMappings.Add("tgl_trx", "tgl_trx");
			copy.ColumnMappings.Add("Nominal", "Nominal");
			copy.ColumnMappings.Add("Jml_penumpang_B", "Jml_penumpang_B");
			copy.ColumnMappings.Add("Jml_penumpang_p", "Jml_penumpang_p");
			copy.ColumnMappings.Add("rincian", "rincian");
			foreach (TbUangSaku entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IDUangsaku"] = entity.IdUangsaku;
					row["IDSopir"] = entity.IdSopir;
					row["NamaSupir"] = entity.NamaSupir;
					row["PlatNomer"] = entity.PlatNomer;
					row["tgl_trx"] = entity.TglTrx.HasValue ? (object)entity.TglTrx : System.DBNull.Value;
					row["Nominal"] = entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value;
					row["Jml_penumpang_B"] = entity.JmlPenumpangB.HasValue ? (object)entity.JmlPenumpangB : System.DBNull.Value;
					row["Jml_penumpang_p"] = entity.JmlPenumpangP.HasValue ? (object)entity.JmlPenumpangP : System.DBNull.Value;
					row["rincian"] = entity.Rincian;
					dt.Rows.Add(row);
				}
			}
			
			// If this call throws, no entity is accepted below, and they all stay in the Added
			// state.
			try
			{
				copy.WriteToServer(dt);
			}
			finally
			{
				copy.Close();
			}
			foreach (TbUangSaku entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods		
		/// <summary>
		/// <para>Inserts a TelbeVex.Entities.TbUangSaku object using the stored procedures if possible.</para>
		/// </summary>
		/// <remarks>
		/// Insert a record into the TBUangSaku table.
		/// </remarks>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="entity">TelbeVex.Entities.TbUangSaku object.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, TbUangSaku entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_Insert", _useStoredProcedure);
			//Inputs
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, entity.IdUangsaku);
			// Reference-type values are passed as they are. Nullable value types are mapped to
			// DBNull when they have no value.
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@NamaSupir", DbType.AnsiString, entity.NamaSupir);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, entity.PlatNomer);
			database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, entity.TglTrx.HasValue ? (object)entity.TglTrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JmlPenumpangB", DbType.Int32, entity.JmlPenumpangB.HasValue ? (object)entity.JmlPenumpangB : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JmlPenumpangP", DbType.Int32, entity.JmlPenumpangP.HasValue ? (object)entity.JmlPenumpangP : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rincian", DbType.AnsiString, entity.Rincian);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After insert the current key becomes the original key, so a later Update can locate
			// the row through @OriginalIdUangsaku.
			entity.OriginalIdUangsaku = entity.IdUangsaku;
			// AcceptChanges runs even when no row was affected, so a false return can still leave
			// the entity marked unchanged.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// <para>Updates a TelbeVex.Entities.TbUangSaku object using the stored procedures if possible.</para>
		/// </summary>
		/// <remarks>
		/// Update an existing record in the TBUangSaku table.
		/// </remarks>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="entity">TelbeVex.Entities.TbUangSaku object.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, TbUangSaku entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBUangSaku_Update", _useStoredProcedure);
			
			//Inputs
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, entity.IdUangsaku);
			// The row is matched by its original key, which lets @IdUangsaku change the primary
			// key itself.
			database.AddInParameter(commandWrapper, "@OriginalIdUangsaku", DbType.AnsiString, entity.OriginalIdUangsaku);
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@NamaSupir", DbType.AnsiString, entity.NamaSupir);
			database.AddInParameter(commandWrapper, "@PlatNomer", DbType.AnsiString, entity.PlatNomer);
			database.AddInParameter(commandWrapper, "@TglTrx", DbType.DateTime, entity.TglTrx.HasValue ? (object)entity.TglTrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JmlPenumpangB", DbType.Int32, entity.JmlPenumpangB.HasValue ? (object)entity.JmlPenumpangB : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JmlPenumpangP", DbType.Int32, entity.JmlPenumpangP.HasValue ? (object)entity.JmlPenumpangP : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rincian", DbType.AnsiString, entity.Rincian);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The old tracking key is dropped because the key may have changed in this update.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}

			// The original key is reset only after the call succeeds. If it throws, the entity
			// keeps its old original key and pending changes.
			entity.OriginalIdUangsaku = entity.IdUangsaku;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
	} // End Class
} // End namespace
