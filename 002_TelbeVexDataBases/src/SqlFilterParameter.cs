#region Using Directives
using System;
using System.Data;
using System.Globalization;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// One parameter of a parameterized filter: its name as used in the where clause (for example
	/// "@Param0"), the DbType of the column it is compared with, and the value.
	/// </summary>
	[Serializable]
	public class SqlFilterParameter
	{
		#region Fields
		private readonly string name;
		private readonly DbType dbType;
		private readonly object value;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterParameter"/> class.
		/// </summary>
		/// <param name="name">The parameter name, as it appears in the where clause.</param>
		/// <param name="dbType">The DbType of the column the parameter is compared with.</param>
		/// <param name="value">The value, usually as text.</param>
		public SqlFilterParameter(string name, DbType dbType, object value)
		{
			if (string.IsNullOrEmpty(name))
				throw new ArgumentException("The parameter name must not be empty.", "name");

			this.name = name;
			this.dbType = dbType;
			this.value = value;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the parameter name, as it appears in the where clause.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the DbType of the column the parameter is compared with.
		/// </summary>
		public DbType DbType
		{
			get { return dbType; }
		}
		#endregion

		#region GetValue
		/// <summary>
		/// Gets the value as the CLR type of <see cref="DbType"/>. Text is parsed with the
		/// invariant culture first and then the current culture; null, or empty text for a
		/// non-text type, gives DBNull.
		/// </summary>
		public object GetValue()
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
				{
					DateTime result;
					if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
					return DateTime.Parse(text, CultureInfo.CurrentCulture, DateTimeStyles.None);
				}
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
	}
}
