#region Using Directives
using System;
using System.Data;
using System.Reflection;
using System.Text;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// Builds a where clause over the columns of one table, named by the table's Column enum
	/// <typeparamref name="T"/>. Conditions are joined with AND (or OR when useAnd is false).
	/// </summary>
	/// <typeparam name="T">A Column enum from TelbeVex.Entities whose members carry a <see cref="ColumnEnumAttribute"/>.</typeparam>
	[Serializable]
	public class SqlFilterBuilder<T> where T : struct
	{
		#region Fields
		private readonly bool ignoreCase;
		private readonly bool useAnd;
		private readonly StringBuilder clause = new StringBuilder();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{T}"/> class: case is
		/// compared as the database does, conditions are joined with AND.
		/// </summary>
		public SqlFilterBuilder() : this(false, true) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{T}"/> class; conditions
		/// are joined with AND.
		/// </summary>
		/// <param name="ignoreCase">True to compare text columns without regard to case.</param>
		public SqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{T}"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to compare text columns without regard to case.</param>
		/// <param name="useAnd">True to join conditions with AND, false to join them with OR.</param>
		public SqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			if (!typeof(T).IsEnum)
				throw new ArgumentException("The type argument must be a Column enum.", "T");

			this.ignoreCase = ignoreCase;
			this.useAnd = useAnd;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets whether text columns are compared without regard to case.
		/// </summary>
		protected bool IgnoreCase
		{
			get { return ignoreCase; }
		}

		/// <summary>
		/// Gets whether conditions are joined with AND (true) or OR (false).
		/// </summary>
		protected bool UseAnd
		{
			get { return useAnd; }
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Adds one condition to the clause, joined to the ones before it.
		/// </summary>
		protected void AppendClause(string condition)
		{
			if (clause.Length > 0)
				clause.Append(useAnd ? " AND " : " OR ");
			clause.Append(condition);
		}

		/// <summary>
		/// Gets the <see cref="ColumnEnumAttribute"/> of a column, or null when it has none.
		/// </summary>
		protected static ColumnEnumAttribute GetColumnAttribute(T column)
		{
			string memberName = Enum.GetName(typeof(T), column);
			if (memberName == null)
				throw new ArgumentException("Not a column of " + typeof(T).Name + ": " + column, "column");

			FieldInfo field = typeof(T).GetField(memberName, BindingFlags.Public | BindingFlags.Static);
			object[] attributes = field.GetCustomAttributes(typeof(ColumnEnumAttribute), false);
			return attributes.Length > 0 ? (ColumnEnumAttribute)attributes[0] : null;
		}

		/// <summary>
		/// Gets the database name of a column. A name that is no plain identifier (one that holds
		/// a space, such as "Table Nama", or starts with a digit, such as "1") is put in double
		/// quotes and keeps its spelling; a plain one is left as it is.
		/// </summary>
		protected static string GetColumnName(T column)
		{
			ColumnEnumAttribute attribute = GetColumnAttribute(column);
			string name = (attribute != null && !string.IsNullOrEmpty(attribute.Name))
				? attribute.Name
				: Enum.GetName(typeof(T), column);

			return IsPlainIdentifier(name) ? name : "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		private static bool IsPlainIdentifier(string name)
		{
			if (name.Length == 0 || char.IsDigit(name[0])) return false;
			foreach (char c in name)
			{
				if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_'))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Gets the DbType of a column (AnsiString when the column carries no attribute).
		/// </summary>
		protected static DbType GetColumnDbType(T column)
		{
			ColumnEnumAttribute attribute = GetColumnAttribute(column);
			return attribute != null ? attribute.DbType : DbType.AnsiString;
		}

		/// <summary>
		/// Tells whether a DbType holds text.
		/// </summary>
		protected static bool IsText(DbType dbType)
		{
			return dbType == DbType.AnsiString || dbType == DbType.AnsiStringFixedLength
				|| dbType == DbType.String || dbType == DbType.StringFixedLength;
		}
		#endregion

		/// <summary>
		/// Gets the where clause built so far, without the WHERE keyword; empty when there is no
		/// condition.
		/// </summary>
		public override string ToString()
		{
			return clause.ToString();
		}
	}
}
