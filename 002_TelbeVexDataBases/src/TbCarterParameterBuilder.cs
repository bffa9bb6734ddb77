#region Using Directives
using System;
using System.Data.Common;
using TelbeVex.Entities;
using TelbeVex.Data;
#endregion

namespace TelbeVex.Data.Bases
{
	#region TbCarterParameterBuilder
	
	/// <summary>
	/// This type supports the NetTiers framework and is not intended to be used directly from your code.
	/// </summary>
    [CLSCompliant(true)]
	public class TbCarterParameterBuilder : ParameterizedSqlFilterBuilder<TbCarterColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the TbCarterParameterBuilder class.
		/// </summary>
		public TbCarterParameterBuilder() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the TbCarterParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether to ignore the case of searched expressions or not.</param>
		/// <remarks>
		/// Depending on the database, string comparisons might be case sensitive or not.
		/// 
		/// Use this parameter to force an insensitive search, when possible.
		/// </remarks>
		public TbCarterParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		/// <summary>
		/// Initializes a new instance of the TbCarterParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether to ignore the case of searched expressions or not.</param>
		/// <param name="useAnd">Whether to use the AND Operator (true) or the OR Operator (false), to concatenate the query parts.</param>
		public TbCarterParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion	
	}
	
	#endregion
}
