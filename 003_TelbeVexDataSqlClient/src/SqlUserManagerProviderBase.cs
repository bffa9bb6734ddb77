/*
 * Reads and writes UserManager rows of the tblUserManager table in SQL Server through Enterprise
 * Library SqlDatabase commands. Each command method builds a new SqlDatabase from ConnectionString
 * and asks StoredProcedureProvider.GetCommandWrapper for a command named after a
 * dbo.tblUserManager_* procedure, then adds parameters. It raises OnDataRequesting, runs the
 * command either through the caller's TransactionManager or directly on the SqlDatabase, and
 * raises OnDataRequested afterwards. Read methods fill a TList through
 * UserManagerProviderBaseCore.Fill and take a total count from a second result set when the
 * command returns one. Write methods move the entity's original key forward and call
 * AcceptChanges, and Delete and Update drop tracked entries from EntityManager when
 * DataRepository.Provider.EnableEntityTracking is on.
 */
#region Using Directives

using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using System.Data.SqlClient;

using TelbeVex.Entities;

using TelbeVex.Data;
using TelbeVex.Data.Bases;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="UserManagerProviderBase"/> implementation that uses a SqlClient provider.
	/// </summary>
	public abstract class SqlUserManagerProviderBase : UserManagerProviderBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlUserManagerProviderBase"/> instance.
		/// </summary>
		public SqlUserManagerProviderBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlUserManagerProviderBase"/> instance.
		/// </summary>
		public SqlUserManagerProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Stores the three settings exactly as given, with no validation. The parameterless
			// constructor leaves them null and false until the properties are set, and nothing is
			// checked until a method builds its SqlDatabase from the connection string.
			_connectionString = connectionString;
			// Every method that builds a command through GetCommandWrapper passes this flag,
			// except the Find overload that takes a filter collection, which builds its command
			// from the filters instead.
			_useStoredProcedure = useStoredProcedure;
			// Held only for the ProviderInvariantName property; no method in this class reads it.
			_providerInvariantName = providerInvariantName;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Read on every call to build a new SqlDatabase, and read by BulkInsert to open its own
		/// SqlBulkCopy connection when no open transaction is given. No connection object is kept
		/// between calls, so a changed value takes effect on the next call.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Each method reads this field at the moment it calls GetCommandWrapper, so setting the
		/// property changes how the next command is built but not one already in progress.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Gets or sets whether to use stored procedures.
		/// </summary>
		/// <value>The use stored procedure.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		private string _providerInvariantName;
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _adminType)
		{
			// When a TransactionManager is supplied, this SqlDatabase is used only to build the
			// command and add its parameter, because execution then goes through the
			// TransactionManager rather than through _database.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_Delete", _useStoredProcedure);
			// The primary key is the only parameter and is sent as AnsiString, the same type
			// GetByAdminType, Insert and Update use for @AdminType.
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, _adminType);

			// Raised before execution with the fully prepared command, so a listener sees the
			// parameter that will be sent. Unlike the Insert and Update events, these Delete event
			// args carry no entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// If ExecuteNonQuery throws, the method leaves here, so neither the tracking step nor
			// OnDataRequested below runs.
			int results = 0;
			// A non-null TransactionManager runs the delete through the caller's transaction. With
			// null, the command runs on its own through the SqlDatabase built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}

			// Tracking is stopped whenever tracking is enabled, even when no row was affected, so
			// the tracked entry for this key is dropped in either case.
			if( DataRepository.Provider.EnableEntityTracking )
			{
				//Stop tracking the item that was deleted
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(UserManager), _adminType);
				// The key is built from typeof(UserManager) and the admin type value, so it names
				// exactly this primary key value.
				EntityManager.StopTracking(key);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// Convert.ToBoolean turns the affected row count into the result. One deleted row
			// gives true, 0 (no row with that admin type) gives false, and any other non-zero
			// count also gives true.
			return Convert.ToBoolean(results);
		}

		#endregion
		#region Find Methods
		/// <summary>
		///	Returns a TList of UserManager class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="whereClause">A valid SQL where clause. The whereClause should contain no endline characters.</param>
		/// <returns>A TList of UserManager class objects.</returns>
		/// <exception cref="System.ArgumentException">Thrown when whereClause contains a part that cannot be used</exception>
		public override TList<UserManager> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count is -1 until a second result set supplies a total. The early return for a
			// semicolon and any command that returns one result set both leave it at -1. A null
			// whereClause throws NullReferenceException at the IndexOf call below.
			count = -1;
			//prevents malicious users from passing sql comments within the querystring
			if( whereClause.IndexOf(";") > -1 )
				return new TList<UserManager>();  // no data

			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			// The command kind depends on _useStoredProcedure. Its parameters are all added before
			// the where clause is parsed, so parsing only sets values.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_Find", _useStoredProcedure);

			//create a temp variable that may/may not be used
			bool searchUsingOR = false;

			//only turn on if 'OR' is found in the whereClause
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			// IndexOf is case-sensitive, so only upper-case " OR " with a space on each side sets
			// @SearchUsingOR. A clause written with a lower-case "or" leaves it false. How the
			// flag combines the filters is up to the Find command.
			_database.AddInParameter( commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter parameter starts as DBNull, so any column not named in the where clause
			// reaches the command as null. The token loop below only overwrites the parameters
			// whose columns it recognises.
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, DBNull.Value);
			// The fifty-one @SafeNameN parameters all follow this pattern. Each is bound to the
			// column whose name is the bare number N, both in the token loop below and in
			// BulkInsert.
			_database.AddInParameter( commandWrapper, "@SafeName1", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName2", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName3", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName4", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName5", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName6", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName7", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName8", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName9", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName10", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName11", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName12", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName13", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName14", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName15", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName16", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName17", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName18", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName19", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName20", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName21", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName22", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName23", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName24", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName25", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName26", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName27", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName28", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName29", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName30", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName31", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName32", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName33", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName34", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName35", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName36", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName37", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName38", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName39", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName40", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName41", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName42", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName43", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName44", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName45", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName46", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName47", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName48", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName49", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter( commandWrapper, "@SafeName50", DbType.AnsiString, DBNull.Value);
			// This is the last of 52 filter parameters. A column added to the table would need a
			// parameter here, a branch in the loop below, and entries in Insert, Update and
			// BulkInsert to stay in step.
			_database.AddInParameter( commandWrapper, "@SafeName51", DbType.AnsiString, DBNull.Value);

			//build the sql statement
			//tokenize using the "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			//loop through the tokens and only add the ones with the columnnames found above
			foreach (string tok in whereClause.ToLower().Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
				// Before this loop, upper-case " AND " and " OR " were replaced by "|", and the
				// clause was lower-cased and split with empty pieces dropped. Column names
				// therefore match in any case, but the separators had to be upper case. An empty
				// whereClause gives no tokens and runs the search with every parameter null. For
				// example, "Admin Type = 'Ab' AND 3 = 'x'" becomes the tokens "admin type = 'ab'"
				// and "3 = 'x'".
				if( tok.Trim().StartsWith("admin type ") || tok.Trim().StartsWith("admin type=") )
				{
					// Remove(0, 10) strips the ten characters of "admin type". For "admin type =
					// 'ab'" that leaves " = 'ab'", and Trim, TrimStart('='), Trim and trimming
					// single quotes give "ab". The value is sent in lower case because the whole
					// clause was lowered. A second token for the same column overwrites the first.
					_database.SetParameterValue(commandWrapper, "@AdminType", tok.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("1 ") || tok.Trim().StartsWith("1=") )
				{
					// The space or '=' at the end of each prefix keeps single-digit columns from
					// catching longer names. "12 = 'x'" starts with neither "1 " nor "1=", so it
					// falls through to the "12" branch. Remove(0, 1) drops the one-character
					// column name before the same trimming as above.
					_database.SetParameterValue(commandWrapper, "@SafeName1", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("2 ") || tok.Trim().StartsWith("2=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName2", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("3 ") || tok.Trim().StartsWith("3=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName3", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("4 ") || tok.Trim().StartsWith("4=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName4", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("5 ") || tok.Trim().StartsWith("5=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName5", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("6 ") || tok.Trim().StartsWith("6=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName6", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("7 ") || tok.Trim().StartsWith("7=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName7", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("8 ") || tok.Trim().StartsWith("8=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName8", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("9 ") || tok.Trim().StartsWith("9=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName9", tok.Trim().Remove(0, 1).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("10 ") || tok.Trim().StartsWith("10=") )
				{
					// From column 10 upward the name is two characters long, so Remove(0, 2) is
					// used. For "10='q'" that leaves "='q'", and the trimming yields "q".
					_database.SetParameterValue(commandWrapper, "@SafeName10", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("11 ") || tok.Trim().StartsWith("11=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName11", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("12 ") || tok.Trim().StartsWith("12=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName12", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("13 ") || tok.Trim().StartsWith("13=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName13", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("14 ") || tok.Trim().StartsWith("14=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName14", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("15 ") || tok.Trim().StartsWith("15=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName15", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("16 ") || tok.Trim().StartsWith("16=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName16", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("17 ") || tok.Trim().StartsWith("17=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName17", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("18 ") || tok.Trim().StartsWith("18=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName18", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("19 ") || tok.Trim().StartsWith("19=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName19", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("20 ") || tok.Trim().StartsWith("20=") )
				{
					// Branches are tested top to bottom, but no two prefixes can match the same
					// token. Each prefix ends with a space or '=' right after the full column
					// name, so the order of the branches does not change which parameter is set.
					_database.SetParameterValue(commandWrapper, "@SafeName20", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("21 ") || tok.Trim().StartsWith("21=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName21", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("22 ") || tok.Trim().StartsWith("22=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName22", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("23 ") || tok.Trim().StartsWith("23=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName23", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("24 ") || tok.Trim().StartsWith("24=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName24", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("25 ") || tok.Trim().StartsWith("25=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName25", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("26 ") || tok.Trim().StartsWith("26=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName26", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("27 ") || tok.Trim().StartsWith("27=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName27", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("28 ") || tok.Trim().StartsWith("28=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName28", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("29 ") || tok.Trim().StartsWith("29=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName29", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("30 ") || tok.Trim().StartsWith("30=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName30", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("31 ") || tok.Trim().StartsWith("31=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName31", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("32 ") || tok.Trim().StartsWith("32=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName32", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("33 ") || tok.Trim().StartsWith("33=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName33", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("34 ") || tok.Trim().StartsWith("34=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName34", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("35 ") || tok.Trim().StartsWith("35=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName35", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("36 ") || tok.Trim().StartsWith("36=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName36", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("37 ") || tok.Trim().StartsWith("37=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName37", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("38 ") || tok.Trim().StartsWith("38=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName38", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("39 ") || tok.Trim().StartsWith("39=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName39", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("40 ") || tok.Trim().StartsWith("40=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName40", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("41 ") || tok.Trim().StartsWith("41=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName41", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("42 ") || tok.Trim().StartsWith("42=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName42", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("43 ") || tok.Trim().StartsWith("43=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName43", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("44 ") || tok.Trim().StartsWith("44=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName44", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("45 ") || tok.Trim().StartsWith("45=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName45", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("46 ") || tok.Trim().StartsWith("46=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName46", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("47 ") || tok.Trim().StartsWith("47=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName47", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("48 ") || tok.Trim().StartsWith("48=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName48", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("49 ") || tok.Trim().StartsWith("49=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName49", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("50 ") || tok.Trim().StartsWith("50=") )
				{
					_database.SetParameterValue(commandWrapper, "@SafeName50", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if( tok.Trim().StartsWith("51 ") || tok.Trim().StartsWith("51=") )
				{
					// Like every branch above, this binds the extracted text to the command as a
					// parameter value; it is not appended to the command text.
					_database.SetParameterValue(commandWrapper, "@SafeName51", tok.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// A token that starts with no known column name, such as "name = 'x'", throws
					// here before the command runs. No data events are raised, and the exception
					// reaches the caller.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tok);
				}
			}

			IDataReader reader = null;

			// The list is created before the try so the same instance is passed to
			// OnDataRequesting, filled, and then passed to OnDataRequested.
			TList<UserManager> rows = new TList<UserManager>();
			try
			{
				// The requesting event receives the list while it is still empty. The requested
				// event below receives the same list after filling, so a handler can inspect or
				// change the results.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a TransactionManager, the reader comes from the SqlDatabase built at
					// the top of this method.
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				// This overload passes the caller's start and pageLength to Fill. The dynamic Find
				// and GetPaged instead read everything their command returns, with 0 and
				// int.MaxValue.
				UserManagerProviderBaseCore.Fill(reader, rows, start, pageLength);

				// NextResult moves to a second result set. When one exists and has a row, its
				// first column is taken as the total count; otherwise count keeps -1.
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill or an event handler
				// throws. Setting commandWrapper to null only clears the local reference.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		/// <summary>
		///	Returns a TList of UserManager class objects.
		/// </summary>
		/// <remarks>
		///	Use this method with caution. There is no limit on the number of rows that may be returned. The number of
		///	rows that are returned must be limited by your database engine.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An Order By Clause.</param>
		/// <returns>A TList of UserManager class objects.</returns>
		public override TList<UserManager> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myparameterIFilterCollection = null;

			// A null filter collection becomes an empty one, so the command is built with no
			// filters instead of failing on a null dereference.
			if ( parameters == null )
				myparameterIFilterCollection = new SqlFilterParameterCollection();
			else
				myparameterIFilterCollection = parameters.GetParameters();

			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			// This overload does not pass _useStoredProcedure. The command is built from the
			// UserManagerColumn type, the filters, orderBy, start and pageLength, so paging and
			// ordering belong to the command here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_Find_Dynamic", typeof(UserManagerColumn), myparameterIFilterCollection, orderBy, start, pageLength);

			// Each filter adds one input parameter with its own name, DbType and value, in
			// collection order, after the command has been built.
			for (int i = 0; i < myparameterIFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = myparameterIFilterCollection[i];
				_database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<UserManager> rows = new TList<UserManager>();

			IDataReader reader = null;

			try
			{
				// The requesting event fires after all filter parameters are attached, so a
				// listener sees the complete command.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				// Fill reads from offset 0 with no limit, because start and pageLength were
				// already given to the command.
				UserManagerProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// count falls back to the number of rows read: 20 rows and no second result set
				// give count 20. A second result set replaces this with its first value.
				count = rows.Count;

				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				// OnDataRequested sits inside the try, so it is skipped when executing or reading
				// throws. The finally still closes the reader.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion Find Methods

		#region GetAll Methods

		/// <summary>
		///	Returns all rows from the tblUserManager table.
		/// </summary>
		/// <remarks>
		/// Use this method with caution. There is no limit on the number of rows returned and you could easily
		/// run out of memory if the table is large.
		/// </remarks>
		/// <returns>A TList of UserManager class objects.</returns>
		public override TList<UserManager> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			// No parameters are added, so the Get_List command returns its rows unfiltered. start
			// and pageLength are applied only in the Fill call below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<UserManager> rows = new TList<UserManager>();

			try
			{
				// The action name "GetAll" in the event args lets handlers tell this call apart
				// from Find and GetPaged, which raise the same events.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				// Unlike GetPaged, start and pageLength are never sent to the database here; they
				// go only to Fill.
				UserManagerProviderBaseCore.Fill(reader, rows, start, pageLength);

				// count is set only after Fill returns and stays -1 when no second result set
				// exists. This differs from the filter-collection Find and GetPaged, which fall
				// back to the number of rows read.
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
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
		#endregion

		#region GetPaged Methods

		/// <summary>
		///	Retrieves a page of rows from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause in a Sql statement.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause in a Sql statement.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;UserManager&gt;"/> instance.</returns>
		public override TList<UserManager> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			// GetPaged builds its command with the flag, then adjusts the text for text commands
			// before adding its four parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_GetPaged", _useStoredProcedure);

			// The page-index placeholder is rewritten only for text commands with command text,
			// because a stored procedure call has no SQL text to edit.
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				// Every occurrence of SqlUtil.PAGE_INDEX is replaced by itself plus the first 8 of
				// the 32 hex digits of a new Guid in "N" format. All occurrences in one call get
				// the same suffix, and each call gets a fresh one.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX,
					SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			// The where and order-by text are sent as Unicode strings (DbType.String), unlike the
			// AnsiString key parameters elsewhere. They are passed to the command unchanged,
			// without the token parsing that Find performs.
			_database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			_database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex and pageLength as @PageSize. How the GetPaged command
			// turns them into a range of rows is decided by that command.
			_database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			_database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<UserManager> rows = new TList<UserManager>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				// The command has already selected the page, so Fill reads every row it returned.
				UserManagerProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// If the command returns no total, count is the size of this page, e.g. 10 for a
				// full page of 10 rows. A second result set overrides it.
				count = rows.Count;

				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region GetByAdminType Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.UserManager"/> class.</returns>
		public override UserManager GetByAdminType(TransactionManager transactionManager, string _adminType, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_GetByAdminType", _useStoredProcedure);
			// The admin type is the table's sole key, so this single parameter is expected to
			// select at most one row.
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, _adminType);

			IDataReader reader = null;
			TList<UserManager> rows = new TList<UserManager>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByAdminType", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				// The caller's start and pageLength are still passed to Fill, even though at most
				// one row is expected.
				UserManagerProviderBaseCore.Fill(reader, rows, start, pageLength);

				// count stays -1 unless the command returns a second result set with a total.
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByAdminType", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// A key lookup must give zero or one row. More than one throws DataException, exactly
			// one is returned, and none returns null, so callers must handle null for a missing
			// admin type. This check runs after the finally, so the reader is already closed when
			// the exception is thrown.
			if ( rows.Count > 1 )
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			else if ( rows.Count == 1 )
				return rows[0];
			else
				return null;
		}
		#endregion

		#region BulkInsert Methods

		/// <summary>
		/// Bulk Inserts all newly added records contained within the list to the tblUserManager table within the provided transaction.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<UserManager> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

			// Only an open TransactionManager is joined. A non-null but closed one is ignored, and
			// the copy then runs on a new connection from ConnectionString, outside that
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The "as" casts yield null when the transaction's connection or the transaction
				// object is not a SqlClient type.
				System.Data.SqlClient.SqlConnection con = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server check the destination table's constraints
				// while the rows are copied.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// BulkCopyTimeout is in seconds, so the whole copy may run for 360 seconds, six
			// minutes, before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "tblUserManager";

			// An in-memory DataTable stages the rows. Its column names must match both the
			// ColumnMappings and the row assignments below, because all three refer to columns by
			// name.
			DataTable dataTable = new DataTable();

			// AllowDBNull false means a new UserManager with a null AdminType is rejected with
			// NoNullAllowedException when its row is added, before anything is sent to the server.
			DataColumn adminType = dataTable.Columns.Add("Admin Type", typeof(string));
			adminType.AllowDBNull = false;
			// Every numbered column allows null, so a null SafeNameN value is stored as DBNull and
			// copied as a null.
			DataColumn safeName1 = dataTable.Columns.Add("1", typeof(string));
			safeName1.AllowDBNull = true;
			DataColumn safeName2 = dataTable.Columns.Add("2", typeof(string));
			safeName2.AllowDBNull = true;
			DataColumn safeName3 = dataTable.Columns.Add("3", typeof(string));
			safeName3.AllowDBNull = true;
			DataColumn safeName4 = dataTable.Columns.Add("4", typeof(string));
			safeName4.AllowDBNull = true;
			DataColumn safeName5 = dataTable.Columns.Add("5", typeof(string));
			safeName5.AllowDBNull = true;
			DataColumn safeName6 = dataTable.Columns.Add("6", typeof(string));
			safeName6.AllowDBNull = true;
			DataColumn safeName7 = dataTable.Columns.Add("7", typeof(string));
			safeName7.AllowDBNull = true;
			DataColumn safeName8 = dataTable.Columns.Add("8", typeof(string));
			safeName8.AllowDBNull = true;
			DataColumn safeName9 = dataTable.Columns.Add("9", typeof(string));
			safeName9.AllowDBNull = true;
			DataColumn safeName10 = dataTable.Columns.Add("10", typeof(string));
			safeName10.AllowDBNull = true;
			DataColumn safeName11 = dataTable.Columns.Add("11", typeof(string));
			safeName11.AllowDBNull = true;
			DataColumn safeName12 = dataTable.Columns.Add("12", typeof(string));
			safeName12.AllowDBNull = true;
			DataColumn safeName13 = dataTable.Columns.Add("13", typeof(string));
			safeName13.AllowDBNull = true;
			DataColumn safeName14 = dataTable.Columns.Add("14", typeof(string));
			safeName14.AllowDBNull = true;
			DataColumn safeName15 = dataTable.Columns.Add("15", typeof(string));
			safeName15.AllowDBNull = true;
			DataColumn safeName16 = dataTable.Columns.Add("16", typeof(string));
			safeName16.AllowDBNull = true;
			DataColumn safeName17 = dataTable.Columns.Add("17", typeof(string));
			safeName17.AllowDBNull = true;
			DataColumn safeName18 = dataTable.Columns.Add("18", typeof(string));
			safeName18.AllowDBNull = true;
			DataColumn safeName19 = dataTable.Columns.Add("19", typeof(string));
			safeName19.AllowDBNull = true;
			DataColumn safeName20 = dataTable.Columns.Add("20", typeof(string));
			safeName20.AllowDBNull = true;
			DataColumn safeName21 = dataTable.Columns.Add("21", typeof(string));
			safeName21.AllowDBNull = true;
			DataColumn safeName22 = dataTable.Columns.Add("22", typeof(string));
			safeName22.AllowDBNull = true;
			DataColumn safeName23 = dataTable.Columns.Add("23", typeof(string));
			safeName23.AllowDBNull = true;
			DataColumn safeName24 = dataTable.Columns.Add("24", typeof(string));
			safeName24.AllowDBNull = true;
			DataColumn safeName25 = dataTable.Columns.Add("25", typeof(string));
			safeName25.AllowDBNull = true;
			DataColumn safeName26 = dataTable.Columns.Add("26", typeof(string));
			safeName26.AllowDBNull = true;
			DataColumn safeName27 = dataTable.Columns.Add("27", typeof(string));
			safeName27.AllowDBNull = true;
			DataColumn safeName28 = dataTable.Columns.Add("28", typeof(string));
			safeName28.AllowDBNull = true;
			DataColumn safeName29 = dataTable.Columns.Add("29", typeof(string));
			safeName29.AllowDBNull = true;
			DataColumn safeName30 = dataTable.Columns.Add("30", typeof(string));
			safeName30.AllowDBNull = true;
			DataColumn safeName31 = dataTable.Columns.Add("31", typeof(string));
			safeName31.AllowDBNull = true;
			DataColumn safeName32 = dataTable.Columns.Add("32", typeof(string));
			safeName32.AllowDBNull = true;
			DataColumn safeName33 = dataTable.Columns.Add("33", typeof(string));
			safeName33.AllowDBNull = true;
			DataColumn safeName34 = dataTable.Columns.Add("34", typeof(string));
			safeName34.AllowDBNull = true;
			DataColumn safeName35 = dataTable.Columns.Add("35", typeof(string));
			safeName35.AllowDBNull = true;
			DataColumn safeName36 = dataTable.Columns.Add("36", typeof(string));
			safeName36.AllowDBNull = true;
			DataColumn safeName37 = dataTable.Columns.Add("37", typeof(string));
			safeName37.AllowDBNull = true;
			DataColumn safeName38 = dataTable.Columns.Add("38", typeof(string));
			safeName38.AllowDBNull = true;
			DataColumn safeName39 = dataTable.Columns.Add("39", typeof(string));
			safeName39.AllowDBNull = true;
			DataColumn safeName40 = dataTable.Columns.Add("40", typeof(string));
			safeName40.AllowDBNull = true;
			DataColumn safeName41 = dataTable.Columns.Add("41", typeof(string));
			safeName41.AllowDBNull = true;
			DataColumn safeName42 = dataTable.Columns.Add("42", typeof(string));
			safeName42.AllowDBNull = true;
			DataColumn safeName43 = dataTable.Columns.Add("43", typeof(string));
			safeName43.AllowDBNull = true;
			DataColumn safeName44 = dataTable.Columns.Add("44", typeof(string));
			safeName44.AllowDBNull = true;
			DataColumn safeName45 = dataTable.Columns.Add("45", typeof(string));
			safeName45.AllowDBNull = true;
			DataColumn safeName46 = dataTable.Columns.Add("46", typeof(string));
			safeName46.AllowDBNull = true;
			DataColumn safeName47 = dataTable.Columns.Add("47", typeof(string));
			safeName47.AllowDBNull = true;
			DataColumn safeName48 = dataTable.Columns.Add("48", typeof(string));
			safeName48.AllowDBNull = true;
			DataColumn safeName49 = dataTable.Columns.Add("49", typeof(string));
			safeName49.AllowDBNull = true;
			DataColumn safeName50 = dataTable.Columns.Add("50", typeof(string));
			safeName50.AllowDBNull = true;
			DataColumn safeName51 = dataTable.Columns.Add("51", typeof(string));
			safeName51.AllowDBNull = true;

			// Each mapping pairs a staging column with the destination column of the same name, so
			// the destination column order does not matter.
			bulkCopy.ColumnMappings.Add("Admin Type", "Admin Type");
			bulkCopy.ColumnMappings.Add("1", "1");
			bulkCopy.ColumnMappings.Add("2", "2");
			bulkCopy.ColumnMappings.Add("3", "3");
			bulkCopy.ColumnMappings.Add("4", "4");
			bulkCopy.ColumnMappings.Add("5", "5");
			bulkCopy.ColumnMappings.Add("6", "6");
			bulkCopy.ColumnMappings.Add("7", "7");
			bulkCopy.ColumnMappings.Add("8", "8");
			bulkCopy.ColumnMappings.Add("9", "9");
			bulkCopy.ColumnMappings.Add("10", "10");
			bulkCopy.ColumnMappings.Add("11", "11");
			bulkCopy.ColumnMappings.Add("12", "12");
			bulkCopy.ColumnMappings.Add("13", "13");
			bulkCopy.ColumnMappings.Add("14", "14");
			bulkCopy.ColumnMappings.Add("15", "15");
			bulkCopy.ColumnMappings.Add("16", "16");
			bulkCopy.ColumnMappings.Add("17", "17");
			bulkCopy.ColumnMappings.Add("18", "18");
			bulkCopy.ColumnMappings.Add("19", "19");
			bulkCopy.ColumnMappings.Add("20", "20");
			bulkCopy.ColumnMappings.Add("21", "21");
			bulkCopy.ColumnMappings.Add("22", "22");
			bulkCopy.ColumnMappings.Add("23", "23");
			bulkCopy.ColumnMappings.Add("24", "24");
			bulkCopy.ColumnMappings.Add("25", "25");
			bulkCopy.ColumnMappings.Add("26", "26");
			bulkCopy.ColumnMappings.Add("27", "27");
			bulkCopy.ColumnMappings.Add("28", "28");
			bulkCopy.ColumnMappings.Add("29", "29");
			bulkCopy.ColumnMappings.Add("30", "30");
			bulkCopy.ColumnMappings.Add("31", "31");
			bulkCopy.ColumnMappings.Add("32", "32");
			bulkCopy.ColumnMappings.Add("33", "33");
			bulkCopy.ColumnMappings.Add("34", "34");
			bulkCopy.ColumnMappings.Add("35", "35");
			bulkCopy.ColumnMappings.Add("36", "36");
			bulkCopy.ColumnMappings.Add("37", "37");
			bulkCopy.ColumnMappings.Add("38", "38");
			bulkCopy.ColumnMappings.Add("39", "39");
			bulkCopy.ColumnMappings.Add("40", "40");
			bulkCopy.ColumnMappings.Add("41", "41");
			bulkCopy.ColumnMappings.Add("42", "42");
			bulkCopy.ColumnMappings.Add("43", "43");
			bulkCopy.ColumnMappings.Add("44", "44");
			bulkCopy.ColumnMappings.Add("45", "45");
			bulkCopy.ColumnMappings.Add("46", "46");
			bulkCopy.ColumnMappings.Add("47", "47");
			bulkCopy.ColumnMappings.Add("48", "48");
			bulkCopy.ColumnMappings.Add("49", "49");
			bulkCopy.ColumnMappings.Add("50", "50");
			bulkCopy.ColumnMappings.Add("51", "51");

			// Only entities in the Added state are copied. Unchanged, modified or deleted entities
			// in the same list are skipped and keep their state.
			foreach(UserManager entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();

				// The cast to object lets ?? replace a null string with DBNull.Value, so a missing
				// value is stored as a database null in the row.
				row["Admin Type"] = (object) entity.AdminType ?? System.DBNull.Value;
				row["1"] = (object) entity.SafeName1 ?? System.DBNull.Value;
				row["2"] = (object) entity.SafeName2 ?? System.DBNull.Value;
				row["3"] = (object) entity.SafeName3 ?? System.DBNull.Value;
				row["4"] = (object) entity.SafeName4 ?? System.DBNull.Value;
				row["5"] = (object) entity.SafeName5 ?? System.DBNull.Value;
				row["6"] = (object) entity.SafeName6 ?? System.DBNull.Value;
				row["7"] = (object) entity.SafeName7 ?? System.DBNull.Value;
				row["8"] = (object) entity.SafeName8 ?? System.DBNull.Value;
				row["9"] = (object) entity.SafeName9 ?? System.DBNull.Value;
				row["10"] = (object) entity.SafeName10 ?? System.DBNull.Value;
				row["11"] = (object) entity.SafeName11 ?? System.DBNull.Value;
				row["12"] = (object) entity.SafeName12 ?? System.DBNull.Value;
				row["13"] = (object) entity.SafeName13 ?? System.DBNull.Value;
				row["14"] = (object) entity.SafeName14 ?? System.DBNull.Value;
				row["15"] = (object) entity.SafeName15 ?? System.DBNull.Value;
				row["16"] = (object) entity.SafeName16 ?? System.DBNull.Value;
				row["17"] = (object) entity.SafeName17 ?? System.DBNull.Value;
				row["18"] = (object) entity.SafeName18 ?? System.DBNull.Value;
				row["19"] = (object) entity.SafeName19 ?? System.DBNull.Value;
				row["20"] = (object) entity.SafeName20 ?? System.DBNull.Value;
				row["21"] = (object) entity.SafeName21 ?? System.DBNull.Value;
				row["22"] = (object) entity.SafeName22 ?? System.DBNull.Value;
				row["23"] = (object) entity.SafeName23 ?? System.DBNull.Value;
				row["24"] = (object) entity.SafeName24 ?? System.DBNull.Value;
				row["25"] = (object) entity.SafeName25 ?? System.DBNull.Value;
				row["26"] = (object) entity.SafeName26 ?? System.DBNull.Value;
				row["27"] = (object) entity.SafeName27 ?? System.DBNull.Value;
				row["28"] = (object) entity.SafeName28 ?? System.DBNull.Value;
				row["29"] = (object) entity.SafeName29 ?? System.DBNull.Value;
				row["30"] = (object) entity.SafeName30 ?? System.DBNull.Value;
				row["31"] = (object) entity.SafeName31 ?? System.DBNull.Value;
				row["32"] = (object) entity.SafeName32 ?? System.DBNull.Value;
				row["33"] = (object) entity.SafeName33 ?? System.DBNull.Value;
				row["34"] = (object) entity.SafeName34 ?? System.DBNull.Value;
				row["35"] = (object) entity.SafeName35 ?? System.DBNull.Value;
				row["36"] = (object) entity.SafeName36 ?? System.DBNull.Value;
				row["37"] = (object) entity.SafeName37 ?? System.DBNull.Value;
				row["38"] = (object) entity.SafeName38 ?? System.DBNull.Value;
				row["39"] = (object) entity.SafeName39 ?? System.DBNull.Value;
				row["40"] = (object) entity.SafeName40 ?? System.DBNull.Value;
				row["41"] = (object) entity.SafeName41 ?? System.DBNull.Value;
				row["42"] = (object) entity.SafeName42 ?? System.DBNull.Value;
				row["43"] = (object) entity.SafeName43 ?? System.DBNull.Value;
				row["44"] = (object) entity.SafeName44 ?? System.DBNull.Value;
				row["45"] = (object) entity.SafeName45 ?? System.DBNull.Value;
				row["46"] = (object) entity.SafeName46 ?? System.DBNull.Value;
				row["47"] = (object) entity.SafeName47 ?? System.DBNull.Value;
				row["48"] = (object) entity.SafeName48 ?? System.DBNull.Value;
				row["49"] = (object) entity.SafeName49 ?? System.DBNull.Value;
				row["50"] = (object) entity.SafeName50 ?? System.DBNull.Value;
				row["51"] = (object) entity.SafeName51 ?? System.DBNull.Value;

				dataTable.Rows.Add(row);
			}

			try
			{
				// The whole table is sent in one WriteToServer call. If it throws, the exception
				// propagates after the finally closes the copier, and the AcceptChanges loop below
				// is never reached.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// AcceptChanges runs only after a successful copy, so a failed copy leaves every
			// entity Added and a repeat call would copy them again. The state is checked again
			// here because the list can hold entities in any state.
			foreach (UserManager entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#endregion

		#region Insert Methods

		/// <summary>
		///	Inserts a TelbeVex.Entities.UserManager object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, UserManager entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_Insert", _useStoredProcedure);
			// The key is sent first, then the 51 SafeName values, each as AnsiString and taken
			// from the entity unchanged; null values go to the command as given.
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			_database.AddInParameter( commandWrapper, "@SafeName1", DbType.AnsiString, entity.SafeName1);
			_database.AddInParameter( commandWrapper, "@SafeName2", DbType.AnsiString, entity.SafeName2);
			_database.AddInParameter( commandWrapper, "@SafeName3", DbType.AnsiString, entity.SafeName3);
			_database.AddInParameter( commandWrapper, "@SafeName4", DbType.AnsiString, entity.SafeName4);
			_database.AddInParameter( commandWrapper, "@SafeName5", DbType.AnsiString, entity.SafeName5);
			_database.AddInParameter( commandWrapper, "@SafeName6", DbType.AnsiString, entity.SafeName6);
			_database.AddInParameter( commandWrapper, "@SafeName7", DbType.AnsiString, entity.SafeName7);
			_database.AddInParameter( commandWrapper, "@SafeName8", DbType.AnsiString, entity.SafeName8);
			_database.AddInParameter( commandWrapper, "@SafeName9", DbType.AnsiString, entity.SafeName9);
			_database.AddInParameter( commandWrapper, "@SafeName10", DbType.AnsiString, entity.SafeName10);
			_database.AddInParameter( commandWrapper, "@SafeName11", DbType.AnsiString, entity.SafeName11);
			_database.AddInParameter( commandWrapper, "@SafeName12", DbType.AnsiString, entity.SafeName12);
			_database.AddInParameter( commandWrapper, "@SafeName13", DbType.AnsiString, entity.SafeName13);
			_database.AddInParameter( commandWrapper, "@SafeName14", DbType.AnsiString, entity.SafeName14);
			_database.AddInParameter( commandWrapper, "@SafeName15", DbType.AnsiString, entity.SafeName15);
			_database.AddInParameter( commandWrapper, "@SafeName16", DbType.AnsiString, entity.SafeName16);
			_database.AddInParameter( commandWrapper, "@SafeName17", DbType.AnsiString, entity.SafeName17);
			_database.AddInParameter( commandWrapper, "@SafeName18", DbType.AnsiString, entity.SafeName18);
			_database.AddInParameter( commandWrapper, "@SafeName19", DbType.AnsiString, entity.SafeName19);
			_database.AddInParameter( commandWrapper, "@SafeName20", DbType.AnsiString, entity.SafeName20);
			_database.AddInParameter( commandWrapper, "@SafeName21", DbType.AnsiString, entity.SafeName21);
			_database.AddInParameter( commandWrapper, "@SafeName22", DbType.AnsiString, entity.SafeName22);
			_database.AddInParameter( commandWrapper, "@SafeName23", DbType.AnsiString, entity.SafeName23);
			_database.AddInParameter( commandWrapper, "@SafeName24", DbType.AnsiString, entity.SafeName24);
			_database.AddInParameter( commandWrapper, "@SafeName25", DbType.AnsiString, entity.SafeName25);
			_database.AddInParameter( commandWrapper, "@SafeName26", DbType.AnsiString, entity.SafeName26);
			_database.AddInParameter( commandWrapper, "@SafeName27", DbType.AnsiString, entity.SafeName27);
			_database.AddInParameter( commandWrapper, "@SafeName28", DbType.AnsiString, entity.SafeName28);
			_database.AddInParameter( commandWrapper, "@SafeName29", DbType.AnsiString, entity.SafeName29);
			_database.AddInParameter( commandWrapper, "@SafeName30", DbType.AnsiString, entity.SafeName30);
			_database.AddInParameter( commandWrapper, "@SafeName31", DbType.AnsiString, entity.SafeName31);
			_database.AddInParameter( commandWrapper, "@SafeName32", DbType.AnsiString, entity.SafeName32);
			_database.AddInParameter( commandWrapper, "@SafeName33", DbType.AnsiString, entity.SafeName33);
			_database.AddInParameter( commandWrapper, "@SafeName34", DbType.AnsiString, entity.SafeName34);
			_database.AddInParameter( commandWrapper, "@SafeName35", DbType.AnsiString, entity.SafeName35);
			_database.AddInParameter( commandWrapper, "@SafeName36", DbType.AnsiString, entity.SafeName36);
			_database.AddInParameter( commandWrapper, "@SafeName37", DbType.AnsiString, entity.SafeName37);
			_database.AddInParameter( commandWrapper, "@SafeName38", DbType.AnsiString, entity.SafeName38);
			_database.AddInParameter( commandWrapper, "@SafeName39", DbType.AnsiString, entity.SafeName39);
			_database.AddInParameter( commandWrapper, "@SafeName40", DbType.AnsiString, entity.SafeName40);
			_database.AddInParameter( commandWrapper, "@SafeName41", DbType.AnsiString, entity.SafeName41);
			_database.AddInParameter( commandWrapper, "@SafeName42", DbType.AnsiString, entity.SafeName42);
			_database.AddInParameter( commandWrapper, "@SafeName43", DbType.AnsiString, entity.SafeName43);
			_database.AddInParameter( commandWrapper, "@SafeName44", DbType.AnsiString, entity.SafeName44);
			_database.AddInParameter( commandWrapper, "@SafeName45", DbType.AnsiString, entity.SafeName45);
			_database.AddInParameter( commandWrapper, "@SafeName46", DbType.AnsiString, entity.SafeName46);
			_database.AddInParameter( commandWrapper, "@SafeName47", DbType.AnsiString, entity.SafeName47);
			_database.AddInParameter( commandWrapper, "@SafeName48", DbType.AnsiString, entity.SafeName48);
			_database.AddInParameter( commandWrapper, "@SafeName49", DbType.AnsiString, entity.SafeName49);
			_database.AddInParameter( commandWrapper, "@SafeName50", DbType.AnsiString, entity.SafeName50);
			_database.AddInParameter( commandWrapper, "@SafeName51", DbType.AnsiString, entity.SafeName51);
			int results = 0;

			// The requesting event sees the entity before its original key is updated and before
			// AcceptChanges. The requested event below sees it afterwards.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// With a TransactionManager the insert goes through the caller's transaction. Without
			// one, it runs alone through the SqlDatabase.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			// After execution the original key is set to the current one, whatever the result and
			// even when results is 0. A later Update therefore locates the row by this admin type.
			entity.OriginalAdminType = entity.AdminType;

			// AcceptChanges moves the entity out of the Added state, so a later BulkInsert over a
			// list containing it skips it.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any non-zero affected count returns true. If execution throws, the lines above are
			// not reached, so the entity keeps its original key and its state.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		/// <summary>
		///	Updates a TelbeVex.Entities.UserManager object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to be updated.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, UserManager entity)
		{
			SqlDatabase _database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.tblUserManager_Update", _useStoredProcedure);

			// Sending both the new and the original admin type lets the Update command find the
			// row by its old key while changing the key itself. For an entity loaded as "a" and
			// renamed to "b", @AdminType is "b" and @OriginalAdminType is "a".
			_database.AddInParameter( commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			_database.AddInParameter( commandWrapper, "@OriginalAdminType", DbType.AnsiString, entity.OriginalAdminType);
			// Every SafeName value is sent whether or not it changed, so the command receives the
			// entity's full current state.
			_database.AddInParameter( commandWrapper, "@SafeName1", DbType.AnsiString, entity.SafeName1);
			_database.AddInParameter( commandWrapper, "@SafeName2", DbType.AnsiString, entity.SafeName2);
			_database.AddInParameter( commandWrapper, "@SafeName3", DbType.AnsiString, entity.SafeName3);
			_database.AddInParameter( commandWrapper, "@SafeName4", DbType.AnsiString, entity.SafeName4);
			_database.AddInParameter( commandWrapper, "@SafeName5", DbType.AnsiString, entity.SafeName5);
			_database.AddInParameter( commandWrapper, "@SafeName6", DbType.AnsiString, entity.SafeName6);
			_database.AddInParameter( commandWrapper, "@SafeName7", DbType.AnsiString, entity.SafeName7);
			_database.AddInParameter( commandWrapper, "@SafeName8", DbType.AnsiString, entity.SafeName8);
			_database.AddInParameter( commandWrapper, "@SafeName9", DbType.AnsiString, entity.SafeName9);
			_database.AddInParameter( commandWrapper, "@SafeName10", DbType.AnsiString, entity.SafeName10);
			_database.AddInParameter( commandWrapper, "@SafeName11", DbType.AnsiString, entity.SafeName11);
			_database.AddInParameter( commandWrapper, "@SafeName12", DbType.AnsiString, entity.SafeName12);
			_database.AddInParameter( commandWrapper, "@SafeName13", DbType.AnsiString, entity.SafeName13);
			_database.AddInParameter( commandWrapper, "@SafeName14", DbType.AnsiString, entity.SafeName14);
			_database.AddInParameter( commandWrapper, "@SafeName15", DbType.AnsiString, entity.SafeName15);
			_database.AddInParameter( commandWrapper, "@SafeName16", DbType.AnsiString, entity.SafeName16);
			_database.AddInParameter( commandWrapper, "@SafeName17", DbType.AnsiString, entity.SafeName17);
			_database.AddInParameter( commandWrapper, "@SafeName18", DbType.AnsiString, entity.SafeName18);
			_database.AddInParameter( commandWrapper, "@SafeName19", DbType.AnsiString, entity.SafeName19);
			_database.AddInParameter( commandWrapper, "@SafeName20", DbType.AnsiString, entity.SafeName20);
			_database.AddInParameter( commandWrapper, "@SafeName21", DbType.AnsiString, entity.SafeName21);
			_database.AddInParameter( commandWrapper, "@SafeName22", DbType.AnsiString, entity.SafeName22);
			_database.AddInParameter( commandWrapper, "@SafeName23", DbType.AnsiString, entity.SafeName23);
			_database.AddInParameter( commandWrapper, "@SafeName24", DbType.AnsiString, entity.SafeName24);
			_database.AddInParameter( commandWrapper, "@SafeName25", DbType.AnsiString, entity.SafeName25);
			_database.AddInParameter( commandWrapper, "@SafeName26", DbType.AnsiString, entity.SafeName26);
			_database.AddInParameter( commandWrapper, "@SafeName27", DbType.AnsiString, entity.SafeName27);
			_database.AddInParameter( commandWrapper, "@SafeName28", DbType.AnsiString, entity.SafeName28);
			_database.AddInParameter( commandWrapper, "@SafeName29", DbType.AnsiString, entity.SafeName29);
			_database.AddInParameter( commandWrapper, "@SafeName30", DbType.AnsiString, entity.SafeName30);
			_database.AddInParameter( commandWrapper, "@SafeName31", DbType.AnsiString, entity.SafeName31);
			_database.AddInParameter( commandWrapper, "@SafeName32", DbType.AnsiString, entity.SafeName32);
			_database.AddInParameter( commandWrapper, "@SafeName33", DbType.AnsiString, entity.SafeName33);
			_database.AddInParameter( commandWrapper, "@SafeName34", DbType.AnsiString, entity.SafeName34);
			_database.AddInParameter( commandWrapper, "@SafeName35", DbType.AnsiString, entity.SafeName35);
			_database.AddInParameter( commandWrapper, "@SafeName36", DbType.AnsiString, entity.SafeName36);
			_database.AddInParameter( commandWrapper, "@SafeName37", DbType.AnsiString, entity.SafeName37);
			_database.AddInParameter( commandWrapper, "@SafeName38", DbType.AnsiString, entity.SafeName38);
			_database.AddInParameter( commandWrapper, "@SafeName39", DbType.AnsiString, entity.SafeName39);
			_database.AddInParameter( commandWrapper, "@SafeName40", DbType.AnsiString, entity.SafeName40);
			_database.AddInParameter( commandWrapper, "@SafeName41", DbType.AnsiString, entity.SafeName41);
			_database.AddInParameter( commandWrapper, "@SafeName42", DbType.AnsiString, entity.SafeName42);
			_database.AddInParameter( commandWrapper, "@SafeName43", DbType.AnsiString, entity.SafeName43);
			_database.AddInParameter( commandWrapper, "@SafeName44", DbType.AnsiString, entity.SafeName44);
			_database.AddInParameter( commandWrapper, "@SafeName45", DbType.AnsiString, entity.SafeName45);
			_database.AddInParameter( commandWrapper, "@SafeName46", DbType.AnsiString, entity.SafeName46);
			_database.AddInParameter( commandWrapper, "@SafeName47", DbType.AnsiString, entity.SafeName47);
			_database.AddInParameter( commandWrapper, "@SafeName48", DbType.AnsiString, entity.SafeName48);
			_database.AddInParameter( commandWrapper, "@SafeName49", DbType.AnsiString, entity.SafeName49);
			_database.AddInParameter( commandWrapper, "@SafeName50", DbType.AnsiString, entity.SafeName50);
			_database.AddInParameter( commandWrapper, "@SafeName51", DbType.AnsiString, entity.SafeName51);

			int results = 0;

			// The requesting event receives the command with all its parameters attached, along
			// with the entity as it was before the call.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database,commandWrapper);
			}

			//If we are tracking this item then clear the item from the tracking service
			if( DataRepository.Provider.EnableEntityTracking )
			{
				// Unlike Delete, the key passed to StopTracking comes from the entity's
				// EntityTrackingKey rather than being rebuilt from the admin type.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}

			// The new admin type becomes the original, so the next Update finds the row by it.
			// After renaming "a" to "b", a second Update sends "b" as @OriginalAdminType.
			entity.OriginalAdminType = entity.AdminType;

			// The entity is marked unchanged whatever the affected count, because this line runs
			// after any execution that did not throw.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// An affected count of 0, for example when no row has the original admin type, returns
			// false. By then the entity has already been marked unchanged.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
