#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbUangSakuDetilProviderBase"/> implementation.
	/// It exposes properties to commonly used features of the underlying Ado.net Database provider
	/// and implement some basic methods defined in the <see cref="EntityProviderBase"/> class.
	/// </summary>
	public abstract class SqlTbUangSakuDetilProviderBase : TelbeVex.Data.Bases.TbUangSakuDetilProviderBase
	{
		#region Private Members
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Initializes an instance.
		/// </summary>
		public SqlTbUangSakuDetilProviderBase()
		{ }
		
		/// <summary>
		/// Initializes an instance with the provided parameters.
		/// </summary>
		public SqlTbUangSakuDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		/// <summary>
		/// Gets or sets the ConnectionString used to connect to the data source.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Indicates whether set to use stored procedures instead of passing sql text.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set
			{
				this._useStoredProcedure = value;
			}
		}
		
		/// <summary>
		/// Indicates the name of the provider invariant as it is registered in the connectionStrings section of the applications's Config file.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
		
		
		
		#region Delete Methods
				
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idtrx)
		{
			Database database = new SqlDatabase(_connectionString);
			// With stored procedures off, the command holds equivalent SQL text for the same name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_Delete", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// EntityLocator
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityCacheKey = TelbeVex.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbUangSakuDetil), _idtrx);
				TelbeVex.Entities.EntityManager.StopTracking(entityCacheKey);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// True when at least one row was deleted; a missing key gives false, not an exception.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion Delete Methods
		
			#region Find Methods
			
		/// <summary>
		///	Returns a TList of rows from the DataSource based on the WHERE criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the selection of data.</param>
		/// <param name="start">Gets or sets the index of the first record from which to return (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="pageLength">Gets or sets a value indicating the pageIndex or the page for the list (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="count">Gets or sets a value indicating the Total number of records within the datasource (NOT due to the SELECT TOP comand).</param>
		/// <returns>A TList of rows from the DataSource based on the WHERE criteria. Or a null refrence if none matching the selection criteria.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TelbeVex.Entities.TList<TbUangSakuDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// A where clause containing a semicolon yields an empty list without touching the
			// database, and count stays -1.
			if(whereClause.IndexOf(";") > -1) return new TelbeVex.Entities.TList<TbUangSakuDetil>();//For security reasons.
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_Find", this.UseStoredProcedure);
			
			bool useOR = false;
			// OR mode is chosen only when " OR " appears after the first character; the procedure
			// then combines every supplied parameter with OR, so mixing AND and OR in one clause
			// is not honoured per item.
			if(whereClause.IndexOf(" OR ") > 0 ) useOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useOR);
			// Every filter starts as DBNull so that columns absent from the where clause are left
			// out of the search by the procedure.
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pn", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Makan", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AirMineral", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UmSupir", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Tol", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirBandara", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bbm", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirRm", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirPelabuhan", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GajiAsisten", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KodeAsisten", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, (System.DBNull.Value));
			// Both operators are reduced to one separator, so "idtrx = 'A' AND pn = 5" splits into
			// "idtrx = 'a'" and "pn = 5". Operators in lower case are not split and end up in a
			// single item.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowering the clause lowers the values as well, so a value like 'ABC' is passed as
			// "abc".
			string[] clauseItems = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			foreach(string whereClauseItem in clauseItems)
			{
				// Matching requires a space or '=' right after the column name, so "idtrx" does
				// not also match a longer name that starts with it. Only equality is understood;
				// the number removed is the length of the column name, 5 for "idtrx".
				if(whereClauseItem.Trim().StartsWith("idtrx ") || whereClauseItem.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@Idtrx", whereClauseItem.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("iduangsaku ") || whereClauseItem.Trim().StartsWith("iduangsaku="))
				{
					database.SetParameterValue(commandWrapper, "@IdUangsaku", whereClauseItem.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("pn ") || whereClauseItem.Trim().StartsWith("pn="))
				{
					database.SetParameterValue(commandWrapper, "@Pn", whereClauseItem.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("makan ") || whereClauseItem.Trim().StartsWith("makan="))
				{
					database.SetParameterValue(commandWrapper, "@Makan", whereClauseItem.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("airmineral ") || whereClauseItem.Trim().StartsWith("airmineral="))
				{
					database.SetParameterValue(commandWrapper, "@AirMineral", whereClauseItem.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("um_supir ") || whereClauseItem.Trim().StartsWith("um_supir="))
				{
					// Column names with underscores must be written as in the table, such as
					// um_supir, while the parameter name has none.
					database.SetParameterValue(commandWrapper, "@UmSupir", whereClauseItem.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("tol ") || whereClauseItem.Trim().StartsWith("tol="))
				{
					database.SetParameterValue(commandWrapper, "@Tol", whereClauseItem.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("parkir_bandara ") || whereClauseItem.Trim().StartsWith("parkir_bandara="))
				{
					database.SetParameterValue(commandWrapper, "@ParkirBandara", whereClauseItem.Trim().Remove(0, 14).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("bbm ") || whereClauseItem.Trim().StartsWith("bbm="))
				{
					database.SetParameterValue(commandWrapper, "@Bbm", whereClauseItem.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("parkir_rm ") || whereClauseItem.Trim().StartsWith("parkir_rm="))
				{
					database.SetParameterValue(commandWrapper, "@ParkirRm", whereClauseItem.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("parkir_pelabuhan ") || whereClauseItem.Trim().StartsWith("parkir_pelabuhan="))
				{
					database.SetParameterValue(commandWrapper, "@ParkirPelabuhan", whereClauseItem.Trim().Remove(0, 16).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("lain ") || whereClauseItem.Trim().StartsWith("lain="))
				{
					database.SetParameterValue(commandWrapper, "@Lain", whereClauseItem.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("gajisupir ") || whereClauseItem.Trim().StartsWith("gajisupir="))
				{
					database.SetParameterValue(commandWrapper, "@GajiSupir", whereClauseItem.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("gajiasisten ") || whereClauseItem.Trim().StartsWith("gajiasisten="))
				{
					database.SetParameterValue(commandWrapper, "@GajiAsisten", whereClauseItem.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("kodeasisten ") || whereClauseItem.Trim().StartsWith("kodeasisten="))
				{
					database.SetParameterValue(commandWrapper, "@KodeAsisten", whereClauseItem.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(whereClauseItem.Trim().StartsWith("keterangan ") || whereClauseItem.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", whereClauseItem.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// Any item that names no known column aborts the whole search.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereClauseItem);
				}
			}
			
			IDataReader reader = null;
			TList<TbUangSakuDetil> rows = new TList<TbUangSakuDetil>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill applies start and pageLength on the client side, after the procedure has
				// returned every matching row.
				TbUangSakuDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				// A second result set, when present, holds the total match count; without it count
				// remains -1.
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
								if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
	
		/// <summary>
		///		Returns a typed collection of TelbeVex.Entities.TbUangSakuDetil objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters with their matching values to create a WHERE clause</param>
		/// <param name="orderBy">A string containing orderClause for the searching sent to the data source.</param>
		/// <param name="start">Gets or sets the index of the first record from which to return (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="pageLength">Gets or sets a value indicating the pageIndex or the page for the list (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="count">Gets or sets a value indicating the Total number of records within the datasource (NOT due to the SELECT TOP comand).</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbUangSakuDetil objects.</returns>
		public override TList<TbUangSakuDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SqlFilterParameterCollection myCollection = null;
			
			// A null collection gives an unfiltered search with no parameters.
			if(parameters == null)
				myCollection = new SqlFilterParameterCollection();
			else
				myCollection = (SqlFilterParameterCollection)parameters.GetParameters();
			
			
			Database database = new SqlDatabase(_connectionString);
			
			// Paging and ordering are built into the command here, so Fill below reads every
			// returned row with no further skipping.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_Find_Dynamic", typeof(TelbeVex.Entities.TbUangSakuDetilColumn), myCollection, orderBy, start, pageLength);
			
			for(int i = 0; i < myCollection.Count; i++)
			{
			    SqlFilterParameter param = myCollection[i];
			    database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbUangSakuDetil> rows = new TList<TbUangSakuDetil>();
			
			IDataReader reader = null;
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					 reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					 reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbUangSakuDetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// count falls back to the number of rows read when the command returns no total.
				count = rows.Count;
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
		    return rows;
		}
		
		#endregion Find Methods
		
		#region Get By Index Functions
		
		/// <summary>
		///	Returns a TList of rows from the DataSource based on the WHERE criteria.
		/// </summary>
		/// <param name="_idtrx"></param>
		/// <param name="start">Gets or sets the index of the first record from which to return (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="pageLength">Gets or sets a value indicating the pageIndex or the page for the list (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="count">Gets or sets a value indicating the Total number of records within the datasource (NOT due to the SELECT TOP comand, PostgreSQL and MySql LIMIT ability).</param>
		/// <returns>Returns a  TbUangSakuDetil object.</returns>
		public override TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(TransactionManager transactionManager, System.String _idtrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_GetByIdtrx", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			IDataReader reader = null;
			TList<TbUangSakuDetil> rows = new TList<TbUangSakuDetil>();
			
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtrx", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbUangSakuDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				// A second result set, when present, holds a total; without it count stays -1.
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Idtrx is the primary key, so more than one row means the data or the procedure is
			// inconsistent, and that case is raised as an error, not resolved by choosing a row.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get By Index Functions
		
		#region GetAll Methods

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="start">Gets or sets the index of the first record from which to return (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="pageLength">Gets or sets a value indicating the pageIndex or the page for the list (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="count">Gets or sets the total number of records. This parameter value (NOT due to the SELECT TOP comand, PostgreSQL and MySql LIMIT ability).</param>
		/// <returns>Returns a typed collection of TbUangSakuDetil objects.</returns>
		public override TelbeVex.Entities.TList<TbUangSakuDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbUangSakuDetil> rows = new TList<TbUangSakuDetil>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbUangSakuDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				// count stays -1 unless the procedure returns a total in a second result set.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion GetAll Methods
		
			#region GetPaged Methods
				
		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="start">Gets or sets the index of the first record from which to return (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="pageLength">Gets or sets a value indicating the pageIndex or the page for the list (Compatible with MySQL, PostgreSql and SQlite).</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE caluse without the WHERE key word.</param>
		/// <param name="orderBy">orderBy clause without the using the ORDER BY keywords.</param>
		/// <param name="count">Out. Gets the total number of records with the whereClause. (NOT due to the SELECT TOP comand, PostgreSQL and MySql LIMIT ability).</param>
		/// <returns>Returns a DataTable object that containins the rows and columns.</returns>
		public override TelbeVex.Entities.TList<TbUangSakuDetil> GetPaged(TransactionManager transactionManager, System.String whereClause, System.String orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_GetPaged", this.UseStoredProcedure);
			
			// In text mode the page-index token gets a random 8-character suffix, so each call
			// uses its own name for it, e.g. PAGE_INDEX followed by "3f9a1c0b".
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
			    commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0,8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as a page index, not a row offset; the procedure pages the rows, so
			// Fill reads them all.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbUangSakuDetil> rows = new TList<TbUangSakuDetil>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbUangSakuDetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// count is the rows on this page unless the procedure returns the total in a
				// second result set.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(System.Exception)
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
		
		#endregion GetPaged Methods
		#region BulkInsert Method
		
		/// <summary>
		/// Bulk Inserts a list of rows into the database
		/// uses the System.Data.SqlClient.SqlBulkCopy object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TbUangSakuDetil</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TelbeVex.Entities.TList<TbUangSakuDetil> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction is joined through its connection so the bulk rows commit or roll
			// back with it; otherwise SqlBulkCopy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds: 360 is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "TBUangSakuDetil";
			
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("IDTRX", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IDUangsaku", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("PN", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Makan", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("AirMineral", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("UM_Supir", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Tol", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Parkir_Bandara", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("BBM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Parkir_RM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Parkir_Pelabuhan", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Lain", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("GajiSupir", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("GajiAsisten", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("KodeAsisten", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Mappings are by name, so the DataTable column names must match the table columns
			// exactly.
			bulkCopy.ColumnMappings.Add("IDTRX", "IDTRX"); 
			bulkCopy.ColumnMappings.Add("IDUangsaku", "IDUangsaku"); 
			bulkCopy.ColumnMappings.Add("PN", "PN"); 
			bulkCopy.ColumnMappings.Add("Makan", "Makan"); 
			bulkCopy.ColumnMappings.Add("AirMineral", "AirMineral"); 
			bulkCopy.ColumnMappings.Add("UM_Supir", "UM_Supir"); 
			bulkCopy.ColumnMappings.Add("Tol", "Tol"); 
			bulkCopy.ColumnMappings.Add("Parkir_Bandara", "Parkir_Bandara"); 
			bulkCopy.ColumnMappings.Add("BBM", "BBM"); 
			bulkCopy.ColumnMappings.Add("Parkir_RM", "Parkir_RM"); 
			bulkCopy.ColumnMappings.Add("Parkir_Pelabuhan", "Parkir_Pelabuhan"); 
			bulkCopy.ColumnMappings.Add("Lain", "Lain"); 
			bulkCopy.ColumnMappings.Add("GajiSupir", "GajiSupir"); 
			bulkCopy.ColumnMappings.Add("GajiAsisten", "GajiAsisten"); 
			bulkCopy.ColumnMappings.Add("KodeAsisten", "KodeAsisten"); 
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan"); 
			
			foreach (TbUangSakuDetil entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored.
				if (entity.EntityState != EntityState.Added)
					continue;
				DataRow row = dataTable.NewRow();
				row["IDTRX"] = entity.Idtrx;
				row["IDUangsaku"] = entity.IdUangsaku;
				row["PN"] = entity.Pn.HasValue ? (object) entity.Pn : System.DBNull.Value;
				row["Makan"] = entity.Makan.HasValue ? (object) entity.Makan : System.DBNull.Value;
				row["AirMineral"] = entity.AirMineral.HasValue ? (object) entity.AirMineral : System.DBNull.Value;
				row["UM_Supir"] = entity.UmSupir.HasValue ? (object) entity.UmSupir : System.DBNull.Value;
				row["Tol"] = entity.Tol.HasValue ? (object) entity.Tol : System.DBNull.Value;
				row["Parkir_Bandara"] = entity.ParkirBandara.HasValue ? (object) entity.ParkirBandara : System.DBNull.Value;
				row["BBM"] = entity.Bbm.HasValue ? (object) entity.Bbm : System.DBNull.Value;
				row["Parkir_RM"] = entity.ParkirRm.HasValue ? (object) entity.ParkirRm : System.DBNull.Value;
				row["Parkir_Pelabuhan"] = entity.ParkirPelabuhan.HasValue ? (object) entity.ParkirPelabuhan : System.DBNull.Value;
				row["Lain"] = entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value;
				row["GajiSupir"] = entity.GajiSupir.HasValue ? (object) entity.GajiSupir : System.DBNull.Value;
				row["GajiAsisten"] = entity.GajiAsisten.HasValue ? (object) entity.GajiAsisten : System.DBNull.Value;
				row["KodeAsisten"] = entity.KodeAsisten;
				row["Keterangan"] = entity.Keterangan;
				
				dataTable.Rows.Add(row);
			}
			// The whole table is sent in one call; if it throws, the loop below is not reached and
			// no entity is marked unchanged.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (TbUangSakuDetil entity in entities)
			{
				// Same filter as the copy loop, so exactly the rows that were written are
				// accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
			
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a TelbeVex.Entities.TbUangSakuDetil object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="entity">TelbeVex.Entities.TbUangSakuDetil object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_Insert", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, entity.IdUangsaku);
			database.AddInParameter(commandWrapper, "@Pn", DbType.Decimal, (entity.Pn.HasValue ? (object) entity.Pn : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Makan", DbType.Decimal, (entity.Makan.HasValue ? (object) entity.Makan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AirMineral", DbType.Decimal, (entity.AirMineral.HasValue ? (object) entity.AirMineral : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UmSupir", DbType.Decimal, (entity.UmSupir.HasValue ? (object) entity.UmSupir : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Tol", DbType.Decimal, (entity.Tol.HasValue ? (object) entity.Tol : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirBandara", DbType.Decimal, (entity.ParkirBandara.HasValue ? (object) entity.ParkirBandara : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bbm", DbType.Decimal, (entity.Bbm.HasValue ? (object) entity.Bbm : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirRm", DbType.Decimal, (entity.ParkirRm.HasValue ? (object) entity.ParkirRm : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirPelabuhan", DbType.Decimal, (entity.ParkirPelabuhan.HasValue ? (object) entity.ParkirPelabuhan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, (entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, (entity.GajiSupir.HasValue ? (object) entity.GajiSupir : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GajiAsisten", DbType.Decimal, (entity.GajiAsisten.HasValue ? (object) entity.GajiAsisten : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KodeAsisten", DbType.AnsiString, entity.KodeAsisten);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The current key becomes the original key, which Update sends as @OriginalIdtrx to
			// locate the row even after Idtrx is changed.
			entity.OriginalIdtrx = entity.Idtrx;
			
			// AcceptChanges runs regardless of the row count, so an insert that affected no rows
			// still leaves the entity marked unchanged.
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="entity">TelbeVex.Entities.TbUangSakuDetil object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBUangSakuDetil_Update", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			// The row is located by the key it had when loaded, so changing Idtrx on the entity
			// renames the key instead of targeting another row.
			database.AddInParameter(commandWrapper, "@OriginalIdtrx", DbType.AnsiString, entity.OriginalIdtrx);
			database.AddInParameter(commandWrapper, "@IdUangsaku", DbType.AnsiString, entity.IdUangsaku);
			database.AddInParameter(commandWrapper, "@Pn", DbType.Decimal, (entity.Pn.HasValue ? (object) entity.Pn : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Makan", DbType.Decimal, (entity.Makan.HasValue ? (object) entity.Makan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AirMineral", DbType.Decimal, (entity.AirMineral.HasValue ? (object) entity.AirMineral : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UmSupir", DbType.Decimal, (entity.UmSupir.HasValue ? (object) entity.UmSupir : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Tol", DbType.Decimal, (entity.Tol.HasValue ? (object) entity.Tol : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirBandara", DbType.Decimal, (entity.ParkirBandara.HasValue ? (object) entity.ParkirBandara : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bbm", DbType.Decimal, (entity.Bbm.HasValue ? (object) entity.Bbm : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirRm", DbType.Decimal, (entity.ParkirRm.HasValue ? (object) entity.ParkirRm : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ParkirPelabuhan", DbType.Decimal, (entity.ParkirPelabuhan.HasValue ? (object) entity.ParkirPelabuhan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, (entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, (entity.GajiSupir.HasValue ? (object) entity.GajiSupir : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GajiAsisten", DbType.Decimal, (entity.GajiAsisten.HasValue ? (object) entity.GajiAsisten : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KodeAsisten", DbType.AnsiString, entity.KodeAsisten);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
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
				// The entity is removed from tracking so a later lookup does not return a cached
				// copy with the old key or values.
				TelbeVex.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After a successful call the new key becomes the original for the next update.
			entity.OriginalIdtrx = entity.Idtrx;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// True when at least one row was affected; zero, as when no row has the original key,
			// gives false without an exception.
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
	} // end class
} // end namespace
