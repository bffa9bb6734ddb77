#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// The parameters of a parameterized filter, with the where clause that uses them.
	/// </summary>
	[Serializable]
	public class SqlFilterParameterCollection : List<SqlFilterParameter>, IFilterParameterCollection
	{
		private string filterExpression = string.Empty;

		/// <summary>
		/// Initializes a new, empty instance of the <see cref="SqlFilterParameterCollection"/> class.
		/// </summary>
		public SqlFilterParameterCollection()
		{
		}

		/// <summary>
		/// Gets or sets the where clause (without the WHERE keyword) that uses the parameters;
		/// empty when there is no condition.
		/// </summary>
		public string FilterExpression
		{
			get { return filterExpression; }
			set { filterExpression = value ?? string.Empty; }
		}

		/// <summary>
		/// A collection is its own parameter set, so it can be passed wherever an
		/// <see cref="IFilterParameterCollection"/> is expected.
		/// </summary>
		SqlFilterParameterCollection IFilterParameterCollection.GetParameters()
		{
			return this;
		}
	}
}
