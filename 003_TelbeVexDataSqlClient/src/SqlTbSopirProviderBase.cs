using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbSopirProviderBase"/> implementation.
	/// </summary>
	public abstract class SqlTbSopirProviderBase : TbSopirProviderBase
	{
		#region Private Fields Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbSopirProviderBase"/> class.
		/// </summary>
		public SqlTbSopirProviderBase() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbSopirProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbSopirProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the name of the connection string.
		/// </summary>
		/// <value>The name of the connection string.</value>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}
		
		/// <summary>
		/// Gets or sets whether the provider is going to use stored procedures or text queries.
		/// </summary>
		public bool UseStoredProcedure
		{
			get
			{
				return _useStoredProcedure;
			}
			set
			{
				_useStoredProcedure = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the name of the additionnal provider.
		/// You don't have to specify <see cref="SqlClientProviderBase"/> because it's the default
		/// provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get
			{
				return _providerInvariantName;
			}
			set
			{
				_providerInvariantName = value;
			}
		}
	
	#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSopir">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _idSopir)
		{
				
			// Create an instance of the SqlDatabase
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedures
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_Delete", _useStoredProcedure);
			
			// Add Stored Procedure Parameters	
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, _idSopir);

		// Requesting and requested events are raised on either side of the database call; the
		// requested event is skipped if the call throws.
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
		Int32 result = 0;

		// With a transaction manager the command runs on its connection and transaction; otherwise
		// it uses its own connection.
		if (transactionManager != null)
		{
			result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			result = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		
		// A deleted record must stop being tracked, or a later lookup of the same key could hand
		// back the cached entity.
		if (DataRepository.Provider.EnableEntityTracking)
		{
			string entityKeyData = EntityLocator.ConstructKeyFromPkItems(typeof(TbSopir), new System.String[]{ _idSopir });
			EntityManager.StopTracking(entityKeyData);
		}
		OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			commandWrapper = null;

			// Returns true when at least one row was affected; a missing ID gives false, not an
			// exception.
			return Convert.ToBoolean(result);
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		///		Fill a TList&lt;TbSopir&gt; From the DB
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specify the WHERE clause to find the records.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="start">Row number at which to start reading the returned rows.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbSopirEntity objects.</returns>
		/// <remarks>
		/// The current version will work well with a simple, small filter, if you want to use complex parameterized filters, please use the Find() method.
		///	</remarks>
		public override TList<TbSopir> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause holding a semicolon yields an empty list without touching the
			// database; count then stays -1.
			if(whereClause.IndexOf(";")>-1)
			return new TList<TbSopir>();

		// Create an instance of the SqlDatabase
		SqlDatabase database = new SqlDatabase(ConnectionString);
		
		// Create command wrapper for the stored procedure
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_Find", this.UseStoredProcedure);
		
		bool unionAll = false;
		// Determine if we will just do a union all or union for distinct
		if (whereClause.IndexOf(" OR ") > 0)
		{
			unionAll = true;
		}
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, unionAll);
						
					// Every search parameter starts as DBNull so that columns not named in the
					// where clause are left out of the filter.
					database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Alamat", System.Data.DbType.AnsiString, System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@TptLahir", System.Data.DbType.AnsiString, System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@TglLahir", System.Data.DbType.DateTime, System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@NoHp", System.Data.DbType.AnsiString, System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Foto", System.Data.DbType.Binary, System.DBNull.Value);
		// The clause is split on " AND " and " OR " only, so each piece must be a single "column =
		// value" term; any other operator or a term for an unknown column throws ArgumentException
		// below.
		whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
		// Lower-casing happens before the values are extracted, so every string value passed to
		// the procedure is lower-case too.
		string[] fields = whereClause.ToLower().Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
		char[] operatorSeparator = new char[]{'='};
		char[] stringTrim = new char[]{'\''};
		
		foreach(string field in fields)
		{
			// Matching on the name followed by a space or "=" keeps one column name from matching
			// a longer name that merely starts with it.
			if (field.Trim().StartsWith("idsopir ") || field.Trim().StartsWith("idsopir="))
			{
				// Remove(0,7) drops the column name, then the "=" and surrounding quotes are
				// trimmed; "idsopir = 'a1'" becomes "a1".
				database.SetParameterValue(commandWrapper, "@IdSopir", field.Trim().Remove(0,7).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			if (field.Trim().StartsWith("nama ") || field.Trim().StartsWith("nama="))
			{
				database.SetParameterValue(commandWrapper, "@Nama", field.Trim().Remove(0,4).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			if (field.Trim().StartsWith("alamat ") || field.Trim().StartsWith("alamat="))
			{
				database.SetParameterValue(commandWrapper, "@Alamat", field.Trim().Remove(0,6).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			if (field.Trim().StartsWith("tpt_lahir ") || field.Trim().StartsWith("tpt_lahir="))
			{
				database.SetParameterValue(commandWrapper, "@TptLahir", field.Trim().Remove(0,9).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			if (field.Trim().StartsWith("tgl_lahir ") || field.Trim().StartsWith("tgl_lahir="))
			{
				database.SetParameterValue(commandWrapper, "@TglLahir", field.Trim().Remove(0,9).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			if (field.Trim().StartsWith("nohp ") || field.Trim().StartsWith("nohp="))
			{
				database.SetParameterValue(commandWrapper, "@NoHp", field.Trim().Remove(0,4).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			if (field.Trim().StartsWith("foto ") || field.Trim().StartsWith("foto="))
			{
				database.SetParameterValue(commandWrapper, "@Foto", field.Trim().Remove(0,4).Trim().TrimStart(operatorSeparator).Trim().Trim(stringTrim));
				continue;
			}
			throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + field);
		} 

		IDataReader reader = null;

		TList<TbSopir> rows = new TList<TbSopir>();
		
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

			// Paging here is done client-side by Fill, which skips to start and takes pageLength
			// rows from whatever the procedure returns.
			Fill(reader, rows, start, pageLength);
			// The total count comes from a second result set when the procedure returns one;
			// otherwise count stays -1.
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = (int) reader.GetInt32(0);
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
		///	Returns a TbSopir object from the DB passing a <see cref="TelbeVex.Data.IFilterParameterCollection"/> that contains the complex parameterized filter.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="start">Row number at which to start reading the returned rows.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> that contains the parameters.</param>
		/// <returns>A <see cref="TList"/> object that contains the parameterized filter.</returns>
		/// <remarks>
		///		Use the <see cref="SqlFilterParameter"/> class derived from <see cref="FilterParameter"/> class to create parameters.
		/// </remarks>
		/// <example>
		/// <code>
		/// int count = -1;
		/// SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		/// parameters.Add(TbSopirColumn.ColumnName, DbType.String, string.Concat("B","%"));
		/// TList&lt;TbSopir&gt; list = 
		/// DataRepository.TbSopirProvider.Find(transactionManager, 0, 10, "IDSopir=@IDSopir", parameters, out count);
		/// </code>
		/// </example>
		public override TList<TbSopir> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection spParams = null;
			if (parameters == null)
				spParams = new SqlFilterParameterCollection();
			else
				spParams = parameters.GetParameters();
				
		// Create an instance of the SqlDatabase
		SqlDatabase database = new SqlDatabase(ConnectionString);
		
		// Create command wrapper for the stored procedure
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_Find_Dynamic", typeof(TbSopirColumn), spParams, orderBy, start, pageLength);
		
		
		for (int i = 0; i < spParams.Count; i++)
		{
			SqlFilterParameter param = spParams[i];
			database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
		}
		
		IDataReader reader = null;

		TList<TbSopir> rows = new TList<TbSopir>();
	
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
			
			// Paging is already applied in the generated command, so every returned row is kept.
			Fill(reader, rows, 0, int.MaxValue);
			
			
			//get total count
			count = rows.Count;
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = (int) reader.GetInt32(0);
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
		///		Fill a TList&lt;TbSopir&gt; From the DB for the records specified in FindPaged() SP's parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading the returned rows.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbSopirEntity objects.</returns>
		/// <remarks>
		///		FindPaged() SP are available in compliance with general repository pattern with <b>BLL & DAL Separation</b>.
		///		<b>No where clause obviously not required. It's only for custom SP.</b>
		///	</remarks>
		public override TList<TbSopir> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
						
		// Create an instance of the SqlDatabase
		SqlDatabase database = new SqlDatabase(ConnectionString);
			
		// Create command wrapper for the stored procedure
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_Get_List", UseStoredProcedure);
		
		IDataReader reader = null;

		TList<TbSopir> rows = new TList<TbSopir>();
		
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
			
			Fill(reader, rows, start, pageLength);		
			
			//get total count
			count = -1;
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = (int) reader.GetInt32(0);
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
		///		Returns rows meeting the whereclause condition from DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="whereClause">Specify the WHERE clause to find the records.</param>
		/// <param name="orderBy">Specify the ORDER BY clause to sort the results.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>TList of TbSopirEntity objects.</returns>
		public override TList<TbSopir> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
				
		// Create an instance of the SqlDatabase
		SqlDatabase database = new SqlDatabase(ConnectionString);
		
		// Create command wrapper for the stored procedure
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_GetPaged", this.UseStoredProcedure);

		// Only text commands are rewritten: the page index placeholder gets a random 8-character
		// suffix so its name differs on each call.
		if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
		{
			// Issue: 1176 - http://www.netTiers.com/Issues/EditIssue.aspx?issueID=1176
			commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
		}

		database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
		database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			// start is passed as the page index and pageLength as the page size, so paging happens
			// in the procedure and Fill keeps all rows.
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);
		
		IDataReader reader = null;

		TList<TbSopir> rows = new TList<TbSopir>();
		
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
		
			Fill(reader, rows, 0, int.MaxValue);

			//get total count
			count = rows.Count;
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = (int) reader.GetInt32(0);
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
		
		#endregion 
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UK_TBSopir_2 index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSopir"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbSopirEntity objects.</returns>
		public override TbSopir GetByIdSopir(TransactionManager transactionManager, System.String _idSopir, int start, int pageLength, out int count)
		{				
		// Create an instance of the SqlDatabase
		SqlDatabase database = new SqlDatabase(ConnectionString);
			
		// Create command wrapper for the stored procedure
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_GetByIdSopir", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, _idSopir);
		
		IDataReader reader = null;

		TList<TbSopir> rows = new TList<TbSopir>();
		
		try
		{
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSopir", rows));
				
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			// start and pageLength still apply to the rows read, so a start past the first row
			// makes a found driver come back as null.
			Fill(reader, rows, start, pageLength);		
			
			//get total count
			count = -1;
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = (int) reader.GetInt32(0);
				}
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSopir", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			
			commandWrapper = null;
		}
		// IdSopir is expected to be unique; more than one matching row is treated as a data error
		// rather than returning the first.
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
		
		#region BulkInsert Methods
		
		/// <summary>
		///	Bulk Insert a <see cref="TList<TbSopir>"/> data.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList<TbSopir>"/> data.</param>
		/// <returns>The number of rows effected.</returns>
		/// <remarks>
		/// If the columns of the corresponding table are not auto-generated ones, an exception is thrown.
		/// If the columns that are not primary keys, referenced by Foreign Key relationships, do not accept null values, an exception is thrown. 
		/// If any specified columns use the IDENTITY keyword, CheckConstraints clause is ignored.
		/// Because the data is inserted in a single batch, UNIQUE and FOREIGN KEY constraints are checked when all rows are inserted. If an error occurs, an exception is thrown.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbSopir> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
		
			//Open from transaction manager
			if (transactionManager != null && transactionManager.IsOpen)
			{
				var conn = transactionManager.TransactionObject.Connection as SqlConnection;
				var tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			//Create own database connection
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout is in seconds, so a single batch may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;			
			bulkCopy.DestinationTableName = "TBSopir";
			
			// Create the required columns
			DataTable table = new DataTable();
			DataColumn column;

					// IDSopir
            column = table.Columns.Add("IDSopir", System.Type.GetType("System.String"));
            // IDSopir is the key and must be set on every inserted entity; a null value fails when
            // the row is added.
            column.AllowDBNull = false; 
					// Nama
            column = table.Columns.Add("Nama", System.Type.GetType("System.String"));
            column.AllowDBNull = true; 
					// Alamat
            column = table.Columns.Add("Alamat", System.Type.GetType("System.String"));
            column.AllowDBNull = true; 
					// tpt_lahir
            column = table.Columns.Add("tpt_lahir", System.Type.GetType("System.String"));
            column.AllowDBNull = true; 
					// Tgl_lahir
            column = table.Columns.Add("Tgl_lahir", System.Type.GetType("System.DateTime"));
            column.AllowDBNull = true; 
					// NoHP
            column = table.Columns.Add("NoHP", System.Type.GetType("System.String"));
            column.AllowDBNull = true; 
					// Foto
            column = table.Columns.Add("Foto", System.Type.GetType("System.Byte[]"));
            column.AllowDBNull = true; 
		
			// Map each column to the destination column

				bulkCopy.ColumnMappings.Add("IDSopir", "IDSopir");
				bulkCopy.ColumnMappings.Add("Nama", "Nama");
				bulkCopy.ColumnMappings.Add("Alamat", "Alamat");
				bulkCopy.ColumnMappings.Add("tpt_lahir", "tpt_lahir");
				bulkCopy.ColumnMappings.Add("Tgl_lahir", "Tgl_lahir");
				bulkCopy.ColumnMappings.Add("NoHP", "NoHP");
				bulkCopy.ColumnMappings.Add("Foto", "Foto");
				
			// Only entities in the Added state are copied; unchanged, modified or deleted ones are
			// skipped here and again below, so both loops must use the same test.
			foreach(var entity in entities)
			{
				//Only insert added objects
				if (!entity.EntityState.Equals(EntityState.Added)) {
    					continue;
				}

				var row = table.NewRow();
				
				row["IDSopir"] = entity.IdSopir;
				row["Nama"] = entity.Nama;
				row["Alamat"] = entity.Alamat;
				row["tpt_lahir"] = entity.TptLahir;
				// A null birth date is written as DBNull, since a DataTable column does not take a
				// plain null.
				row["Tgl_lahir"] = (entity.TglLahir == null) ? System.DBNull.Value : (object) entity.TglLahir;
				row["NoHP"] = entity.NoHp;
				row["Foto"] = entity.Foto;

				table.Rows.Add(row);

			}

			// An empty selection still sends an empty table; entities are marked accepted only
			// after the write succeeds, so a failed copy leaves them Added.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			//After insert we need to set all entries to unchanged.
			foreach(var entity in entities)
			{
				//Only added objects were inserted
				if (!entity.EntityState.Equals(EntityState.Added)) {
    					continue;
				}				
				entity.AcceptChanges();		
			}

		}
		
		#endregion
			
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TbSopirEntity"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">System.Object instance of type TbSopirEntity to insert.</param>
		/// <remarks>After inserting the <see cref="TbSopirEntity"/> object, the Original Key property 
		/// will be updated with the newly inserted Key.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbSopir entity)
		{
				
			// Create an instance of the SqlDatabase
			SqlDatabase database = new SqlDatabase(ConnectionString);

			// Create command wrapper for the stored procedures
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_Insert", UseStoredProcedure);

			// Add Stored Procedure Parameters	
			database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Alamat", System.Data.DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@TptLahir", System.Data.DbType.AnsiString, entity.TptLahir);
			database.AddInParameter(commandWrapper, "@TglLahir", System.Data.DbType.DateTime, (entity.TglLahir == null) ? System.DBNull.Value : (object) entity.TglLahir);
			database.AddInParameter(commandWrapper, "@NoHp", System.Data.DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Foto", System.Data.DbType.Binary, entity.Foto);
		Int32 results = 0;

		OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
		if (transactionManager != null)
		{
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}
			// After insert the stored key matches the current ID, so a later update can locate the
			// row by its original ID.
			entity.OriginalIdSopir = entity.IdSopir;

			// AcceptChanges runs even when no row was affected; the return value is the only
			// signal of that.
			entity.AcceptChanges();
		
		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
	}
		
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Updates the specified entity.
		/// Returns true if the entity was saved successfully.
		/// If entity tracking is enabled then entity will no longer be tracked
		/// by the <see cref="EntityManager"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">System.Object instance of type TbSopirEntity to Update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbSopir entity)
		{
				
			// Create an instance of the SqlDatabase
			SqlDatabase database = new SqlDatabase(ConnectionString);

			// Create command wrapper for the stored procedures
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSopir_Update", UseStoredProcedure);
			
			// Add Stored Procedure Parameters
			database.AddInParameter(commandWrapper, "@IdSopir", System.Data.DbType.AnsiString, entity.IdSopir);
				// The original ID lets an update change the primary key itself: the row is found
				// by the old value and given the new one.
				database.AddInParameter(commandWrapper, "@OriginalIdSopir", System.Data.DbType.AnsiString, entity.OriginalIdSopir);
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Alamat", System.Data.DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@TptLahir", System.Data.DbType.AnsiString, entity.TptLahir);
			database.AddInParameter(commandWrapper, "@TglLahir", System.Data.DbType.DateTime, (entity.TglLahir == null) ? System.DBNull.Value : (object) entity.TglLahir);
			database.AddInParameter(commandWrapper, "@NoHp", System.Data.DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Foto", System.Data.DbType.Binary, entity.Foto);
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
			// Tracking stops after update so a fresh copy is loaded next time instead of the
			// cached instance.
			EntityManager.StopTracking(entity.EntityTrackingKey);
		}
			// Once saved, the new ID becomes the original for any following update.
			entity.OriginalIdSopir = entity.IdSopir;

			entity.AcceptChanges();
		
		OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);	
		}
		
		#endregion Update Methods
		

	}
}
