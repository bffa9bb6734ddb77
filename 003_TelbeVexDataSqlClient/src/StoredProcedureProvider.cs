namespace TelbeVex.Data.SqlClient
{
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Text;
	using System.Text.RegularExpressions;
	using TelbeVex.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Data;

	/// <summary>
	/// Builds the commands the Sql providers run. A command is named like a stored procedure ("dbo.TBSopir_Insert").
	/// When stored procedures are not used, its text is the body of that name in the embedded procedures.sql
	/// (sections start with a line "-- name: dbo.TBSopir_Insert"); the Find_Dynamic commands are built here.
	/// </summary>
	public static class StoredProcedureProvider
	{
		#region Private variables
		/// <summary>The logical name of the embedded command bodies.</summary>
		private const string ResourceName = "TelbeVex.Data.SqlClient.procedures.sql";

		/// <summary>The suffix of the command names whose SQL is built from a filter.</summary>
		private const string FindDynamicSuffix = "_Find_Dynamic";

		private static readonly object syncRoot = new object();
		private static Dictionary<string, string> commandTexts;
		private static readonly Regex sectionStart = new Regex(@"^--\s*name:\s*(\S+)\s*$", RegexOptions.Compiled);
		private static readonly Regex plainIdentifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$", RegexOptions.Compiled);
		#endregion

		#region GetCommandWrapper
		/// <summary>
		/// Gets the command named <paramref name="commandName"/>: a stored-procedure command when
		/// <paramref name="useStoredProcedure"/> is true, else a text command holding the body of that name from procedures.sql.
		/// </summary>
		/// <param name="database">The database the command is made for.</param>
		/// <param name="commandName">The command name, e.g. "dbo.TBSopir_GetByIdSopir".</param>
		/// <param name="useStoredProcedure">Whether the command calls a stored procedure of that name.</param>
		/// <returns>The command, without parameters.</returns>
		public static DbCommand GetCommandWrapper(Database database, string commandName, bool useStoredProcedure)
		{
			if (database == null)
				throw new ArgumentNullException("database");
			if (String.IsNullOrEmpty(commandName))
				throw new ArgumentNullException("commandName");

			if (useStoredProcedure)
				return database.GetStoredProcCommand(commandName);

			return database.GetSqlStringCommand(GetCommandText(commandName));
		}

		/// <summary>
		/// Builds the text command for a Find_Dynamic command name ("dbo.TBSopir_Find_Dynamic"): the table's columns in the order
		/// of <paramref name="columnEnum"/>, the rows that meet the filter expression of <paramref name="parameters"/> (all rows
		/// when it is empty), ordered by <paramref name="orderBy"/> (by the primary key when empty), one page of them, and then a
		/// second statement that gives the number of rows meeting the filter. The filter's values are not part of the text:
		/// the caller adds one parameter per <see cref="SqlFilterParameter"/>, named as in the expression.
		/// </summary>
		/// <param name="database">The database the command is made for.</param>
		/// <param name="commandName">The command name; the table is the part between the schema and "_Find_Dynamic".</param>
		/// <param name="columnEnum">The entity's column enum, whose members carry a <see cref="ColumnEnumAttribute"/>.</param>
		/// <param name="parameters">The filter; may be null.</param>
		/// <param name="orderBy">The sort list without ORDER BY; may be null or empty.</param>
		/// <param name="start">The page index, counted from 0.</param>
		/// <param name="pageLength">The number of rows in a page; 0 or less reads every row.</param>
		/// <returns>The text command, without parameters.</returns>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection parameters, string orderBy, int start, int pageLength)
		{
			if (database == null)
				throw new ArgumentNullException("database");
			if (String.IsNullOrEmpty(commandName))
				throw new ArgumentNullException("commandName");
			if (columnEnum == null)
				throw new ArgumentNullException("columnEnum");
			if (!columnEnum.IsEnum)
				throw new ArgumentException("The column type must be an enum: " + columnEnum.FullName, "columnEnum");

			string table = GetTableName(commandName);

			List<string> columns = new List<string>();
			List<string> keyColumns = new List<string>();
			SortedList<long, FieldInfo> fields = new SortedList<long, FieldInfo>();
			foreach (FieldInfo field in columnEnum.GetFields(BindingFlags.Public | BindingFlags.Static))
				fields.Add(Convert.ToInt64(field.GetValue(null), CultureInfo.InvariantCulture), field);
			foreach (FieldInfo field in fields.Values)
			{
				ColumnEnumAttribute column = (ColumnEnumAttribute)Attribute.GetCustomAttribute(field, typeof(ColumnEnumAttribute));
				string columnName = QuoteIdentifier(column != null ? column.Name : field.Name);
				columns.Add(columnName);
				if (column != null && column.IsPrimaryKey)
					keyColumns.Add(columnName);
			}

			string where = parameters == null ? null : parameters.FilterExpression;
			where = String.IsNullOrEmpty(where) || where.Trim().Length == 0 ? String.Empty : " WHERE " + where.Trim();

			string order = String.IsNullOrEmpty(orderBy) || orderBy.Trim().Length == 0 ? String.Join(", ", keyColumns.ToArray()) : orderBy.Trim();
			if (order.Length == 0)
				order = columns[0];

			StringBuilder sql = new StringBuilder();
			sql.Append("SELECT ").Append(String.Join(", ", columns.ToArray()));
			sql.Append(" FROM ").Append(table);
			sql.Append(where);
			sql.Append(" ORDER BY ").Append(order);
			if (pageLength > 0)
			{
				sql.Append(" LIMIT ").Append(pageLength.ToString(CultureInfo.InvariantCulture));
				if (start > 0)
					sql.Append(" OFFSET ").Append(((long)start * pageLength).ToString(CultureInfo.InvariantCulture));
			}
			sql.Append(";\n");
			sql.Append("SELECT count(*)::int FROM ").Append(table).Append(where).Append(";");

			return database.GetSqlStringCommand(sql.ToString());
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Gets the body named <paramref name="commandName"/> from the embedded procedures.sql, read once.
		/// </summary>
		private static string GetCommandText(string commandName)
		{
			string text;
			if (!GetCommandTexts().TryGetValue(commandName, out text))
				throw new InvalidOperationException("No command body named '" + commandName + "' in " + ResourceName + ".");
			return text;
		}

		/// <summary>
		/// Reads the embedded procedures.sql into a table of command bodies, the first time it is needed. A body is every line
		/// after its "-- name:" line up to the next one, without the whole-line "--" comments. Names compare without case,
		/// as stored procedure names do.
		/// </summary>
		private static Dictionary<string, string> GetCommandTexts()
		{
			if (commandTexts == null)
			{
				lock (syncRoot)
				{
					if (commandTexts == null)
					{
						Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
						Stream stream = typeof(StoredProcedureProvider).Assembly.GetManifestResourceStream(ResourceName);
						if (stream == null)
							throw new InvalidOperationException("The resource " + ResourceName + " is missing from " + typeof(StoredProcedureProvider).Assembly.FullName + ".");

						using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
						{
							string name = null;
							StringBuilder body = new StringBuilder();
							string line;
							while ((line = reader.ReadLine()) != null)
							{
								Match match = sectionStart.Match(line.Trim());
								if (match.Success)
								{
									if (name != null)
										texts[name] = body.ToString().Trim();
									name = match.Groups[1].Value;
									body.Length = 0;
								}
								else if (name != null && !line.TrimStart().StartsWith("--", StringComparison.Ordinal))
								{
									body.Append(line).Append('\n');
								}
							}
							if (name != null)
								texts[name] = body.ToString().Trim();
						}
						commandTexts = texts;
					}
				}
			}
			return commandTexts;
		}

		/// <summary>
		/// Gets the quoted table of a Find_Dynamic command name: "dbo.TBSopir_Find_Dynamic" gives dbo."tbsopir".
		/// </summary>
		private static string GetTableName(string commandName)
		{
			string schema = "dbo";
			string table = commandName;
			int dot = table.LastIndexOf('.');
			if (dot >= 0)
			{
				schema = table.Substring(0, dot);
				table = table.Substring(dot + 1);
			}
			if (table.EndsWith(FindDynamicSuffix, StringComparison.OrdinalIgnoreCase))
				table = table.Substring(0, table.Length - FindDynamicSuffix.Length);
			if (table.Length == 0)
				throw new ArgumentException("No table in the command name " + commandName, "commandName");
			return QuoteIdentifier(schema.Trim('[', ']')) + "." + QuoteIdentifier(table.Trim('[', ']'));
		}

		/// <summary>
		/// Quotes a table or column name as schema.sql creates it: a plain identifier in lower case ("IDSopir" gives "idsopir",
		/// "User" gives "user"), any other name as it is spelled ("Admin Type").
		/// </summary>
		private static string QuoteIdentifier(string name)
		{
			if (plainIdentifier.IsMatch(name))
				name = name.ToLowerInvariant();
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}
		#endregion
	}
}
