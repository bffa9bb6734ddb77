/*
 * Property contract keyed by IdManifestDetil with its Original counterpart; it also holds
 * IdManifest and IdTransaksi, the same names used as keys by ITbManifest and ITbPenjualan, plus
 * strings, nullable decimals and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbManifestDetil
	/// </summary>
	public interface ITbManifestDetil
	{
		System.String IdManifestDetil {get; set;}
		System.String OriginalIdManifestDetil {get; set;}

		System.String IdManifest {get; set;}

		System.String IdTransaksi {get; set;}

		System.String Nama {get; set;}

		System.String AlamatJemput {get; set;}

		System.String AlamatAntar {get; set;}

		System.String NoHp {get; set;}

		Nullable<decimal> Jumlah {get; set;}

		Nullable<decimal> Harga {get; set;}

		Nullable<decimal> GajiSupir {get; set;}

		System.String Cabang {get; set;}

		System.String Servise {get; set;}

		/// <summary>
		/// HargaService is stored apart from Harga; the contract sets no rule tying them.
		/// </summary>
		Nullable<decimal> HargaService {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
