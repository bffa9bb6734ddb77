#region Using Directives (Required)
using System;
using System.Data.SqlTypes;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases
{
	#region TbUangSakuDetilFilterBuilder

	/// <summary>
	///	Supports Building of TbUangSakuDetilFilterBuilder objects for sql filter clauses
	/// </summary>
	#region TbUangSakuDetilFilterBuilder
	[CLSCompliant(true)]
	public class TbUangSakuDetilFilterBuilder : SqlFilterBuilder<TbUangSakuDetilColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilFilterBuilder"/> class.
		/// </summary>
		public TbUangSakuDetilFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbUangSakuDetilFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbUangSakuDetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}	
	#endregion	

	#endregion TbUangSakuDetilFilterBuilder

	#region TbUangSakuDetilParameterBuilder	
	/// <summary>
	///	Supports Building of TbUangSakuDetilFilterBuilder objects for sql parameterized filter clauses
	/// </summary>
	
	#region TbUangSakuDetilParameterBuilder
	[CLSCompliant(true)]
	public class TbUangSakuDetilParameterBuilder : ParameterizedSqlFilterBuilder<TbUangSakuDetilColumn>
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilParameterBuilder"/> class.
		/// </summary>
		public TbUangSakuDetilParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbUangSakuDetilParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbUangSakuDetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
			
	}
	#endregion
	
	#endregion TbUangSakuDetilParameterBuilder
}

namespace TelbeVex.Data
{
	#region TbUangSakuDetilFilters

	/// <summary>
	///	Supports Building of TbUangSakuDetilFilterBuilder objects for sql filter clauses
	/// </summary>
	#region TbUangSakuDetilFilters
	[CLSCompliant(true)]
	public class TbUangSakuDetilFilters : TelbeVex.Data.Bases.TbUangSakuDetilFilterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilFilters"/> class.
		/// </summary>
		public TbUangSakuDetilFilters() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilFilters"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbUangSakuDetilFilters(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilFilters"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbUangSakuDetilFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}	
	#endregion	

	#endregion TbUangSakuDetilFilters

	#region TbUangSakuDetilQuery	
	/// <summary>
	///	Supports Building of TbUangSakuDetilFilterBuilder objects for sql parameterized filter clauses
	/// </summary>
	#region TbUangSakuDetilQuery
	[CLSCompliant(true)]	
	public class TbUangSakuDetilQuery : TelbeVex.Data.Bases.TbUangSakuDetilParameterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilQuery"/> class.
		/// </summary>
		public TbUangSakuDetilQuery() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilQuery"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbUangSakuDetilQuery(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetilQuery"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbUangSakuDetilQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}	
	#endregion

	#endregion TbUangSakuDetilQuery	
} // end namespace
