/*
 * Property contract keyed by IdTrx with its Original counterpart. It mirrors
 * ITbBiayaPerawatanArmada, but its text property is named Keteranga.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbPerawatan
	/// </summary>
	public interface ITbPerawatan
	{
		System.String IdTrx {get; set;}
		System.String OriginalIdTrx {get; set;}

		Nullable<System.DateTime> TglTrx {get; set;}

		System.String PlatNomer {get; set;}

		Nullable<decimal> Nominal {get; set;}

		System.String Keteranga {get; set;}
		
		System.String Penerima {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
