using System;
using System.Data.SqlClient;
using System.Data.Common;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{
	#region TbCarterFilterBuilder
	
	/// <summary>
	/// Used to create a collection of SqlFilters that can be passed to the DataRepository.
	/// The SqlFilter objects specified are will be AND'd together.
	/// </summary>
	[CLSCompliant(true)]
	public class TbCarterFilterBuilder : SqlFilterBuilder<TbCarterColumn>
	{		
		#region Constructors
	
        /// <summary>
        ///  Initializes a new instance of the <see cref="TbCarterFilterBuilder"/> class.
        /// </summary>
		public TbCarterFilterBuilder() : base() { }
	
        /// <summary>
        ///  Initializes a new instance of the <see cref="TbCarterFilterBuilder"/> class.
        /// </summary>
		public TbCarterFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
        /// <summary>
        ///  Initializes a new instance of the <see cref="TbCarterFilterBuilder"/> class.
        /// </summary>
		public TbCarterFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion
}
