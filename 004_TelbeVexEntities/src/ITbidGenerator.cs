/*
 * Property contract in which both NextNo and TableNama have Original counterparts, unlike the
 * other interfaces here, which have at most one.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbidGenerator
	/// </summary>
	public interface ITbidGenerator
	{		
		System.Int32 NextNo {get; set;}
		System.Int32 OriginalNextNo {get; set;}

		System.String TableNama {get; set;}
		System.String OriginalTableNama {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
