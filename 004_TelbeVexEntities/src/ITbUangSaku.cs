/*
 * Property contract keyed by IdUangsaku with its Original counterpart, holding IdSopir, NamaSupir,
 * PlatNomer, a nullable DateTime, a nullable decimal, two nullable ints and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbUangSaku
	/// </summary>
	public interface ITbUangSaku
	{		
		System.String IdUangsaku {get; set;}
		System.String OriginalIdUangsaku {get; set;}

		System.String IdSopir {get; set;}

		System.String NamaSupir {get; set;}

		System.String PlatNomer {get; set;}

		Nullable<System.DateTime> TglTrx {get; set;}

		Nullable<decimal> Nominal {get; set;}

		Nullable<System.Int32> JmlPenumpangB {get; set;}

		Nullable<System.Int32> JmlPenumpangP {get; set;}

		System.String Rincian {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
