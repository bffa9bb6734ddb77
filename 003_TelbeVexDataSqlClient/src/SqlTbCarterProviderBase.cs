/*
 * Reads and writes TbCarter rows in SQL Server: delete by Idtrx, find by a parsed where clause or
 * by a filter parameter collection, list all or paged rows, fetch one row by Idtrx, bulk insert,
 * insert and update. Every method except BulkInsert follows the same path. It builds a SqlDatabase
 * from the shared connection string and gets a command from StoredProcedureProvider. It then adds
 * parameters and raises OnDataRequesting. Next it executes through Utility, against the
 * transaction manager when one is given and against the database otherwise, and finally raises
 * OnDataRequested. Read methods fill a TList through TbCarterProviderBaseCore.Fill and take a
 * total count from a second result set when the reader has one. Insert, Update and BulkInsert call
 * AcceptChanges on the entities they wrote, so the connection string must be set before any of
 * these calls.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using TelbeVex.Data;
using TelbeVex.Data.Bases;	
using TelbeVex.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using SqlClientTypes = System.Data.SqlClient;
#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbCarterProviderBase"/> implementation.
	/// It exposes properties and methods to access a database. Alternatively,
	/// the (default) dynamic data provider could be replaced by a custom data
	/// provider implementation.
	/// </summary>
	public abstract class SqlTbCarterProviderBase : TbCarterProviderBase
	{
		#region Private Fields
		/// <summary>
		/// Source of every SqlDatabase built here, and of the SqlBulkCopy connection when
		/// BulkInsert has no open transaction; it stays null until a constructor or the
		/// ConnectionString setter assigns it.
		/// </summary>
		private string _connectionString = null;
		/// <summary>
		/// Handed to StoredProcedureProvider.GetCommandWrapper by the fixed-name commands; the
		/// filter-parameter Find overload and BulkInsert do not pass it.
		/// </summary>
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
		
		#region Constructors
		///<summary>
		/// Constructs a new instance of this class.
		///</summary>
		public SqlTbCarterProviderBase()
		{
		}
		
		///<summary>
		/// Constructs a new instance of this class.
		///</summary>
		public SqlTbCarterProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The parameterless constructor leaves all three fields at their defaults, so callers
			// using it must set ConnectionString before any data method runs.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>		
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}

		/// <summary>
		/// Toggles whether or not to use stored procedure or embedded sql.
		/// </summary>
		/// <value>The use stored procedure.</value>
		public bool UseStoredProcedure	
		{
			// Each data method reads the field at call time, so changing it affects only calls
			// made after the change.
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Provider Invariant Name to be used by <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseProviderFactory"/>.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName	
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> property to 
		/// specify a transaction to use when calling this method.
		/// </remarks>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idtrx">Key field of the TB_CARTER table.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idtrx)
		{
		
			// A fresh SqlDatabase is built on each call; when a transaction manager is supplied,
			// this object is still used to add parameters, but the command runs through the
			// transaction manager.
			Database database = new SqlDatabase(_connectionString);
			
			// The procedure name and the stored-procedure flag together decide which command
			// StoredProcedureProvider returns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_Delete", _useStoredProcedure);
			
			// The key is sent as an AnsiString parameter, the same type Insert, Update and
			// GetByIdtrx use for @Idtrx.
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			
			// Raised before execution, so handlers see the command with its key parameter already
			// attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// The affected-row count from ExecuteNonQuery is kept as an int and becomes the
			// boolean result at the end.
			int results = 0;
			// A non-null transaction manager makes the delete part of the caller's transaction;
			// otherwise it runs directly against the database built above.
			if ( transactionManager != null )
			{
				results = (int)Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = (int)Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracking switch is read from DataRepository.Provider, not from this instance, so
			// it applies to every provider that shares that repository.
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				// The tracking key is built from the TbCarter type and the deleted key value, and
				// that entry is then removed from EntityManager.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbCarter), _idtrx);
				EntityManager.StopTracking(entityKey);
			}
			
			// Raised after execution and after tracking is cleared, so handlers run once the row
			// is gone.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			
			// Any non-zero count converts to true and zero converts to false; for example, 1
			// affected row returns true and 0 returns false.
			return Convert.ToBoolean(results);
		}
		

        /// <summary>
        ///		Selects rows from the DataSource based on the specified WHERE clause.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        /// <param name="whereClause">Contains the text for the WHERE clause.</param>
		/// <param name="start">Record number to start.</param>
		/// <param name="pageLength">Number of records in data set to return.</param>
		/// <param name="count">The total rows in the operation.</param>
		/// <returns>Returns a typed collection of <see cref="TbCarter"/> class.</returns>
		public override TList<TbCarter> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Preset to -1 so that the early semicolon return, and any run without a second result
			// set, report an unknown total.
			count = -1;
			// A where clause containing a semicolon returns an empty list without touching the
			// database, and count stays -1; a null where clause throws here because IndexOf is
			// called on it.
			if ( whereClause.IndexOf(";") > -1 )
				return new TList<TbCarter>();
			Database database = new SqlDatabase(_connectionString);

			// This command's parameter set is fixed: one flag plus one parameter per table column,
			// each set below from the parsed where clause.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_Find", _useStoredProcedure);
			
			// Determine whether to use AND or OR operators
			bool searchUsingOr = false;
			// Only " OR " in upper case with single spaces sets the flag, and only at an index
			// above 0; for example, "Idtrx='A' OR Status='B'" sets it to true. One flag covers the
			// whole clause, so a clause that mixes AND and OR still sends true.
			if ( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOr = true;
				
			// The flag is sent before any column value, telling the procedure whether the column
			// filters combine with OR.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOr);
			
			// Create the Parameters for each possible column in the table.
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, DBNull.Value);
			
			// Every column parameter starts as DBNull, so a column not named in the where clause
			// is still sent, with a null value.
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tglcarter", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@JamBerangkat", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tgltiba", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jamtiba", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@TotalHari", DbType.Int32, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Armada", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Supir", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Pemesan", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Komisirp", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tglpelunasan", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdKernet", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@GajiKernet", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Posting", DbType.Int32, DBNull.Value);
			
			// The operators are turned into '|' before lowercasing, so only upper-case " AND " and
			// " OR " split the clause. For example, "Idtrx = 'T1' AND Status = 'OK'" becomes
			// "Idtrx = 'T1'|Status = 'OK'".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing applies to values as well as names, so 'OK' reaches the parameter as
			// "ok". Empty pieces, for example from two operators in a row, are dropped by
			// RemoveEmptyEntries.
			string[] parts = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			
			// Every part must match one of the column prefixes below, or an ArgumentException is
			// thrown. An empty where clause gives no parts, so no filter is set. If a column
			// appears twice, the later part wins.
			foreach (string s in parts)
			{
				// A part matches only when the column name is followed by a space or '='. For
				// example, "idtrx = 't1'" loses its five name characters, giving " = 't1'".
				// Trimming gives "= 't1'", the '=' is stripped, a further trim gives "'t1'", and
				// removing the quotes leaves "t1". Only '=' is stripped, so any other operator
				// text remains in the value.
				if (s.Trim().StartsWith("idtrx ") || s.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@Idtrx", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// Each Remove count equals the length of its column name, here six for "tgltrx";
				// renaming a column means changing both the prefix strings and this count.
				if (s.Trim().StartsWith("tgltrx ") || s.Trim().StartsWith("tgltrx="))
				{
					// The parsed value is set as a string even though this parameter was declared
					// as DateTime; the same holds for every numeric and date column below.
					database.SetParameterValue(commandWrapper, "@Tgltrx", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("uraian ") || s.Trim().StartsWith("uraian="))
				{
					database.SetParameterValue(commandWrapper, "@Uraian", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// "tglcarter" is nine characters, so Remove(0, 9) leaves only the operator and
				// value.
				if (s.Trim().StartsWith("tglcarter ") || s.Trim().StartsWith("tglcarter="))
				{
					database.SetParameterValue(commandWrapper, "@Tglcarter", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// "jamberangkat" is twelve characters long, so Remove(0, 12) strips just the name.
				if (s.Trim().StartsWith("jamberangkat ") || s.Trim().StartsWith("jamberangkat="))
				{
					database.SetParameterValue(commandWrapper, "@JamBerangkat", s.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("tgltiba ") || s.Trim().StartsWith("tgltiba="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltiba", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("jamtiba ") || s.Trim().StartsWith("jamtiba="))
				{
					database.SetParameterValue(commandWrapper, "@Jamtiba", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// The value for this Int32 column is still passed as text such as "3" after the
				// quotes are trimmed.
				if (s.Trim().StartsWith("totalhari ") || s.Trim().StartsWith("totalhari="))
				{
					database.SetParameterValue(commandWrapper, "@TotalHari", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("armada ") || s.Trim().StartsWith("armada="))
				{
					database.SetParameterValue(commandWrapper, "@Armada", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("supir ") || s.Trim().StartsWith("supir="))
				{
					database.SetParameterValue(commandWrapper, "@Supir", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("pemesan ") || s.Trim().StartsWith("pemesan="))
				{
					database.SetParameterValue(commandWrapper, "@Pemesan", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("alamat ") || s.Trim().StartsWith("alamat="))
				{
					database.SetParameterValue(commandWrapper, "@Alamat", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("nohp ") || s.Trim().StartsWith("nohp="))
				{
					database.SetParameterValue(commandWrapper, "@NoHp", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("tujuan ") || s.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("harga ") || s.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(commandWrapper, "@Harga", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("komisirp ") || s.Trim().StartsWith("komisirp="))
				{
					database.SetParameterValue(commandWrapper, "@Komisirp", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("jumlah ") || s.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// The trailing space or '=' keeps this short name from matching a part whose
				// column name only begins with "ket".
				if (s.Trim().StartsWith("ket ") || s.Trim().StartsWith("ket="))
				{
					database.SetParameterValue(commandWrapper, "@Ket", s.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("tglbayar ") || s.Trim().StartsWith("tglbayar="))
				{
					database.SetParameterValue(commandWrapper, "@Tglbayar", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("uangmuka ") || s.Trim().StartsWith("uangmuka="))
				{
					database.SetParameterValue(commandWrapper, "@Uangmuka", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// A part such as "tglbayar=..." does not reach this test because its own branch
				// above matches first and continues; "bayar" only matches parts that begin with
				// that name.
				if (s.Trim().StartsWith("bayar ") || s.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("tglpelunasan ") || s.Trim().StartsWith("tglpelunasan="))
				{
					database.SetParameterValue(commandWrapper, "@Tglpelunasan", s.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("status ") || s.Trim().StartsWith("status="))
				{
					database.SetParameterValue(commandWrapper, "@Status", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("idsopir ") || s.Trim().StartsWith("idsopir="))
				{
					database.SetParameterValue(commandWrapper, "@IdSopir", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("gajisupir ") || s.Trim().StartsWith("gajisupir="))
				{
					database.SetParameterValue(commandWrapper, "@GajiSupir", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("idkernet ") || s.Trim().StartsWith("idkernet="))
				{
					database.SetParameterValue(commandWrapper, "@IdKernet", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("gajikernet ") || s.Trim().StartsWith("gajikernet="))
				{
					database.SetParameterValue(commandWrapper, "@GajiKernet", s.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (s.Trim().StartsWith("posting ") || s.Trim().StartsWith("posting="))
				{
					database.SetParameterValue(commandWrapper, "@Posting", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// Any part that matches none of the column prefixes stops the method before the
				// query runs; this includes a lower-case " and " that was left unsplit and now
				// begins a longer part.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}
			
			// Declared outside the try so the finally block can close it even when execution
			// fails.
			IDataReader reader = null;
			
			TList<TbCarter> tbCarterCollection = new TList<TbCarter>();
			
			try
			{
				// The still-empty collection is passed to the event, so handlers hold the same
				// instance that Fill populates next.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tbCarterCollection));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Unlike the filter-parameter overload, start and pageLength are applied through
				// Fill here, not in the command.
				TbCarterProviderBaseCore.Fill(reader, tbCarterCollection, start, pageLength);
				// The total is taken only when a second result set exists and has a row; its first
				// column must read as Int32, and without it count stays -1.
				if (reader.NextResult())
				if(reader.Read()) 
					count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tbCarterCollection));	
			}
			
			finally
			{
				// The reader is closed whether execution succeeded or threw; clearing
				// commandWrapper only drops the local reference.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tbCarterCollection;
		}
		
		/// <summary>
		///		Selects rows from the DataSource based on the specified filter parameters.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> property to 
		/// specify a transaction to use when calling this method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> containing the parameters to filter this method results on.</param>
		/// <param name="orderBy">Contains the text for the ORDER BY clause.</param>
		/// <param name="start">Record number to start.</param>
		/// <param name="pageLength">Number of records in data set to return.</param>
		/// <param name="count">The total rows in the operation.</param>
		/// <returns>Returns a typed collection of <see cref="TbCarter"/> class.</returns>
		public override TList<TbCarter> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection becomes an empty one, so the loop below adds no
			// parameters.
			SqlFilterParameterCollection parms = null;
			if ( parameters == null )
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			
			// Paging and ordering go to the command builder along with the filters and the
			// TbCarterColumn type, which is why Fill below takes every row returned.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_Find_Dynamic", typeof(TbCarterColumn), parms, orderBy, start, pageLength);
			
			// Each filter parameter is added under its own name, DbType and value, so the names
			// must match what the built command refers to.
			for (int i=0; i < parms.Count; i++)
			{
			  SqlFilterParameter parm = parms[i];
			  database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}
						
			TList<TbCarter> tbCarterCollection = new TList<TbCarter>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tbCarterCollection));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Start 0 and int.MaxValue make Fill keep every row the command returned.
				TbCarterProviderBaseCore.Fill(reader, tbCarterCollection, 0, int.MaxValue);
				
				// The row count is the fallback total. For example, a page of 10 rows with a
				// second result set holding 57 reports 57; without that set it reports 10.
				count = tbCarterCollection.Count;
				
				if (reader.NextResult())
				if(reader.Read()) 
					count = reader.GetInt32(0);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tbCarterCollection));	
			}
			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tbCarterCollection;
		}
		
		/// <summary>
		/// Gets a collection of TbCarter objects from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="start">Number of rows to skip from the beginning. This is usually (pageIndex * pageSize)</param>		
		/// <param name="pageLength">Max number of rows to return. This is usually the pageSize</param>		
		/// <param name="count">The total rows in the operation.</param>
		/// <returns>Returns a typed collection of TbCarter objects.</returns>
		public override TList<TbCarter> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			// No filter or paging parameters are added, so the procedure returns its full list and
			// paging happens only in Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			
			TList<TbCarter> tbCarterCollection = new TList<TbCarter>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tbCarterCollection));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// start and pageLength go to Fill, not to the command.
				TbCarterProviderBaseCore.Fill(reader, tbCarterCollection, start, pageLength);
				// Set after Fill, so a failure inside Fill leaves the out value unassigned because
				// the exception propagates.
				count = -1;
				if (reader.NextResult())
				if(reader.Read()) 
					count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tbCarterCollection));	
			}
			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tbCarterCollection;
		}
		/// <summary>
		///	Gets a collection of TbCarter objects from the database using a paging API.
		/// </summary>
		/// <remarks>
		/// This methods enables paging the results by passing the pageIndex and pageSize parameters and filtering the results
		/// with valid SQL Server 2000 WHERE clause.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="whereClause">Filters the results using valid SQL Server WHERE FROM syntax.</param>
		/// <param name="orderBy">Sorts the results using valid SQL Server ORDER BY syntax.</param>
		/// <param name="start">Retrieves the specified page index of results.</param>
		/// <param name="pageLength">Retrieves the specified number of rows.</param>
		/// <param name="count">The total rows in the operation.</param>
		/// <returns>Returns a typed collection of TbCarter objects.</returns>
		public override TList<TbCarter> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			// The where clause and order-by text travel as parameters below, not as part of the
			// command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_GetPaged", _useStoredProcedure);
	
			// MODIFY THE COMMAND TEXT SO THE PagingData IS UNIQUE FOR THIS PAGING QUERY
			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
			{
				// When the command is plain text, each occurrence of the PAGE_INDEX token gets the
				// first eight hex digits of a new Guid appended. The "N" format yields 32 hex
				// digits with no dashes, so every call produces a differently named token.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX,
					SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// Both clause strings are sent as Unicode String parameters, unlike the AnsiString
			// column parameters used elsewhere, and they are passed exactly as the caller gave
			// them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex, so the paging position is worked out by the command,
			// not by Fill.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			
			TList<TbCarter> tbCarterCollection = new TList<TbCarter>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tbCarterCollection));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// The command already returns just the requested page, so Fill keeps every row it
				// reads.
				TbCarterProviderBaseCore.Fill(reader, tbCarterCollection, 0, int.MaxValue);
				
				// Falls back to the page's own row count when no second result set carries a
				// total.
				count = tbCarterCollection.Count;
				
				// get row count
				if (reader.NextResult())
				if (reader.Read()) count = reader.GetInt32(0);
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tbCarterCollection));	
			}
			
			catch (Exception)
			{
				// The exception is rethrown unchanged, with its stack intact, and the finally
				// block still closes the reader.
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tbCarterCollection;
		}

		#endregion
		
		#region GetByColumn Methods 
			
		/// <summary>
		///	Gets a <see cref="TbCarter"/> object from the DataSource by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx">Key field of the TB_CARTER table.</param>
		/// <param name="start">Number of rows to skip from the beginning. This is usually (pageIndex * pageSize)</param>		
		/// <param name="pageLength">Max number of rows to return. This is usually the pageSize</param>	
		/// <param name="count">The total rows in the operation.</param>
		/// <returns>An instance of the <see cref="TbCarter"/> class.</returns>
		public override TelbeVex.Entities.TbCarter GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			// Only the key parameter is added; the start and pageLength arguments affect Fill, not
			// the query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_GetByIdtrx", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			
			IDataReader reader = null;
			
			TList<TbCarter> tbCarterCollection = new TList<TbCarter>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtrx", tbCarterCollection));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Rows are filtered by Fill's start and pageLength before the uniqueness check
				// below counts them.
				TbCarterProviderBaseCore.Fill(reader, tbCarterCollection, start, pageLength);
				// Stays -1 when the procedure returns no second result set with a count row.
				count = -1;
				if (reader.NextResult())
				if(reader.Read()) 
					count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtrx", tbCarterCollection));	
			}
			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns that entity, zero rows return null, and two or more raise a
			// DataException, so a duplicate key surfaces as an exception rather than a silent
			// choice.
			if (tbCarterCollection.Count == 1)
			{
				return tbCarterCollection[0];
			}
			else if (tbCarterCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		#endregion

		#region SqlTbCarterProviderBase Bulk Insert
		
		/// <summary>
		///		Bulk inserts the new <see cref="TbCarter"/> entities of the list
		///		into the database as fast as possible.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List<TbCarter> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbCarter> entities)
		{
			// SqlBulkCopy is closed after the write in this method.
			SqlClientTypes.SqlBulkCopy bulkCopy = null;
			
			// The copy joins the caller's connection and transaction only when the manager exists
			// and reports IsOpen; a closed or null manager falls through to a separate connection.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				// The as casts yield null when the transaction objects are not SqlClient types.
				SqlClientTypes.SqlConnection realConnection = transactionManager.TransactionObject.Connection as SqlClientTypes.SqlConnection;
				SqlClientTypes.SqlTransaction realTransaction = transactionManager.TransactionObject as SqlClientTypes.SqlTransaction;
				bulkCopy = new SqlClientTypes.SqlBulkCopy(realConnection, SqlClientTypes.SqlBulkCopyOptions.CheckConstraints, realTransaction);
			}
			else
			{
				// Without a usable transaction, SqlBulkCopy opens its own connection from the
				// connection string, so the rows commit independently of any caller work.
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlClientTypes.SqlBulkCopy(_connectionString, SqlClientTypes.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy may run for up to six minutes before timing
			// out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go to the table named TBCarter, whatever command text the other methods use.
			bulkCopy.DestinationTableName = "TBCarter";
			// The in-memory table mirrors the destination columns by name and CLR type; only IDTRX
			// is declared as not allowing null.
			DataTable dataTable = new DataTable();
			
			DataColumn colIDTRX = dataTable.Columns.Add("IDTRX", typeof(System.String));
			colIDTRX.AllowDBNull = false;
			
			DataColumn colTgltrx = dataTable.Columns.Add("tgltrx", typeof(System.DateTime));
			colTgltrx.AllowDBNull = true;
			
			DataColumn colUraian = dataTable.Columns.Add("uraian", typeof(System.String));
			colUraian.AllowDBNull = true;
			
			DataColumn colTglcarter = dataTable.Columns.Add("tglcarter", typeof(System.DateTime));
			colTglcarter.AllowDBNull = true;
			
			DataColumn colJamBerangkat = dataTable.Columns.Add("JamBerangkat", typeof(System.DateTime));
			colJamBerangkat.AllowDBNull = true;
			
			DataColumn colTgltiba = dataTable.Columns.Add("tgltiba", typeof(System.DateTime));
			colTgltiba.AllowDBNull = true;
			
			DataColumn colJamtiba = dataTable.Columns.Add("jamtiba", typeof(System.DateTime));
			colJamtiba.AllowDBNull = true;
			
			DataColumn colTotalHari = dataTable.Columns.Add("TotalHari", typeof(System.Int32));
			colTotalHari.AllowDBNull = true;
			
			DataColumn colArmada = dataTable.Columns.Add("Armada", typeof(System.String));
			colArmada.AllowDBNull = true;
			
			DataColumn colSupir = dataTable.Columns.Add("Supir", typeof(System.String));
			colSupir.AllowDBNull = true;
			
			DataColumn colPemesan = dataTable.Columns.Add("Pemesan", typeof(System.String));
			colPemesan.AllowDBNull = true;
			
			DataColumn colAlamat = dataTable.Columns.Add("Alamat", typeof(System.String));
			colAlamat.AllowDBNull = true;
			
			DataColumn colNoHp = dataTable.Columns.Add("NoHp", typeof(System.String));
			colNoHp.AllowDBNull = true;
			
			DataColumn colTujuan = dataTable.Columns.Add("Tujuan", typeof(System.String));
			colTujuan.AllowDBNull = true;
			
			DataColumn colHarga = dataTable.Columns.Add("harga", typeof(System.Decimal));
			colHarga.AllowDBNull = true;
			
			DataColumn colKomisirp = dataTable.Columns.Add("komisirp", typeof(System.Decimal));
			colKomisirp.AllowDBNull = true;
			
			DataColumn colJumlah = dataTable.Columns.Add("jumlah", typeof(System.Decimal));
			colJumlah.AllowDBNull = true;
			
			DataColumn colKet = dataTable.Columns.Add("ket", typeof(System.String));
			colKet.AllowDBNull = true;
			
			DataColumn colTglbayar = dataTable.Columns.Add("tglbayar", typeof(System.DateTime));
			colTglbayar.AllowDBNull = true;
			
			DataColumn colUangmuka = dataTable.Columns.Add("uangmuka", typeof(System.Decimal));
			colUangmuka.AllowDBNull = true;
			
			DataColumn colBayar = dataTable.Columns.Add("Bayar", typeof(System.Decimal));
			colBayar.AllowDBNull = true;
			
			DataColumn colTglpelunasan = dataTable.Columns.Add("tglpelunasan", typeof(System.DateTime));
			colTglpelunasan.AllowDBNull = true;
			
			DataColumn colStatus = dataTable.Columns.Add("Status", typeof(System.String));
			colStatus.AllowDBNull = true;
			
			DataColumn colIdSopir = dataTable.Columns.Add("IDSopir", typeof(System.String));
			colIdSopir.AllowDBNull = true;
			
			DataColumn colGajiSupir = dataTable.Columns.Add("GajiSupir", typeof(System.Decimal));
			colGajiSupir.AllowDBNull = true;
			
			DataColumn colIdKernet = dataTable.Columns.Add("IDKernet", typeof(System.String));
			colIdKernet.AllowDBNull = true;
			
			DataColumn colGajiKernet = dataTable.Columns.Add("GajiKernet", typeof(System.Decimal));
			colGajiKernet.AllowDBNull = true;
			
			DataColumn colPosting = dataTable.Columns.Add("Posting", typeof(System.Int32));
			colPosting.AllowDBNull = true;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IDTRX", "IDTRX");
			// Each source column maps to the destination column of the same name, so names added
			// to the DataTable must match the mappings and the server table exactly.
			bulkCopy.ColumnMappings.Add("tgltrx", "tgltrx");
			bulkCopy.ColumnMappings.Add("uraian", "uraian");
			bulkCopy.ColumnMappings.Add("tglcarter", "tglcarter");
			bulkCopy.ColumnMappings.Add("JamBerangkat", "JamBerangkat");
			bulkCopy.ColumnMappings.Add("tgltiba", "tgltiba");
			bulkCopy.ColumnMappings.Add("jamtiba", "jamtiba");
			bulkCopy.ColumnMappings.Add("TotalHari", "TotalHari");
			bulkCopy.ColumnMappings.Add("Armada", "Armada");
			bulkCopy.ColumnMappings.Add("Supir", "Supir");
			bulkCopy.ColumnMappings.Add("Pemesan", "Pemesan");
			bulkCopy.ColumnMappings.Add("Alamat", "Alamat");
			bulkCopy.ColumnMappings.Add("NoHp", "NoHp");
			bulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			bulkCopy.ColumnMappings.Add("harga", "harga");
			bulkCopy.ColumnMappings.Add("komisirp", "komisirp");
			bulkCopy.ColumnMappings.Add("jumlah", "jumlah");
			bulkCopy.ColumnMappings.Add("ket", "ket");
			bulkCopy.ColumnMappings.Add("tglbayar", "tglbayar");
			bulkCopy.ColumnMappings.Add("uangmuka", "uangmuka");
			bulkCopy.ColumnMappings.Add("Bayar", "Bayar");
			bulkCopy.ColumnMappings.Add("tglpelunasan", "tglpelunasan");
			bulkCopy.ColumnMappings.Add("Status", "Status");
			bulkCopy.ColumnMappings.Add("IDSopir", "IDSopir");
			bulkCopy.ColumnMappings.Add("GajiSupir", "GajiSupir");
			bulkCopy.ColumnMappings.Add("IDKernet", "IDKernet");
			bulkCopy.ColumnMappings.Add("GajiKernet", "GajiKernet");
			bulkCopy.ColumnMappings.Add("Posting", "Posting");
			
			// Add data to the DataTable
			
			foreach (TbCarter entity in entities)
			{
				// Only entities in the Added state are copied; for example, a list of three with
				// one Unchanged entity writes two rows.
				if ( entity.EntityState != EntityState.Added )
					continue;
				
				DataRow row = dataTable.NewRow();
				
				// Reference-type values such as strings are assigned as they are, while every
				// nullable value below becomes DBNull when it has no value.
				row["IDTRX"] = entity.Idtrx;
				// The nullable value is boxed when present so the conditional expression has a
				// single object type shared with DBNull.
				row["tgltrx"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
				row["uraian"] = entity.Uraian;
				row["tglcarter"] = entity.Tglcarter.HasValue ? (object)entity.Tglcarter : System.DBNull.Value;
				row["JamBerangkat"] = entity.JamBerangkat.HasValue ? (object)entity.JamBerangkat : System.DBNull.Value;
				row["tgltiba"] = entity.Tgltiba.HasValue ? (object)entity.Tgltiba : System.DBNull.Value;
				row["jamtiba"] = entity.Jamtiba.HasValue ? (object)entity.Jamtiba : System.DBNull.Value;
				row["TotalHari"] = entity.TotalHari.HasValue ? (object)entity.TotalHari : System.DBNull.Value;
				row["Armada"] = entity.Armada;
				row["Supir"] = entity.Supir;
				row["Pemesan"] = entity.Pemesan;
				row["Alamat"] = entity.Alamat;
				row["NoHp"] = entity.NoHp;
				row["Tujuan"] = entity.Tujuan;
				row["harga"] = entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value;
				row["komisirp"] = entity.Komisirp.HasValue ? (object)entity.Komisirp : System.DBNull.Value;
				row["jumlah"] = entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value;
				row["ket"] = entity.Ket;
				row["tglbayar"] = entity.Tglbayar.HasValue ? (object)entity.Tglbayar : System.DBNull.Value;
				row["uangmuka"] = entity.Uangmuka.HasValue ? (object)entity.Uangmuka : System.DBNull.Value;
				row["Bayar"] = entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value;
				row["tglpelunasan"] = entity.Tglpelunasan.HasValue ? (object)entity.Tglpelunasan : System.DBNull.Value;
				row["Status"] = entity.Status;
				row["IDSopir"] = entity.IdSopir;
				row["GajiSupir"] = entity.GajiSupir.HasValue ? (object)entity.GajiSupir : System.DBNull.Value;
				row["IDKernet"] = entity.IdKernet;
				row["GajiKernet"] = entity.GajiKernet.HasValue ? (object)entity.GajiKernet : System.DBNull.Value;
				row["Posting"] = entity.Posting.HasValue ? (object)entity.Posting : System.DBNull.Value;
				// Rows are only collected here; nothing reaches the server until WriteToServer
				// runs below.
				dataTable.Rows.Add(row);
			}
			
			
			// write the data in the "dataTable"
			try
			{
				// All collected rows are sent in one operation; if it throws, the exception
				// propagates after Close and the AcceptChanges loop below never runs.
				bulkCopy.WriteToServer(dataTable); 
			}
			finally
			{
				// Closing in finally releases the bulk copy even when the write fails.
				bulkCopy.Close();
			}
			// This second pass runs only after a successful write, and it uses the same Added test
			// as the first pass, so exactly the entities that were copied are accepted.
			foreach (TbCarter entity in entities)
			{
				if ( entity.EntityState != EntityState.Added )
					continue;
				
				// Called per entity after the copy, so entities skipped because they were not
				// Added keep their current state.
				entity.AcceptChanges();
			}
			
		}				
		#endregion	

		#region Insert Methods
		
		/// <summary>
		///    Inserts a TbCarter object using a stored procedure.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, TbCarter entity)
		{
			// A fresh SqlDatabase is built per call, as in the other single-row methods.
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_Insert", _useStoredProcedure);
			// Every column is sent, with nullable values converted to DBNull when empty and
			// reference values passed as they are.
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, entity.Uraian);
			database.AddInParameter(commandWrapper, "@Tglcarter", DbType.DateTime, entity.Tglcarter.HasValue ? (object)entity.Tglcarter : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamBerangkat", DbType.DateTime, entity.JamBerangkat.HasValue ? (object)entity.JamBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltiba", DbType.DateTime, entity.Tgltiba.HasValue ? (object)entity.Tgltiba : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jamtiba", DbType.DateTime, entity.Jamtiba.HasValue ? (object)entity.Jamtiba : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TotalHari", DbType.Int32, entity.TotalHari.HasValue ? (object)entity.TotalHari : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Armada", DbType.AnsiString, entity.Armada);
			database.AddInParameter(commandWrapper, "@Supir", DbType.AnsiString, entity.Supir);
			database.AddInParameter(commandWrapper, "@Pemesan", DbType.AnsiString, entity.Pemesan);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisirp", DbType.Decimal, entity.Komisirp.HasValue ? (object)entity.Komisirp : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, entity.Tglbayar.HasValue ? (object)entity.Tglbayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, entity.Uangmuka.HasValue ? (object)entity.Uangmuka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tglpelunasan", DbType.DateTime, entity.Tglpelunasan.HasValue ? (object)entity.Tglpelunasan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, entity.GajiSupir.HasValue ? (object)entity.GajiSupir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdKernet", DbType.AnsiString, entity.IdKernet);
			database.AddInParameter(commandWrapper, "@GajiKernet", DbType.Decimal, entity.GajiKernet.HasValue ? (object)entity.GajiKernet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Posting", DbType.Int32, entity.Posting.HasValue ? (object)entity.Posting : System.DBNull.Value);
			int results = 0;
			// Raised after all parameters are attached, so handlers can inspect the full insert
			// command and the entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// With a transaction manager, the insert runs inside the caller's transaction;
			// otherwise it runs directly.
			if ( transactionManager != null )
			{
				results = (int)Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = (int)Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// Update sends OriginalIdtrx as @OriginalIdtrx, so recording the inserted key here
			// lets a later change to Idtrx be sent together with the key the row was stored under.
			entity.OriginalIdtrx = entity.Idtrx;
			
			// Runs whatever the affected-row count was, so the entity is accepted even when the
			// command reported zero rows.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Non-zero counts become true and zero becomes false, as in Delete.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///    Updates an existing row in the DataSource with the primary key(s) specified in the <see cref="TbCarter"/> object.
		/// </summary>
		/// <remarks>
		///  Updates a <see cref="TbCarter"/> object using a stored procedure.
		/// </remarks>
		/// <remarks>Update based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbCarter"/> object to update.</param> 
		public override bool Update(TransactionManager transactionManager, TbCarter entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCarter_Update", _useStoredProcedure);
			
			// Both the new key and the original key are sent, so an update can change Idtrx while
			// still pointing at the stored row.
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			database.AddInParameter(commandWrapper, "@OriginalIdtrx", DbType.AnsiString, entity.OriginalIdtrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, entity.Uraian);
			database.AddInParameter(commandWrapper, "@Tglcarter", DbType.DateTime, entity.Tglcarter.HasValue ? (object)entity.Tglcarter : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamBerangkat", DbType.DateTime, entity.JamBerangkat.HasValue ? (object)entity.JamBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltiba", DbType.DateTime, entity.Tgltiba.HasValue ? (object)entity.Tgltiba : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jamtiba", DbType.DateTime, entity.Jamtiba.HasValue ? (object)entity.Jamtiba : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TotalHari", DbType.Int32, entity.TotalHari.HasValue ? (object)entity.TotalHari : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Armada", DbType.AnsiString, entity.Armada);
			database.AddInParameter(commandWrapper, "@Supir", DbType.AnsiString, entity.Supir);
			database.AddInParameter(commandWrapper, "@Pemesan", DbType.AnsiString, entity.Pemesan);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisirp", DbType.Decimal, entity.Komisirp.HasValue ? (object)entity.Komisirp : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, entity.Tglbayar.HasValue ? (object)entity.Tglbayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, entity.Uangmuka.HasValue ? (object)entity.Uangmuka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tglpelunasan", DbType.DateTime, entity.Tglpelunasan.HasValue ? (object)entity.Tglpelunasan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
			database.AddInParameter(commandWrapper, "@IdSopir", DbType.AnsiString, entity.IdSopir);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, entity.GajiSupir.HasValue ? (object)entity.GajiSupir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdKernet", DbType.AnsiString, entity.IdKernet);
			database.AddInParameter(commandWrapper, "@GajiKernet", DbType.Decimal, entity.GajiKernet.HasValue ? (object)entity.GajiKernet : System.DBNull.Value);
			// This parameter list matches Insert's, plus @OriginalIdtrx.
			database.AddInParameter(commandWrapper, "@Posting", DbType.Int32, entity.Posting.HasValue ? (object)entity.Posting : System.DBNull.Value);
			int results = 0;
			// Raised after parameters are added and before execution, with the entity attached for
			// handlers.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if ( transactionManager != null )
			{
				results = (int)Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = (int)Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking is stopped using the entity's own EntityTrackingKey, whereas Delete builds
			// its key from the type and the key value.
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After a key change, for example OriginalIdtrx "A" and Idtrx "B", both become "B", so
			// the next Update targets the row under its new key.
			entity.OriginalIdtrx = entity.Idtrx;
			
			// Accepted after execution whatever the count, matching Insert.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// True when any row was affected and false when none was.
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
} // end namespace
