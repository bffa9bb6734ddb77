#region Using Directives

using System;
using System.Data.Common;


using TelbeVex.Entities;
using TelbeVex.Data;

#endregion

namespace TelbeVex.Data.Bases
{	
	#region TbCarterSortBuilder
	
	/// <summary>
	/// This type supports the NetTiers framework and is not intended to be used directly from your code.
	/// </summary>
	/// <example>
	/// This class is intented to use within a custom method.
	/// <code>
	/// 	bool suffixAdded = false;
	///		orderBy += (!suffixAdded) ? " ORDER BY " : ", "; // sort expressions separator
	///		orderBy += SqlTbCarterSortBuilder.GetSqlOrderByValue(SortOpt, "TbCarter", "{0}"); // "[fieldName] [ASC|DESC]"
	///		suffixAdded = true;
	/// </code>
	/// </example>
    [CLSCompliant(true)]
	public class TbCarterSortBuilder : SqlSortBuilder<TbCarterColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbCarterSortBuilder class.
		/// </summary>
		public TbCarterSortBuilder() : base() {}

		#endregion Constructors
	}

	#endregion
}
