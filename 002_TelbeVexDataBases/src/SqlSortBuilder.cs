#region Using Directives
using System;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// The base of the generated XSortBuilder classes, which sort over the columns of one table
	/// named by the table's Column enum <typeparamref name="T"/>. Callers only construct them.
	/// </summary>
	/// <typeparam name="T">A Column enum from TelbeVex.Entities.</typeparam>
	[Serializable]
	public class SqlSortBuilder<T> where T : struct
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlSortBuilder{T}"/> class.
		/// </summary>
		public SqlSortBuilder()
		{
		}
	}
}
