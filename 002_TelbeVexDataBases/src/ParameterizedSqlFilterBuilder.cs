#region Using Directives
using System;
using System.Data;
using System.Globalization;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// Builds a parameterized where clause over the columns of one table: every value becomes a
	/// parameter (@Param0, @Param1 ...) typed by its column's <see cref="ColumnEnumAttribute"/>.
	/// </summary>
	/// <typeparam name="T">A Column enum from TelbeVex.Entities.</typeparam>
	[Serializable]
	public class ParameterizedSqlFilterBuilder<T> : SqlFilterBuilder<T>, IFilterParameterCollection where T : struct
	{
		private readonly SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{T}"/> class:
		/// case is compared as the database does, conditions are joined with AND.
		/// </summary>
		public ParameterizedSqlFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{T}"/> class;
		/// conditions are joined with AND.
		/// </summary>
		/// <param name="ignoreCase">True to compare text columns without regard to case.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{T}"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to compare text columns without regard to case.</param>
		/// <param name="useAnd">True to join conditions with AND, false to join them with OR.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

		/// <summary>
		/// Adds the condition "column = @ParamN", with a parameter of the column's DbType holding
		/// <paramref name="value"/>. A null value adds "column IS NULL" instead.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value, as text; it is converted to the column's type when the command is built.</param>
		public void AppendEquals(T column, string value)
		{
			string columnName = GetColumnName(column);
			if (value == null)
			{
				AppendClause(columnName + " IS NULL");
				return;
			}

			DbType dbType = GetColumnDbType(column);
			string parameterName = "@Param" + parameters.Count.ToString(CultureInfo.InvariantCulture);

			if (IgnoreCase && IsText(dbType))
				AppendClause("LOWER(" + columnName + ") = LOWER(" + parameterName + ")");
			else
				AppendClause(columnName + " = " + parameterName);

			parameters.Add(new SqlFilterParameter(parameterName, dbType, value));
		}

		/// <summary>
		/// Gets the parameters added so far; the collection's FilterExpression is the where clause
		/// that uses them.
		/// </summary>
		public SqlFilterParameterCollection GetParameters()
		{
			SqlFilterParameterCollection result = new SqlFilterParameterCollection();
			result.AddRange(parameters);
			result.FilterExpression = ToString();
			return result;
		}
	}
}
