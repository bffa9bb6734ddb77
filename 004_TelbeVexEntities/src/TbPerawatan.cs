#region Using Directives

using System;
using System.Xml.Serialization;
using System.Xml.Schema;

using TelbeVex.Entities;

#endregion

namespace TelbeVex.Entities
{	
	///<summary>
	/// Represents a single row of data in the 'TBPerawatan' table.
	/// </summary>
	/// <remarks>
	///	This object inherits from the <see cref="TbPerawatanBase"/> class.
	///</remarks>
	/// <seealso cref="TbPerawatanBase"/>
	[Serializable]
	[CLSCompliant(true)]	
	public class TbPerawatan : TbPerawatanBase
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPerawatan"/> class.
		/// </summary>
		public TbPerawatan()
		{
		}
		#endregion 
	} // End Class
} // End namespace
