/*
 * Property contract keyed by Idtrx with its Original counterpart. It has the same shape as
 * ITbPerawatan, but names differ in case and spelling (Idtrx, Keterangan), so neither interface
 * can stand in for the other.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbBiayaPerawatanArmada
	/// </summary>
	public interface ITbBiayaPerawatanArmada
	{
		System.String Idtrx {get; set;}
		System.String OriginalIdtrx {get; set;}

		System.String PlatNomer {get; set;}

		Nullable<System.DateTime> TglTrx {get; set;}

		System.String Keterangan {get; set;}

		Nullable<decimal> Nominal {get; set;}
		
		System.String Penerima {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
