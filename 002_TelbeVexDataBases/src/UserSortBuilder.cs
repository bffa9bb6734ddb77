using System;
using TelbeVex.Data.Bases;

namespace TelbeVex.Data.Bases
{	
	/// <summary>
	///	This class is used to build SQL-like sort expressions that can be passed to various methods of the Data Layer.
	///	In order to reduce the size of sort expressions, most of the namespace and class name portion is trimmed,
	/// so a strongly typed property <c>SortBuilder&lt;UserColumn&gt; User</c> gets reduced to just <c>User</c>,
	/// therefore making sorts more readable.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UserSortBuilder : SqlSortBuilder<TelbeVex.Entities.UserColumn>
	{
	}
}
