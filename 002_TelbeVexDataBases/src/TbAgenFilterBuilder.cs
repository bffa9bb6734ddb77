#region Using Directives
using System;
using System.Data.Common;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases 
{
	#region TbAgenFilterBuilder

	/// <summary>
	/// Provides a strongly-typed filter object for the TList&lt;TbAgen&gt; class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAgenFilterBuilder : SqlFilterBuilder<TbAgenColumn>
	{
	#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenFilterBuilder"/> class.
		/// </summary>
		public TbAgenFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenFilterBuilder"/> class.
		/// </summary>
		public TbAgenFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenFilterBuilder"/> class.
		/// </summary>
		public TbAgenFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
	#endregion
	} // end class
	#endregion

	#region TbAgenParameterBuilder
	
	/// <summary>
	/// Provides a strongly-typed parameter object for the TList{TbAgen} class. Can be used to dynamicaly filter and load a TList{TbAgen} in one line of code.
	/// </summary>
	/// <remarks>
	/// TList EntityList = new TbAgenParameterBuilder().AppendEquals(TbAgenColumn.PropertyName, "MyPropertyValue").GetFilter();
	/// </remarks>
	[CLSCompliant(true)]
	public class TbAgenParameterBuilder : ParameterizedSqlFilterBuilder<TbAgenColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenParameterBuilder"/> class.
		/// </summary>
		public TbAgenParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenParameterBuilder"/> class.
		/// </summary>
		public TbAgenParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenParameterBuilder"/> class.
		/// </summary>
		public TbAgenParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	#endregion	
		
	#region TbAgenSortBuilder
	
	/// <summary>
	/// Provides a strongly-typed SqlSortBuilder object for the TList{TbAgen} class. Can be used to dynamicaly Sort and load a TList{TbAgen} in one line of code.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAgenSortBuilder : SqlSortBuilder<TbAgenColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenSortBuilder"/> class.
		/// </summary>    
        public TbAgenSortBuilder() : base() { }
		#endregion
	}

	#endregion	
		
	
} // end namespace
