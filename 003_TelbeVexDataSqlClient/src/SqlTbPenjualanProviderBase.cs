/*
 * Reads and writes rows of the TBPenjualan table in SQL Server through Enterprise Library's
 * SqlDatabase. Most methods follow one path: build a SqlDatabase from the stored connection
 * string, get a command for a dbo.TBPenjualan_* procedure from StoredProcedureProvider, add
 * parameters, raise OnDataRequesting, and run the command on the caller's transaction when one is
 * passed or directly on the database otherwise. Query methods then fill a TList<TbPenjualan> from
 * the first result set, take a total count from a second result set if one is returned, and raise
 * OnDataRequested. Insert and Update mark the entity as unchanged, and Delete and Update may drop
 * it from the entity tracker. BulkInsert instead copies every Added entity in one SqlBulkCopy
 * pass.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPenjualanProviderBase"/> implementation.
	/// It exposes methods to retrieve any entity based from a SqlClient database.
	/// </summary>
	
	public abstract class SqlTbPenjualanProviderBase : TbPenjualanProviderBase
	{
		#region Private members
		
		/// <summary>
		/// Every data method builds its own SqlDatabase from this value, and BulkInsert opens a
		/// SqlBulkCopy with it when no open transaction is supplied; it must be set before any
		/// call.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by every command-based method except
		/// the dynamic Find, which builds its command from the filter parameters instead.
		/// </summary>
		private bool _useStoredProcedure;
		
		/// <summary>
		/// Only stored and exposed through ProviderInvariantName here; no method in this class
		/// reads it.
		/// </summary>
		private string _providerInvariantName;
		
		#endregion
		#region Constructors
		
		 /// <summary>
		/// Constructor
		/// </summary> 
		public SqlTbPenjualanProviderBase() : base ()
		{
		
		}
		
		/// <summary>
		/// Constructor taking in parameters like connectionString, useStoredProcedure and the providerInvariantName. 
		/// This constructor is used when we want to create an instance of this provider explicitly.
		/// </summary>
		public SqlTbPenjualanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// This constructor only stores the three settings; the parameterless constructor
			// leaves them null and false, so they must then be assigned through the properties
			// before use.
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#region Public Properties
		
		/// <summary>
		///	Gets or sets the value for the ConnectionString property
		/// </summary>
		public string ConnectionString
		{
			get {return this._connectionString;}
			set {this._connectionString = value;}
		}

		
		/// <summary>
		///	Gets or sets the value for the UseStoredProcedure property
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return this._useStoredProcedure;}
			set {this._useStoredProcedure = value;}
		}

		
		/// <summary>
		///	Gets or sets the value for the ProviderInvariantName property
		/// </summary>
		public string ProviderInvariantName
		{
			get {return this._providerInvariantName;}
			set {this._providerInvariantName = value;}
		}
		#endregion
			
		#endregion
		
		
		#region Get Methods

		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTransaksi">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Delete(TransactionManager transactionManager, string _idTransaksi)
		{
		
			// A new SqlDatabase is created on each call, so no connection state is shared between
			// calls through this object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name is handed to GetCommandWrapper together with the stored-procedure
			// flag, which decides how the command is built.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_Delete", this._useStoredProcedure);
			
			// The key is sent as AnsiString, matching the type used for IdTransaksi in every other
			// method here.
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, _idTransaksi);

			// The requesting event fires before execution, so a handler sees the command with its
			// parameters already in place.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				
			int results = 0;
			
			// A non-null transaction manager routes execution through its transaction, so the
			// delete commits or rolls back with the caller's other work; otherwise it runs on its
			// own.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Tracking is only cleared when the global provider has entity tracking switched on;
			// the key is rebuilt from the entity type and the primary key value, because only the
			// key, not the entity, is passed in.
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				string _key;
				_key = TelbeVex.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TelbeVex.Entities.TbPenjualan), new object[] { _idTransaksi });
				TelbeVex.Entities.EntityManager.StopTracking(_key);
			}
		
			// The requested event is raised only if execution did not throw, since no try/finally
			// surrounds the call.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// The affected-row count becomes a boolean: 0 gives false, and any nonzero value,
			// including a negative one, gives true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be retrieved.</param>
		/// <param name="start">Gets the row number to start at.</param>
		/// <param name="pageLength">Gets number of rows to return.</param>
		/// <param name="count">Gets the number of items in the datasource that satisfy the specified WHERE clause parameters. This parameter is an output parameter.</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbPenjualan objects.</returns>
		public override TList<TbPenjualan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 unless a second result set supplies a total, including the early
			// return just below.
			count = -1;
			
			// A where clause containing a semicolon produces an empty list without contacting the
			// database; a null clause throws here when IndexOf is called on it.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbPenjualan>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// Every column filter is sent as a separate parameter to the Find procedure rather
			// than as SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			
			// One flag covers the whole clause: if any " OR " appears past position 0, it is true
			// for all conditions. The test runs on the original casing, before the lowercasing
			// below, so only upper-case " OR " is detected.
			if(whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			// How the procedure combines the column filters under this flag is decided on the
			// server side.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			// Every filter starts as DBNull, so a column not named in the where clause stays
			// unset; the parsing loop overwrites only the parameters it recognises.
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaPenumpang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hargasatuan", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NominalLb", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tagihan", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dari", DbType.AnsiString, DBNull.Value);

			// Both connectors are turned into one '|' separator, so the split below loses which
			// connector joined each pair. These replacements are case-sensitive and happen before
			// lowercasing, so only upper-case AND and OR act as separators.
			whereClause = whereClause.Replace(" AND ", "|");
			whereClause = whereClause.Replace(" OR ", "|");
			
			// The whole clause is lowercased, including quoted values, so a value such as 'Budi'
			// is sent as 'budi'. Empty pieces, for example from an empty clause, are dropped,
			// leaving no conditions and every filter DBNull.
			string[] conditions = whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
			// Only '=' is stripped as an operator; any other operator text stays at the front of
			// the extracted value.
			char[] operatorSigns = new char[] { '=' };
			char[] quoteSigns = { '\'' };

			// Each condition must begin with one of the known lower-case column names followed by
			// a space or '='; the first match sets its parameter and moves to the next condition.
			foreach (string condition in conditions)
			{
				// Requiring a trailing space or '=' after the name keeps one column from matching
				// another that merely starts with the same letters.
				if(condition.Trim().StartsWith("idtransaksi ") || condition.Trim().StartsWith("idtransaksi="))
				{
					// Worked example: "idtransaksi = 'trx01'" becomes " = 'trx01'" after Remove,
					// "= 'trx01'" after Trim, " 'trx01'" after TrimStart('='), then "'trx01'" and
					// finally trx01 once the quotes are trimmed.
					database.SetParameterValue(commandWrapper,"@IdTransaksi", condition.Trim().Remove(0, "idtransaksi".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				// "tgl_berangkat = ..." does not match here, because after "tgl" it has '_' rather
				// than a space or '=', so it reaches its own branch below.
				if(condition.Trim().StartsWith("tgl ") || condition.Trim().StartsWith("tgl="))
				{
					database.SetParameterValue(commandWrapper,"@Tgl", condition.Trim().Remove(0, "tgl".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				// The column name in the clause uses the underscore form, while the parameter name
				// does not.
				if(condition.Trim().StartsWith("tgl_berangkat ") || condition.Trim().StartsWith("tgl_berangkat="))
				{
					database.SetParameterValue(commandWrapper,"@TglBerangkat", condition.Trim().Remove(0, "tgl_berangkat".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("nama_penumpang ") || condition.Trim().StartsWith("nama_penumpang="))
				{
					database.SetParameterValue(commandWrapper,"@NamaPenumpang", condition.Trim().Remove(0, "nama_penumpang".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("nohp ") || condition.Trim().StartsWith("nohp="))
				{
					database.SetParameterValue(commandWrapper,"@NoHp", condition.Trim().Remove(0, "nohp".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				// "alamatjemput" and "alamatantar" fail this test because the character after
				// "alamat" is a letter, so these three address branches do not collide.
				if(condition.Trim().StartsWith("alamat ") || condition.Trim().StartsWith("alamat="))
				{
					database.SetParameterValue(commandWrapper,"@Alamat", condition.Trim().Remove(0, "alamat".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("alamatjemput ") || condition.Trim().StartsWith("alamatjemput="))
				{
					database.SetParameterValue(commandWrapper,"@AlamatJemput", condition.Trim().Remove(0, "alamatjemput".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("alamatantar ") || condition.Trim().StartsWith("alamatantar="))
				{
					database.SetParameterValue(commandWrapper,"@AlamatAntar", condition.Trim().Remove(0, "alamatantar".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("tujuan ") || condition.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper,"@Tujuan", condition.Trim().Remove(0, "tujuan".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				// The extracted text is set on a Decimal parameter; it is not converted here, so
				// any conversion or failure happens when the command runs.
				if(condition.Trim().StartsWith("jumlah ") || condition.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper,"@Jumlah", condition.Trim().Remove(0, "jumlah".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("hargasatuan ") || condition.Trim().StartsWith("hargasatuan="))
				{
					database.SetParameterValue(commandWrapper,"@Hargasatuan", condition.Trim().Remove(0, "hargasatuan".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				// "grandtotal" cannot match here since it does not start with "total"; it is
				// handled by its own branch.
				if(condition.Trim().StartsWith("total ") || condition.Trim().StartsWith("total="))
				{
					database.SetParameterValue(commandWrapper,"@Total", condition.Trim().Remove(0, "total".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("potongan ") || condition.Trim().StartsWith("potongan="))
				{
					database.SetParameterValue(commandWrapper,"@Potongan", condition.Trim().Remove(0, "potongan".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("nominallb ") || condition.Trim().StartsWith("nominallb="))
				{
					database.SetParameterValue(commandWrapper,"@NominalLb", condition.Trim().Remove(0, "nominallb".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("grandtotal ") || condition.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper,"@Grandtotal", condition.Trim().Remove(0, "grandtotal".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("jenis ") || condition.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper,"@Jenis", condition.Trim().Remove(0, "jenis".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("tagihan ") || condition.Trim().StartsWith("tagihan="))
				{
					database.SetParameterValue(commandWrapper,"@Tagihan", condition.Trim().Remove(0, "tagihan".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("gajisupir ") || condition.Trim().StartsWith("gajisupir="))
				{
					database.SetParameterValue(commandWrapper,"@GajiSupir", condition.Trim().Remove(0, "gajisupir".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("refrensi ") || condition.Trim().StartsWith("refrensi="))
				{
					database.SetParameterValue(commandWrapper,"@Refrensi", condition.Trim().Remove(0, "refrensi".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				if(condition.Trim().StartsWith("dari ") || condition.Trim().StartsWith("dari="))
				{
					database.SetParameterValue(commandWrapper,"@Dari", condition.Trim().Remove(0, "dari".Length).Trim().TrimStart(operatorSigns).Trim().Trim(quoteSigns));
					continue;
				}
			
				// A condition on any column not listed above stops the whole search with an
				// ArgumentException before any database call.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition );
			}
			
			IDataReader reader = null;
			// rows is created before the try so the requesting event can carry the collection that
			// will be filled.
			TList<TbPenjualan> rows = new TList<TbPenjualan>();
				try
				{
				// OnDataRequesting and OnDataRequested both run inside the try, so a failed
				// execution skips the requested event while the finally still closes the reader.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength are passed to Fill, so paging is applied while the rows of
				// the first result set are read.
				Fill(reader, rows, start, pageLength);
				
				// If the command returns a second result set with a row, its first column replaces
				// count; otherwise count stays -1.
				if(reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed on both success and failure, releasing its connection when
				// it is not tied to a transaction.
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified Dynamic WHERE clause parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object that contains parameters for dynamic filtering.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Gets the row number to start at.</param>
		/// <param name="pageLength">Gets number of rows to return.</param>
		/// <param name="count">Gets the number of items in the datasource that satisfy the specified WHERE clause parameters. This parameter is an output parameter.</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbPenjualan objects.</returns>
		public override TList<TbPenjualan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection is replaced by an empty one, so the dynamic search runs
			// with no filters instead of failing.
			SqlFilterParameterCollection filterParams = null;
		
			if (parameters == null)
				filterParams = new SqlFilterParameterCollection();
			else
				filterParams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command from the column enum, the filters, the ordering and
			// the paging values, and does not use the stored-procedure flag.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_Find_Dynamic", typeof(TbPenjualanColumn), filterParams, orderBy, start , pageLength);

			// Each filter becomes one command parameter, in collection order, using the name,
			// DbType and value the filter supplies.
			for (int i = 0; i < filterParams.Count; i++)
			{
				SqlFilterParameter filter = filterParams[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			TList<TbPenjualan> rows = new TList<TbPenjualan>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill is given 0 and int.MaxValue because paging was already passed into the
				// command, so every returned row is kept.
				Fill(reader, rows, 0, int.MaxValue);

				// With no second result set, the count falls back to the number of rows returned
				// on this page.
				count = rows.Count;
				
				if(reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Gets the row number to start at.</param>
		/// <param name="pageLength">Gets number of rows to return.</param>
		/// <param name="count">Gets the number of items in the datasource that satisfy the specified WHERE clause parameters. This parameter is an output parameter.</param>
		/// <returns>Returns a typed collection of TelbeVex.Entities.TbPenjualan objects.</returns>
		public override TList<TbPenjualan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike Find and GetPaged, GetAll sends no parameters; paging is left to Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbPenjualan> rows = new TList<TbPenjualan>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength limit which rows of the full list are kept in rows.
				Fill(reader, rows, start, pageLength);
				
				// count is -1 when no total row follows the data.
				count = -1;
				if(reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		} 
		
		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Stating the criteria to search on.</param>
		/// <param name="orderBy">Structured as: "ColumnName ASC|DESC, ColumnName ASC|DESC"</param>
		/// <param name="start">Row number to start from, i.e. the current row set being fetched</param>
		/// <param name="pageLength">Number of records the page to hold, i.e. the "page size".</param>
		/// <param name="count">Total rows in the resultset, with the provided filter applied, if any.</param>
		/// <returns></returns>
		public override TList<TbPenjualan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// When the command comes back as inline text, every occurrence of the
			// SqlUtil.PAGE_INDEX token is renamed with eight characters from a new GUID, so each
			// call uses a distinct name; stored-procedure commands are left as they are.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_GetPaged", _useStoredProcedure);
			//Temporary work around until issue below is resolved.
if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
{
	// DAAB or MAB desperately needs a fix for this issue.
	// http://codeplex.com/entlib/WorkItem/View.aspx?WorkItemId=14698
	commandWrapper.CommandText = commandWrapper.CommandText.Replace( SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString( "N" ).Substring(0, 8) );
}
			// whereClause and orderBy are passed as whole strings for the procedure to apply,
			// unlike Find, which breaks the clause into per-column parameters.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index and pageLength as the page size, so the server
			// returns only the requested page.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<TbPenjualan> rows = new TList<TbPenjualan>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// All rows returned are kept, since the server has already cut the page; Fill must
				// not page a second time.
				Fill(reader, rows, 0, int.MaxValue);
				// If no total row follows, count is the size of this page rather than the full
				// filtered total.
				count = rows.Count;

				if(reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				// The exception is rethrown unchanged with its stack trace, and the finally block
				// still closes the reader.
				throw;
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Gets the row number to start at.</param>
		/// <param name="pageLength">Gets number of rows to return.</param>
		/// <param name="count">Gets the number of items in the datasource that satisfy the specified WHERE clause parameters. This parameter is an output parameter.</param>
		/// <returns>Returns an instance of the TelbeVex.Entities.TbPenjualan class.</returns>
		public override TelbeVex.Entities.TbPenjualan GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The key lookup goes through the same reader path as the list methods and is reduced
			// to a single entity afterwards.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_GetByIdTransaksi", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, _idTransaksi);
			
			IDataReader reader = null;
			TList<TbPenjualan> rows = new TList<TbPenjualan>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransaksi", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength also apply to this lookup; a start past the first row can
				// leave rows empty even when the key exists.
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if(reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransaksi", rows));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			
			// The result is decided after the reader has been closed: exactly one row is returned
			// as the entity.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// No matching row yields null rather than an exception, so callers must check for
				// null.
				return null;
			}
			else
			{
				// More than one row for a primary-key lookup is treated as an error and raised as
				// a DataException.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		/// <summary>
		/// Copy entity collection to sql server using bulk insert
		/// </summary>
		/// <param name="entities">Collection of entity to insert</param>
		/// <remarks> Please note this is useful for inserting large amounts of static data but should be used with caution as it bypasses any instance or database level processing</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPenjualan> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The caller's transaction is used only when it is both supplied and open; otherwise
			// the copy runs on a new connection from the connection string, outside any
			// transaction.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				// The transaction's connection and transaction are cast to their SqlClient types
				// because SqlBulkCopy requires them.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is given in seconds, so the whole copy may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the table, not through the Insert procedure, so any
			// server-side logic in that procedure is skipped.
			bulkCopy.DestinationTableName = "TBPenjualan";
			
			// This in-memory table carries the rows to copy; its column names and types must match
			// the destination table, because the mappings below pair columns by name.
			DataTable schemaTable = new DataTable();
			
			// IDTransaksi is the only column set to reject nulls; every other column allows
			// DBNull.
			DataColumn IdTransaksiColumn = schemaTable.Columns.Add("IDTransaksi", typeof(string));
			IdTransaksiColumn.AllowDBNull = false;
			DataColumn tglColumn = schemaTable.Columns.Add("tgl", typeof(DateTime));
			tglColumn.AllowDBNull = true;
			DataColumn tglBerangkatColumn = schemaTable.Columns.Add("tgl_Berangkat", typeof(DateTime));
			tglBerangkatColumn.AllowDBNull = true;
			DataColumn NamaPenumpangColumn = schemaTable.Columns.Add("Nama_Penumpang", typeof(string));
			NamaPenumpangColumn.AllowDBNull = true;
			DataColumn NoHPColumn = schemaTable.Columns.Add("NoHP", typeof(string));
			NoHPColumn.AllowDBNull = true;
			DataColumn AlamatColumn = schemaTable.Columns.Add("Alamat", typeof(string));
			AlamatColumn.AllowDBNull = true;
			DataColumn AlamatJemputColumn = schemaTable.Columns.Add("AlamatJemput", typeof(string));
			AlamatJemputColumn.AllowDBNull = true;
			DataColumn AlamatAntarColumn = schemaTable.Columns.Add("AlamatAntar", typeof(string));
			AlamatAntarColumn.AllowDBNull = true;
			DataColumn TujuanColumn = schemaTable.Columns.Add("Tujuan", typeof(string));
			TujuanColumn.AllowDBNull = true;
			DataColumn JumlahColumn = schemaTable.Columns.Add("Jumlah", typeof(decimal));
			JumlahColumn.AllowDBNull = true;
			DataColumn HargasatuanColumn = schemaTable.Columns.Add("Hargasatuan", typeof(decimal));
			HargasatuanColumn.AllowDBNull = true;
			DataColumn totalColumn = schemaTable.Columns.Add("total", typeof(decimal));
			totalColumn.AllowDBNull = true;
			DataColumn potonganColumn = schemaTable.Columns.Add("potongan", typeof(decimal));
			potonganColumn.AllowDBNull = true;
			DataColumn NominalLBColumn = schemaTable.Columns.Add("NominalLB", typeof(decimal));
			NominalLBColumn.AllowDBNull = true;
			DataColumn GrandtotalColumn = schemaTable.Columns.Add("Grandtotal", typeof(decimal));
			GrandtotalColumn.AllowDBNull = true;
			DataColumn JenisColumn = schemaTable.Columns.Add("Jenis", typeof(string));
			JenisColumn.AllowDBNull = true;
			DataColumn TagihanColumn = schemaTable.Columns.Add("Tagihan", typeof(decimal));
			TagihanColumn.AllowDBNull = true;
			DataColumn GajiSupirColumn = schemaTable.Columns.Add("GajiSupir", typeof(decimal));
			GajiSupirColumn.AllowDBNull = true;
			DataColumn RefrensiColumn = schemaTable.Columns.Add("Refrensi", typeof(string));
			RefrensiColumn.AllowDBNull = true;
			DataColumn DariColumn = schemaTable.Columns.Add("Dari", typeof(string));
			DariColumn.AllowDBNull = true;
			
			// Each mapping pairs a schemaTable column with the destination column of the same
			// name.
			bulkCopy.ColumnMappings.Add("IDTransaksi", "IDTransaksi");
			bulkCopy.ColumnMappings.Add("tgl", "tgl");
			bulkCopy.ColumnMappings.Add("tgl_Berangkat", "tgl_Berangkat");
			bulkCopy.ColumnMappings.Add("Nama_Penumpang", "Nama_Penumpang");
			bulkCopy.ColumnMappings.Add("NoHP", "NoHP");
			bulkCopy.ColumnMappings.Add("Alamat", "Alamat");
			bulkCopy.ColumnMappings.Add("AlamatJemput", "AlamatJemput");
			bulkCopy.ColumnMappings.Add("AlamatAntar", "AlamatAntar");
			bulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			bulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkCopy.ColumnMappings.Add("Hargasatuan", "Hargasatuan");
			bulkCopy.ColumnMappings.Add("total", "total");
			bulkCopy.ColumnMappings.Add("potongan", "potongan");
			bulkCopy.ColumnMappings.Add("NominalLB", "NominalLB");
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("Tagihan", "Tagihan");
			bulkCopy.ColumnMappings.Add("GajiSupir", "GajiSupir");
			bulkCopy.ColumnMappings.Add("Refrensi", "Refrensi");
			bulkCopy.ColumnMappings.Add("Dari", "Dari");
			
			// Only entities in the Added state are copied. Example: for three entities where two
			// are Added and one Modified, two rows are written and the Modified one is left
			// untouched.
			foreach(TbPenjualan entity in entities)
			{
				// Only insert new entities
				if(entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = schemaTable.NewRow();
				// Values from entity to insert
				row["IDTransaksi"] = entity.IdTransaksi;
				// Null values become DBNull.Value, because a DataRow stores database nulls as
				// DBNull.
				row["tgl"] = entity.Tgl == null ? DBNull.Value : (object)entity.Tgl;
				row["tgl_Berangkat"] = entity.TglBerangkat == null ? DBNull.Value : (object)entity.TglBerangkat;
				row["Nama_Penumpang"] = entity.NamaPenumpang == null ? DBNull.Value : (object)entity.NamaPenumpang;
				row["NoHP"] = entity.NoHp == null ? DBNull.Value : (object)entity.NoHp;
				row["Alamat"] = entity.Alamat == null ? DBNull.Value : (object)entity.Alamat;
				row["AlamatJemput"] = entity.AlamatJemput == null ? DBNull.Value : (object)entity.AlamatJemput;
				row["AlamatAntar"] = entity.AlamatAntar == null ? DBNull.Value : (object)entity.AlamatAntar;
				row["Tujuan"] = entity.Tujuan == null ? DBNull.Value : (object)entity.Tujuan;
				row["Jumlah"] = entity.Jumlah == null ? DBNull.Value : (object)entity.Jumlah;
				row["Hargasatuan"] = entity.Hargasatuan == null ? DBNull.Value : (object)entity.Hargasatuan;
				row["total"] = entity.Total == null ? DBNull.Value : (object)entity.Total;
				row["potongan"] = entity.Potongan == null ? DBNull.Value : (object)entity.Potongan;
				row["NominalLB"] = entity.NominalLb == null ? DBNull.Value : (object)entity.NominalLb;
				row["Grandtotal"] = entity.Grandtotal == null ? DBNull.Value : (object)entity.Grandtotal;
				row["Jenis"] = entity.Jenis == null ? DBNull.Value : (object)entity.Jenis;
				row["Tagihan"] = entity.Tagihan == null ? DBNull.Value : (object)entity.Tagihan;
				row["GajiSupir"] = entity.GajiSupir == null ? DBNull.Value : (object)entity.GajiSupir;
				row["Refrensi"] = entity.Refrensi == null ? DBNull.Value : (object)entity.Refrensi;
				row["Dari"] = entity.Dari == null ? DBNull.Value : (object)entity.Dari;
				// Rows are added to the table only after every field has been set.
				schemaTable.Rows.Add(row);
			}
			// The try/finally closes the bulk copy even when the write fails.
			try
			{
				// If WriteToServer throws, the exception leaves the method before the loop below,
				// so the entities keep their Added state and can be sent again.
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This second pass runs only after a successful copy and uses the same Added test, so
			// exactly the entities just written are marked unchanged.
			foreach(TbPenjualan entity in entities)
			{
				// Only accept changes on new entities
				if(entity.EntityState != EntityState.Added)
					continue;
					
				// AcceptChanges moves the entity out of the Added state, so a second BulkInsert
				// with the same list skips it.
				entity.AcceptChanges();
			}
		}

		#endregion
		
		#region Insert Methods	
		
		/// <summary>
		/// Inserts a TelbeVex.Entities.TbPenjualan object into the datasource using a SqlClient SqlCommand
		/// </summary>
		/// <remarks>After inserting into the datasource, the TelbeVex.Entities.TbPenjualan object will be updated with any new values from the datasource, such as an identity column.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The TelbeVex.Entities.TbPenjualan object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, TbPenjualan entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The same procedure-or-text choice as the other methods applies, via the
			// stored-procedure flag.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_Insert", _useStoredProcedure);
			
			// IdTransaksi is sent from the entity as is; this table's key comes from the caller,
			// not from the database.
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// Nullable date and decimal fields are converted to DBNull.Value when empty; string
			// fields are passed directly.
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl == null ? DBNull.Value : (object)entity.Tgl );
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat == null ? DBNull.Value : (object)entity.TglBerangkat );
			database.AddInParameter(commandWrapper, "@NamaPenumpang", DbType.AnsiString, entity.NamaPenumpang);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, entity.AlamatJemput);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, entity.AlamatAntar);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah == null ? DBNull.Value : (object)entity.Jumlah );
			database.AddInParameter(commandWrapper, "@Hargasatuan", DbType.Decimal, entity.Hargasatuan == null ? DBNull.Value : (object)entity.Hargasatuan );
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total == null ? DBNull.Value : (object)entity.Total );
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Decimal, entity.Potongan == null ? DBNull.Value : (object)entity.Potongan );
			database.AddInParameter(commandWrapper, "@NominalLb", DbType.Decimal, entity.NominalLb == null ? DBNull.Value : (object)entity.NominalLb );
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal == null ? DBNull.Value : (object)entity.Grandtotal );
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Tagihan", DbType.Decimal, entity.Tagihan == null ? DBNull.Value : (object)entity.Tagihan );
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, entity.GajiSupir == null ? DBNull.Value : (object)entity.GajiSupir );
			database.AddInParameter(commandWrapper, "@Refrensi", DbType.AnsiString, entity.Refrensi);
			database.AddInParameter(commandWrapper, "@Dari", DbType.AnsiString, entity.Dari);
			
			int results = 0;
			
				// The entity itself travels with the event, so handlers can inspect or change it
				// before execution.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A supplied transaction manager makes the insert part of the caller's transaction.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The original key is set to the current key, so a later Update uses this key to find
			// the row.
			entity.OriginalIdTransaksi = entity.IdTransaksi;
			// The entity is marked unchanged whatever count came back; only the returned boolean
			// shows whether a row was written.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// As in Delete, any nonzero affected-row count gives true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a TelbeVex.Entities.TbPenjualan object in the datasource using a SqlClient SqlCommand
		/// </summary>
		/// <remarks>After updating the datasource, the TelbeVex.Entities.TbPenjualan object will be updated with any new values from the datasource, such as an identity column.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The TelbeVex.Entities.TbPenjualan object to update.</param>
		public override bool Update(TransactionManager transactionManager, TbPenjualan entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Update sends the current key and the original key separately, so it can change the
			// primary key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualan_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// Worked example: an entity loaded as "T001" and then given IdTransaksi "T002" sends
			// @OriginalIdTransaksi T001 to find the row and @IdTransaksi T002 as the new value.
			database.AddInParameter(commandWrapper, "@OriginalIdTransaksi", DbType.AnsiString, entity.OriginalIdTransaksi);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl == null ? DBNull.Value : (object)entity.Tgl );
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat == null ? DBNull.Value : (object)entity.TglBerangkat );
			database.AddInParameter(commandWrapper, "@NamaPenumpang", DbType.AnsiString, entity.NamaPenumpang);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, entity.AlamatJemput);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, entity.AlamatAntar);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah == null ? DBNull.Value : (object)entity.Jumlah );
			database.AddInParameter(commandWrapper, "@Hargasatuan", DbType.Decimal, entity.Hargasatuan == null ? DBNull.Value : (object)entity.Hargasatuan );
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total == null ? DBNull.Value : (object)entity.Total );
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Decimal, entity.Potongan == null ? DBNull.Value : (object)entity.Potongan );
			database.AddInParameter(commandWrapper, "@NominalLb", DbType.Decimal, entity.NominalLb == null ? DBNull.Value : (object)entity.NominalLb );
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal == null ? DBNull.Value : (object)entity.Grandtotal );
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Tagihan", DbType.Decimal, entity.Tagihan == null ? DBNull.Value : (object)entity.Tagihan );
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, entity.GajiSupir == null ? DBNull.Value : (object)entity.GajiSupir );
			database.AddInParameter(commandWrapper, "@Refrensi", DbType.AnsiString, entity.Refrensi);
			database.AddInParameter(commandWrapper, "@Dari", DbType.AnsiString, entity.Dari);
			
			int results = 0;
			
			// As in Insert and Delete, the requested event after execution is skipped if execution
			// throws.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// With entity tracking enabled, the entity is removed under its current tracking key,
			// so a later lookup does not reuse this cached instance.
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				TelbeVex.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// Moving the original key up to the current one means the next Update finds the row by
			// its new key, for example T002 after the change above.
			entity.OriginalIdTransaksi = entity.IdTransaksi;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The result is true for any nonzero affected-row count and false when no row matched
			// the original key.
			return Convert.ToBoolean(results);
			
		}
		
		#endregion
		
	}
	
}
