/*
 * Reads and writes rows of the TBPenjualanTemp table on SQL Server through Enterprise Library's
 * SqlDatabase, translating between TbPenjualanTemp entities and command parameters. Each
 * command-based operation builds a fresh SqlDatabase from the stored connection string and gets
 * its command from StoredProcedureProvider. Utility then runs that command inside the caller's
 * TransactionManager when one is given, or on its own connection when none is. Reads fill a TList
 * through TbPenjualanTempProviderBaseCore.Fill, then look for a second result set whose first
 * column carries a total row count. Writes raise OnDataRequesting before and OnDataRequested after
 * the command and mark entities with AcceptChanges, while BulkInsert skips the command path and
 * streams Added entities through SqlBulkCopy.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPenjualanTempProviderBase"/> implementation.
	/// It exposes methods that implements commun method used to interact with the database
	/// </summary>
	public abstract class SqlTbPenjualanTempProviderBase : TbPenjualanTempProviderBase
	{
		#region Declarations

		/// <summary>
		/// Passed as is to the SqlDatabase constructor by every command-based method, and to
		/// SqlBulkCopy when no open transaction is given, so it holds the connection string itself;
		/// it is read at each call, so a change made through ConnectionString applies to the next
		/// operation.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Forwarded to StoredProcedureProvider.GetCommandWrapper by Delete, the where-clause Find,
		/// GetByIdTransaksi, GetAll, GetPaged, Insert and Update; the filter-collection Find and
		/// BulkInsert do not pass it.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlTbPenjualanTempProviderBase"/> instance.
		/// </summary>
		public SqlTbPenjualanTempProviderBase() { }
		
		/// <summary>
		/// Creates a new <see cref="SqlTbPenjualanTempProviderBase"/> instance.
		/// </summary>
		public SqlTbPenjualanTempProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The parameterless constructor leaves these three fields at null and false, so
			// callers using it set them through the properties below before the first operation.
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the name of the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set	{_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets the Boolean value indicating whether stored procedures should be used to manipulate the database.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set	{_useStoredProcedure = value;}
		}

		/// <summary>
		/// Gets or sets the name of the database connection string provider to the database.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set	{_providerInvariantName = value;}
		}
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi">IdTransaksi : </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _idTransaksi)
		{
			// A new SqlDatabase is created on every call and nothing is cached between calls, so
			// each operation picks up whatever _connectionString holds at that moment.
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_Delete", _useStoredProcedure);
			
			// The key is sent as AnsiString, the same non-Unicode type used for IdTransaksi in
			// every other method of this class.
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, _idTransaksi);
			// Listeners get the command with its parameters attached but not yet run; if execution
			// throws, the matching OnDataRequested at the end is never raised.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// A non-null TransactionManager runs the command on the transaction's connection, so
			// the delete commits or rolls back with the caller's other work; otherwise Utility
			// runs it directly against database.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking is checked on the repository-wide DataRepository.Provider, not on this
			// instance, and the key is built from the entity type and the deleted key value
			// without loading the entity.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbPenjualanTemp), _idTransaksi);
				EntityManager.StopTracking(key);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// The affected-row count becomes the result: 1 gives true, while 0, when no row has
			// that key, gives false.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Gets <see cref="TList&lt;TbPenjualanTemp&gt;"/> class.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause to be applied (without the WHERE keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows found in the database that matches the supplied filter (ignoring the pagination set by the start and pageLength parameters).</param>
		/// <returns>Returns a typed collection of TbPenjualanTemp objects.</returns>
		public override TList<TbPenjualanTemp> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count keeps this -1 unless a second result set supplies a total, and -1 is also what
			// the early return below reports.
			count = -1;
			// A clause containing any semicolon returns an empty list without contacting the
			// database, with count left at -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbPenjualanTemp>();
			
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_Find", _useStoredProcedure);

			// Create boolean variable to determine if the search will include "OR" parameters.
			bool searchUsingOR = false;
			
			// Determine if the search will include "OR" parameters.
			if (whereClause.IndexOf(" OR ") > 0)
			{
				searchUsingOR = true;
			}
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter parameter starts as DBNull, and only columns named in the where clause
			// get a value in the loop below, so every other column reaches the command as NULL.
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
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tagihan", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dari", DbType.AnsiString, DBNull.Value);

			// Replace AND with | to solve a parsing problem in the following line
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
		
			// Parse through the where clause to detect the appropriate input parameters.
			foreach (string parameter in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				// Each test needs the column name followed by a space or '=', which keeps prefixes
				// apart: "tgl_berangkat=..." fails the "tgl" test and "alamatjemput=..." fails the
				// "alamat" test. Remove cuts exactly the name's length, then the trims drop
				// spaces, one leading '=' and the quotes. Example: "IdTransaksi = 'T01'" becomes
				// "idtransaksi = 't01'", then " = 't01'", "= 't01'", " 't01'", "'t01'" and finally
				// t01.
				if (parameter.Trim().StartsWith("idtransaksi ") || parameter.Trim().StartsWith("idtransaksi="))
				{
					database.SetParameterValue(commandWrapper, "@IdTransaksi", parameter.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("tgl ") || parameter.Trim().StartsWith("tgl="))
				{
					// Date and decimal values are set as the trimmed string; conversion to the
					// parameter's DbType happens only when the command runs.
					database.SetParameterValue(commandWrapper, "@Tgl", parameter.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("tgl_berangkat ") || parameter.Trim().StartsWith("tgl_berangkat="))
				{
					// If the clause names the same column twice, SetParameterValue overwrites the
					// earlier value, so the last part wins.
					database.SetParameterValue(commandWrapper, "@TglBerangkat", parameter.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("nama_penumpang ") || parameter.Trim().StartsWith("nama_penumpang="))
				{
					database.SetParameterValue(commandWrapper, "@NamaPenumpang", parameter.Trim().Remove(0, 14).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("nohp ") || parameter.Trim().StartsWith("nohp="))
				{
					database.SetParameterValue(commandWrapper, "@NoHp", parameter.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("alamat ") || parameter.Trim().StartsWith("alamat="))
				{
					database.SetParameterValue(commandWrapper, "@Alamat", parameter.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("alamatjemput ") || parameter.Trim().StartsWith("alamatjemput="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatJemput", parameter.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("alamatantar ") || parameter.Trim().StartsWith("alamatantar="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatAntar", parameter.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("tujuan ") || parameter.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", parameter.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("jumlah ") || parameter.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", parameter.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("hargasatuan ") || parameter.Trim().StartsWith("hargasatuan="))
				{
					database.SetParameterValue(commandWrapper, "@Hargasatuan", parameter.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("total ") || parameter.Trim().StartsWith("total="))
				{
					database.SetParameterValue(commandWrapper, "@Total", parameter.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("potongan ") || parameter.Trim().StartsWith("potongan="))
				{
					database.SetParameterValue(commandWrapper, "@Potongan", parameter.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("grandtotal ") || parameter.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", parameter.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("jenis ") || parameter.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", parameter.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("tagihan ") || parameter.Trim().StartsWith("tagihan="))
				{
					database.SetParameterValue(commandWrapper, "@Tagihan", parameter.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("gajisupir ") || parameter.Trim().StartsWith("gajisupir="))
				{
					database.SetParameterValue(commandWrapper, "@GajiSupir", parameter.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("refrensi ") || parameter.Trim().StartsWith("refrensi="))
				{
					database.SetParameterValue(commandWrapper, "@Refrensi", parameter.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (parameter.Trim().StartsWith("dari ") || parameter.Trim().StartsWith("dari="))
				{
					// A part matching none of these tests falls to the else branch and throws
					// ArgumentException naming that part, before any database call; a part written
					// with an operator other than '=' still matches by its name, and the operator
					// stays inside the value.
					database.SetParameterValue(commandWrapper, "@Dari", parameter.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// Parameter was not recognized
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameter);
				}
			}

			// The reader is declared outside try so that finally can close it even when Fill or an
			// event handler throws.
			IDataReader reader = null;
			TList<TbPenjualanTemp> tmp = new TList<TbPenjualanTemp>();
			
			try
			{
				// The same tmp list is passed to both events: it is empty at OnDataRequesting and
				// filled by the time OnDataRequested is raised.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}	
				
				// Paging happens here while reading, through start and pageLength given to Fill,
				// because the Find command receives no paging parameters.
				TbPenjualanTempProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// A second result set, when present, carries the total match count in its first
				// column; without it count stays -1.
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
				// Closing in finally releases the reader whether the read succeeded or threw.
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
			
		/// <summary>
		/// Gets <see cref="TList&lt;TbPenjualanTemp&gt;"/> class.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance that contains the parameters (filters) to be applied.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause (without the ORDER keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows found in the database that matches the supplied filter (ignoring the pagination set by the start and pageLength parameters).</param>
		/// <returns>Returns a typed collection of TbPenjualanTemp objects.</returns>
		public override TList<TbPenjualanTemp> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null collection is replaced by an empty one, so the loop below adds nothing and
			// the dynamic command runs with no filter parameters.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			// This overload builds the command from the column enum, the filters, orderBy, start
			// and pageLength, and takes no _useStoredProcedure flag.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_Find_Dynamic", typeof(TbPenjualanTempColumn), sqlParams, orderBy, start , pageLength);
			
			// Each filter's name, DbType and value become one input parameter, so filter values
			// reach the server as parameters rather than as command text.
			for (int i = 0;i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter)sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());	
			}				

			TList<TbPenjualanTemp> tmp = new TList<TbPenjualanTemp>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Every returned row is kept, because start and pageLength were already handed to
				// GetCommandWrapper above instead of to Fill.
				TbPenjualanTempProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// count falls back to the number of rows read when no second result set follows,
				// unlike the where-clause Find, whose fallback is -1.
				count = tmp.Count;
				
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
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi">IdTransaksi.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows found in the database that matches the supplied filter (ignoring the pagination set by the start and pageLength parameters).</param>
		/// <returns>Returns an instance of the <see cref="TbPenjualanTemp"/> class.</returns>
		public override TbPenjualanTemp GetByIdTransaksi(TransactionManager transactionManager, System.String _idTransaksi, int start, int pageLength, out int count)
		{
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_GetByIdTransaksi", _useStoredProcedure);
			
			// The key is the only parameter; start and pageLength below are forwarded to Fill just
			// as in the other reads.
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, _idTransaksi);
			IDataReader reader = null;
			TList<TbPenjualanTemp> tmp = new TList<TbPenjualanTemp>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransaksi", tmp));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);		
				}
				TbPenjualanTempProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// count is assigned only inside try and stays -1 unless a second result set
				// supplies a value.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransaksi", tmp));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			// This check runs after the reader is closed: zero rows gives null, one row is
			// returned, and two or more rows for the key raise DataException.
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
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}	
		}
		
		/// <summary>
		/// Gets All <see cref="TList&lt;TbPenjualanTemp&gt;"/> class.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbPenjualanTemp objects.</returns>
		public override TList<TbPenjualanTemp> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			// No parameters are added, so the whole list is requested and start and pageLength are
			// applied by Fill while reading.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbPenjualanTemp> tmp = new TList<TbPenjualanTemp>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbPenjualanTempProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// As in the other reads, -1 means the command returned no total in a second result
				// set.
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
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets a page of <see cref="TList&lt;TbPenjualanTemp&gt;"/> class.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause to be applied (without the WHERE keyword).</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause (without the ORDER keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbPenjualanTemp objects.</returns>
		public override TList<TbPenjualanTemp> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_GetPaged", _useStoredProcedure);

			// The rewrite applies only to text commands, not stored-procedure calls. Every
			// occurrence of SqlUtil.PAGE_INDEX gets the same 8 hex characters cut from a new Guid,
			// for example the token followed by 3f2a9c1b, so the name differs from one call to the
			// next.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For getting unique constraints
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// whereClause and orderBy travel as Unicode String parameters, unlike the AnsiString
			// key parameters, and start is sent as @PageIndex with pageLength as @PageSize, so the
			// command itself does the paging.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;	
			TList<TbPenjualanTemp> tmp = new TList<TbPenjualanTemp>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				// The server already returns just one page, so Fill keeps every row (2147483647 is
				// int.MaxValue), and count falls back to the number of rows on that page if no
				// total follows.
				TbPenjualanTempProviderBaseCore.Fill(reader, tmp, 0, 2147483647);
				count = tmp.Count;		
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
				// The exception is rethrown unchanged with its original stack, and the finally
				// block still closes the reader.
				throw;
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Inserts a new row in the <c>TBPenjualanTemp</c> table using a SqlBulkCopy object.
		/// </summary>
		/// <param name="transactionManager">An open transaction.</param>
		/// <param name="entities">The list of <c>TbPenjualanTemp</c> entities to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TelbeVex.Entities.TList<TbPenjualanTemp> entities)
		{
			SqlBulkCopy bulkcopy = null;

            // With an open TransactionManager the copy joins that transaction's SqlConnection and
            // SqlTransaction, so it commits or rolls back with them; otherwise SqlBulkCopy opens
            // its own connection from _connectionString. CheckConstraints makes the server enforce
            // table constraints during the copy.
            if  (transactionManager != null && transactionManager.IsOpen)
            {
                bulkcopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
            }
            else
            {
                bulkcopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // The timeout is in seconds, so 360 allows six minutes for the whole WriteToServer
            // call.
            bulkcopy.BulkCopyTimeout = 360;
			bulkcopy.DestinationTableName = "TBPenjualanTemp";

			// The in-memory table mirrors the destination columns, its column names form the
			// source side of the mappings below, and only the key column is set to reject DBNull.
			DataTable dataTable = new DataTable();
			
			DataColumn idTransaksiSourceColumn = dataTable.Columns.Add("IDTransaksi", typeof(System.String));
			idTransaksiSourceColumn.AllowDBNull = false;
			
			DataColumn tglSourceColumn = dataTable.Columns.Add("tgl", typeof(System.DateTime));
			tglSourceColumn.AllowDBNull = true;
			
			DataColumn tglBerangkatSourceColumn = dataTable.Columns.Add("tgl_Berangkat", typeof(System.DateTime));
			tglBerangkatSourceColumn.AllowDBNull = true;
			
			DataColumn namaPenumpangSourceColumn = dataTable.Columns.Add("Nama_Penumpang", typeof(System.String));
			namaPenumpangSourceColumn.AllowDBNull = true;
			
			DataColumn noHpSourceColumn = dataTable.Columns.Add("NoHP", typeof(System.String));
			noHpSourceColumn.AllowDBNull = true;
			
			DataColumn alamatSourceColumn = dataTable.Columns.Add("Alamat", typeof(System.String));
			alamatSourceColumn.AllowDBNull = true;
			
			DataColumn alamatJemputSourceColumn = dataTable.Columns.Add("AlamatJemput", typeof(System.String));
			alamatJemputSourceColumn.AllowDBNull = true;
			
			DataColumn alamatAntarSourceColumn = dataTable.Columns.Add("AlamatAntar", typeof(System.String));
			alamatAntarSourceColumn.AllowDBNull = true;
			
			DataColumn tujuanSourceColumn = dataTable.Columns.Add("Tujuan", typeof(System.String));
			tujuanSourceColumn.AllowDBNull = true;
			
			DataColumn jumlahSourceColumn = dataTable.Columns.Add("Jumlah", typeof(System.Decimal));
			jumlahSourceColumn.AllowDBNull = true;
			
			DataColumn hargasatuanSourceColumn = dataTable.Columns.Add("Hargasatuan", typeof(System.Decimal));
			hargasatuanSourceColumn.AllowDBNull = true;
			
			DataColumn totalSourceColumn = dataTable.Columns.Add("total", typeof(System.Decimal));
			totalSourceColumn.AllowDBNull = true;
			
			DataColumn potonganSourceColumn = dataTable.Columns.Add("potongan", typeof(System.Decimal));
			potonganSourceColumn.AllowDBNull = true;
			
			DataColumn grandtotalSourceColumn = dataTable.Columns.Add("Grandtotal", typeof(System.Decimal));
			grandtotalSourceColumn.AllowDBNull = true;
			
			DataColumn jenisSourceColumn = dataTable.Columns.Add("Jenis", typeof(System.String));
			jenisSourceColumn.AllowDBNull = true;
			
			DataColumn tagihanSourceColumn = dataTable.Columns.Add("Tagihan", typeof(System.Decimal));
			tagihanSourceColumn.AllowDBNull = true;
			
			DataColumn gajiSupirSourceColumn = dataTable.Columns.Add("GajiSupir", typeof(System.Decimal));
			gajiSupirSourceColumn.AllowDBNull = true;
			
			DataColumn refrensiSourceColumn = dataTable.Columns.Add("Refrensi", typeof(System.String));
			refrensiSourceColumn.AllowDBNull = true;
			
			DataColumn dariSourceColumn = dataTable.Columns.Add("Dari", typeof(System.String));
			dariSourceColumn.AllowDBNull = true;
			

			// Each mapping pairs a DataTable column with the destination column of the same name,
			// so renaming a column on one side means changing its mapping as well.
			bulkcopy.ColumnMappings.Add("IDTransaksi", "IDTransaksi");
			bulkcopy.ColumnMappings.Add("tgl", "tgl");
			bulkcopy.ColumnMappings.Add("tgl_Berangkat", "tgl_Berangkat");
			bulkcopy.ColumnMappings.Add("Nama_Penumpang", "Nama_Penumpang");
			bulkcopy.ColumnMappings.Add("NoHP", "NoHP");
			bulkcopy.ColumnMappings.Add("Alamat", "Alamat");
			bulkcopy.ColumnMappings.Add("AlamatJemput", "AlamatJemput");
			bulkcopy.ColumnMappings.Add("AlamatAntar", "AlamatAntar");
			bulkcopy.ColumnMappings.Add("Tujuan", "Tujuan");
			bulkcopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkcopy.ColumnMappings.Add("Hargasatuan", "Hargasatuan");
			bulkcopy.ColumnMappings.Add("total", "total");
			bulkcopy.ColumnMappings.Add("potongan", "potongan");
			bulkcopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
			bulkcopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkcopy.ColumnMappings.Add("Tagihan", "Tagihan");
			bulkcopy.ColumnMappings.Add("GajiSupir", "GajiSupir");
			bulkcopy.ColumnMappings.Add("Refrensi", "Refrensi");
			bulkcopy.ColumnMappings.Add("Dari", "Dari");
			
			// Only entities in the Added state are copied and entities in any other state are
			// skipped, so an empty list, or one with no Added entities, sends a table with zero
			// rows.
			foreach (TbPenjualanTemp entity in entities)
			{
    			if (entity.EntityState != EntityState.Added)
    				continue;

				DataRow row = dataTable.NewRow();
				
				row["IDTransaksi"] = (System.String)entity.IdTransaksi;
				// Empty nullable dates and decimals become DBNull, while string properties are
				// assigned as they stand.
				row["tgl"] = (entity.Tgl.HasValue) ? (object)entity.Tgl : System.DBNull.Value;
				row["tgl_Berangkat"] = (entity.TglBerangkat.HasValue) ? (object)entity.TglBerangkat : System.DBNull.Value;
				row["Nama_Penumpang"] = (System.String)entity.NamaPenumpang;
				row["NoHP"] = (System.String)entity.NoHp;
				row["Alamat"] = (System.String)entity.Alamat;
				row["AlamatJemput"] = (System.String)entity.AlamatJemput;
				row["AlamatAntar"] = (System.String)entity.AlamatAntar;
				row["Tujuan"] = (System.String)entity.Tujuan;
				row["Jumlah"] = (entity.Jumlah.HasValue) ? (object)entity.Jumlah : System.DBNull.Value;
				row["Hargasatuan"] = (entity.Hargasatuan.HasValue) ? (object)entity.Hargasatuan : System.DBNull.Value;
				row["total"] = (entity.Total.HasValue) ? (object)entity.Total : System.DBNull.Value;
				row["potongan"] = (entity.Potongan.HasValue) ? (object)entity.Potongan : System.DBNull.Value;
				row["Grandtotal"] = (entity.Grandtotal.HasValue) ? (object)entity.Grandtotal : System.DBNull.Value;
				row["Jenis"] = (System.String)entity.Jenis;
				row["Tagihan"] = (entity.Tagihan.HasValue) ? (object)entity.Tagihan : System.DBNull.Value;
				row["GajiSupir"] = (entity.GajiSupir.HasValue) ? (object)entity.GajiSupir : System.DBNull.Value;
				row["Refrensi"] = (System.String)entity.Refrensi;
				row["Dari"] = (System.String)entity.Dari;
				
				dataTable.Rows.Add(row);
			}
			
			// The copy runs once for the whole table, and the bulk copy object is closed whether
			// it succeeds or throws.
			try
			{
				bulkcopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkcopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns, so if the copy throws, every
			// entity keeps its Added state; the repeated Added filter picks exactly the copied
			// entities, since nothing between the two loops changes their state.
			foreach (TbPenjualanTemp entity in entities)
			{
			
    			if (entity.EntityState != EntityState.Added)
    				continue;

    			entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Inserts a new row in the <c>TBPenjualanTemp</c> table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">This is an instance of <see cref="TbPenjualanTemp"/> class.</param>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Insert(TransactionManager transactionManager, TbPenjualanTemp entity)
		{
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_Insert", _useStoredProcedure);
			
			// Every column is sent, including the caller-supplied key, and nothing is read back
			// from the command, so the entity keeps only the values it had before the call.
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// An empty nullable value is replaced by DBNull so the column receives NULL; string
			// properties are passed through as they are.
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, (entity.Tgl.HasValue) ? (object)entity.Tgl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, (entity.TglBerangkat.HasValue) ? (object)entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaPenumpang", DbType.AnsiString, entity.NamaPenumpang);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, entity.AlamatJemput);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, entity.AlamatAntar);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah.HasValue) ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hargasatuan", DbType.Decimal, (entity.Hargasatuan.HasValue) ? (object)entity.Hargasatuan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, (entity.Total.HasValue) ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Decimal, (entity.Potongan.HasValue) ? (object)entity.Potongan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal.HasValue) ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Tagihan", DbType.Decimal, (entity.Tagihan.HasValue) ? (object)entity.Tagihan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, (entity.GajiSupir.HasValue) ? (object)entity.GajiSupir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", DbType.AnsiString, entity.Refrensi);
			database.AddInParameter(commandWrapper, "@Dari", DbType.AnsiString, entity.Dari);
			int results = 0;
			// Unlike the reads, both events here carry the entity itself as their payload.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}	
			
			// After the insert the original key is set to the current key, so a later Update sends
			// matching @IdTransaksi and @OriginalIdTransaksi unless the key is changed in between.
			entity.OriginalIdTransaksi = entity.IdTransaksi;
			

			// AcceptChanges runs whether or not a row was affected, so the false return is the
			// only sign that nothing was inserted.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates a row in the <c>TBPenjualanTemp</c> table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">This is an instance of <see cref="TbPenjualanTemp"/> class.</param>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Update(TransactionManager transactionManager, TbPenjualanTemp entity)
		{
			Database database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanTemp_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// The stored key and the current key travel as separate parameters; they differ only
			// when IdTransaksi has been changed since the last Insert or Update through this
			// class.
			database.AddInParameter(commandWrapper, "@OriginalIdTransaksi", DbType.AnsiString, entity.OriginalIdTransaksi);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, (entity.Tgl.HasValue) ? (object)entity.Tgl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, (entity.TglBerangkat.HasValue) ? (object)entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaPenumpang", DbType.AnsiString, entity.NamaPenumpang);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@AlamatJemput", DbType.AnsiString, entity.AlamatJemput);
			database.AddInParameter(commandWrapper, "@AlamatAntar", DbType.AnsiString, entity.AlamatAntar);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah.HasValue) ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hargasatuan", DbType.Decimal, (entity.Hargasatuan.HasValue) ? (object)entity.Hargasatuan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, (entity.Total.HasValue) ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Decimal, (entity.Potongan.HasValue) ? (object)entity.Potongan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal.HasValue) ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Tagihan", DbType.Decimal, (entity.Tagihan.HasValue) ? (object)entity.Tagihan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GajiSupir", DbType.Decimal, (entity.GajiSupir.HasValue) ? (object)entity.GajiSupir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Refrensi", DbType.AnsiString, entity.Refrensi);
			database.AddInParameter(commandWrapper, "@Dari", DbType.AnsiString, entity.Dari);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}	
			
			// The tracking key is taken from the entity before OriginalIdTransaksi is reset and
			// AcceptChanges runs, and only when tracking is enabled on DataRepository.Provider.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// Resetting the original key to the current one makes the next Update treat the new
			// IdTransaksi as the stored key.
			entity.OriginalIdTransaksi = entity.IdTransaksi;
			
			
			// AcceptChanges follows every executed update, even when no row matched; in that case
			// the false result from Convert.ToBoolean is what reports that nothing changed.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion Public Methods
    }
}
