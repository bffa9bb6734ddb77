// Stand-in for Microsoft Enterprise Library Data Access Application Block
// (Microsoft.Practices.EnterpriseLibrary.Data and ...Data.Sql), which no package registry serves.
// It holds only the members that TelbeVex's data layer calls: Database and Sql.SqlDatabase.
// SqlDatabase hands every call on to Npgsql (NpgsqlConnection, NpgsqlCommand, NpgsqlParameter,
// NpgsqlDataAdapter), so PostgreSQL does the work in place of SQL Server.
// Parameter names keep their "@" prefix; Npgsql matches "@Name" placeholders in command text.

#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;
#endregion

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database reached through an ADO.NET provider factory: creates connections, commands and
	/// parameters, and runs commands on their own connection or inside a caller's transaction.
	/// </summary>
	public abstract class Database
	{
		#region Fields
		private readonly string connectionString;
		private readonly DbProviderFactory factory;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Database"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string of the database.</param>
		/// <param name="dbProviderFactory">The ADO.NET factory that creates connections, commands and parameters.</param>
		protected Database(string connectionString, DbProviderFactory dbProviderFactory)
		{
			if (string.IsNullOrEmpty(connectionString))
				throw new ArgumentException("The connection string must not be empty.", "connectionString");
			if (dbProviderFactory == null)
				throw new ArgumentNullException("dbProviderFactory");

			this.connectionString = connectionString;
			this.factory = dbProviderFactory;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the connection string of this database.
		/// </summary>
		public string ConnectionString
		{
			get { return connectionString; }
		}
		#endregion

		#region Connections and commands
		/// <summary>
		/// Creates a new, closed connection to this database.
		/// </summary>
		public virtual DbConnection CreateConnection()
		{
			DbConnection connection = factory.CreateConnection();
			connection.ConnectionString = connectionString;
			return connection;
		}

		/// <summary>
		/// Creates a command that calls the stored procedure (function) with the given name.
		/// </summary>
		public virtual DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			if (string.IsNullOrEmpty(storedProcedureName))
				throw new ArgumentException("The stored procedure name must not be empty.", "storedProcedureName");

			DbCommand command = factory.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = storedProcedureName;
			return command;
		}

		/// <summary>
		/// Creates a command that runs the given SQL text.
		/// </summary>
		public virtual DbCommand GetSqlStringCommand(string query)
		{
			if (string.IsNullOrEmpty(query))
				throw new ArgumentException("The query must not be empty.", "query");

			DbCommand command = factory.CreateCommand();
			command.CommandType = CommandType.Text;
			command.CommandText = query;
			return command;
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Adds an input parameter to the command. A null value is sent as DBNull.
		/// </summary>
		public virtual void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			if (command == null) throw new ArgumentNullException("command");

			DbParameter parameter = factory.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Sets the value of an existing parameter. A string value is converted to the CLR type of
		/// the parameter's DbType (invariant culture first, then the current culture); an empty
		/// string for a non-text parameter, or null, becomes DBNull.
		/// </summary>
		public virtual void SetParameterValue(DbCommand command, string parameterName, object value)
		{
			if (command == null) throw new ArgumentNullException("command");

			DbParameter parameter = FindParameter(command, parameterName);
			if (parameter == null)
				throw new ArgumentException("The command has no parameter named " + parameterName + ".", "parameterName");

			parameter.Value = ConvertValue(value, parameter.DbType);
		}

		/// <summary>
		/// Looks a parameter up by name; a leading "@", ":" or "?" on either side is ignored.
		/// </summary>
		private static DbParameter FindParameter(DbCommand command, string parameterName)
		{
			string wanted = TrimPrefix(parameterName);
			foreach (DbParameter parameter in command.Parameters)
			{
				if (string.Equals(TrimPrefix(parameter.ParameterName), wanted, StringComparison.OrdinalIgnoreCase))
					return parameter;
			}
			return null;
		}

		private static string TrimPrefix(string name)
		{
			if (string.IsNullOrEmpty(name)) return string.Empty;
			return name.TrimStart('@', ':', '?');
		}

		/// <summary>
		/// Converts a value given as text to the CLR type that matches <paramref name="dbType"/>.
		/// </summary>
		private static object ConvertValue(object value, DbType dbType)
		{
			if (value == null || value == DBNull.Value) return DBNull.Value;

			string text = value as string;
			if (text == null) return value;

			switch (dbType)
			{
				case DbType.AnsiString:
				case DbType.AnsiStringFixedLength:
				case DbType.String:
				case DbType.StringFixedLength:
				case DbType.Xml:
				case DbType.Object:
				case DbType.Binary:
					return text;
			}

			text = text.Trim();
			if (text.Length == 0) return DBNull.Value;

			switch (dbType)
			{
				case DbType.Boolean:
					if (text == "1") return true;
					if (text == "0") return false;
					return bool.Parse(text);
				case DbType.Guid:
					return new Guid(text);
				case DbType.Date:
				case DbType.DateTime:
				case DbType.DateTime2:
				case DbType.Time:
					return ParseDateTime(text);
				case DbType.DateTimeOffset:
				{
					DateTimeOffset result;
					if (DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
					return DateTimeOffset.Parse(text, CultureInfo.CurrentCulture);
				}
				case DbType.Byte: return (byte)ParseDecimal(text);
				case DbType.SByte: return (sbyte)ParseDecimal(text);
				case DbType.Int16: return (short)ParseDecimal(text);
				case DbType.Int32: return (int)ParseDecimal(text);
				case DbType.Int64: return (long)ParseDecimal(text);
				case DbType.UInt16: return (ushort)ParseDecimal(text);
				case DbType.UInt32: return (uint)ParseDecimal(text);
				case DbType.UInt64: return (ulong)ParseDecimal(text);
				case DbType.Single: return (float)ParseDouble(text);
				case DbType.Double: return ParseDouble(text);
				case DbType.Currency:
				case DbType.Decimal:
				case DbType.VarNumeric:
					return ParseDecimal(text);
				default:
					return text;
			}
		}

		private static DateTime ParseDateTime(string text)
		{
			DateTime result;
			if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
			return DateTime.Parse(text, CultureInfo.CurrentCulture, DateTimeStyles.None);
		}

		private static decimal ParseDecimal(string text)
		{
			// Invariant culture without group separators, so "12,5" is not read as 125.
			decimal result;
			if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return result;
			return decimal.Parse(text, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.CurrentCulture);
		}

		private static double ParseDouble(string text)
		{
			double result;
			if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return result;
			return double.Parse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
		}
		#endregion

		#region Execution on an own connection
		/// <summary>
		/// Runs the command on a new connection; the connection is closed when the reader is closed.
		/// </summary>
		public virtual IDataReader ExecuteReader(DbCommand command)
		{
			if (command == null) throw new ArgumentNullException("command");

			DbConnection connection = CreateConnection();
			try
			{
				connection.Open();
				command.Connection = connection;
				command.Transaction = null;
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Runs the command on a new connection and returns the number of rows affected.
		/// </summary>
		public virtual int ExecuteNonQuery(DbCommand command)
		{
			if (command == null) throw new ArgumentNullException("command");

			using (DbConnection connection = CreateConnection())
			{
				connection.Open();
				command.Connection = connection;
				command.Transaction = null;
				try
				{
					return command.ExecuteNonQuery();
				}
				finally
				{
					command.Connection = null;
				}
			}
		}

		/// <summary>
		/// Runs the command on a new connection and returns every result set as a table.
		/// </summary>
		public virtual DataSet ExecuteDataSet(DbCommand command)
		{
			if (command == null) throw new ArgumentNullException("command");

			using (DbConnection connection = CreateConnection())
			{
				connection.Open();
				command.Connection = connection;
				command.Transaction = null;
				try
				{
					return Fill(command);
				}
				finally
				{
					command.Connection = null;
				}
			}
		}
		#endregion

		#region Execution inside a transaction
		/// <summary>
		/// Runs the command on the transaction's connection; the connection stays open.
		/// </summary>
		public virtual IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return command.ExecuteReader();
		}

		/// <summary>
		/// Runs the command inside the transaction and returns the number of rows affected.
		/// </summary>
		public virtual int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Runs the command inside the transaction and returns every result set as a table.
		/// </summary>
		public virtual DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return Fill(command);
		}

		private static void PrepareCommand(DbCommand command, DbTransaction transaction)
		{
			if (command == null) throw new ArgumentNullException("command");
			if (transaction == null) throw new ArgumentNullException("transaction");
			if (transaction.Connection == null)
				throw new InvalidOperationException("The transaction has already been committed or rolled back.");

			command.Connection = transaction.Connection;
			command.Transaction = transaction;
		}

		private DataSet Fill(DbCommand command)
		{
			DataSet dataSet = new DataSet();
			using (DbDataAdapter adapter = factory.CreateDataAdapter())
			{
				adapter.SelectCommand = command;
				adapter.Fill(dataSet);
			}
			return dataSet;
		}
		#endregion
	}
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	/// <summary>
	/// The application's database. In place of SQL Server it reaches PostgreSQL through Npgsql;
	/// the connection string is an Npgsql one.
	/// </summary>
	public class SqlDatabase : Database
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlDatabase"/> class.
		/// </summary>
		/// <param name="connectionString">An Npgsql connection string.</param>
		public SqlDatabase(string connectionString)
			: base(connectionString, NpgsqlFactory.Instance)
		{
		}
	}
}
