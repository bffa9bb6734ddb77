/*
 * Property contract keyed by IdPembayaranGajiDetil with its Original counterpart; IdPembayaranGaji
 * carries the same name as the key of ITbPengambilanGaji, and NoUrut is a nullable int.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbPemngambilanGajiDetil
	/// </summary>
	public interface ITbPemngambilanGajiDetil
	{
		System.String IdPembayaranGajiDetil {get; set;}
		System.String OriginalIdPembayaranGajiDetil {get; set;}

		System.String IdPembayaranGaji {get; set;}

		Nullable<System.Int32> NoUrut {get; set;}

		System.String Jenis {get; set;}

		System.String Keterangan {get; set;}

		Nullable<decimal> Debet {get; set;}

		Nullable<decimal> Kredit {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
