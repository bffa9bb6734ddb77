/*
 * Property contract keyed by the string IdTransaksi with its Original counterpart, holding
 * nullable DateTime, string and nullable decimal properties plus Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbPenjualan
	/// </summary>
	public interface ITbPenjualan
	{
		System.String IdTransaksi {get; set;}
		System.String OriginalIdTransaksi {get; set;}

		Nullable<System.DateTime> Tgl {get; set;}

		Nullable<System.DateTime> TglBerangkat {get; set;}

		System.String NamaPenumpang {get; set;}

		System.String NoHp {get; set;}

		System.String Alamat {get; set;}

		System.String AlamatJemput {get; set;}

		System.String AlamatAntar {get; set;}

		System.String Tujuan {get; set;}

		Nullable<decimal> Jumlah {get; set;}

		Nullable<decimal> Hargasatuan {get; set;}

		Nullable<decimal> Total {get; set;}

		Nullable<decimal> Potongan {get; set;}

		/// <summary>
		/// NominalLb is the one property this interface has that ITbPenjualanTemp lacks.
		/// </summary>
		Nullable<decimal> NominalLb {get; set;}

		/// <summary>
		/// Grandtotal is stored, not computed: the contract has no rule linking it to Total,
		/// Potongan or NominalLb.
		/// </summary>
		Nullable<decimal> Grandtotal {get; set;}

		System.String Jenis {get; set;}

		Nullable<decimal> Tagihan {get; set;}

		Nullable<decimal> GajiSupir {get; set;}

		System.String Refrensi {get; set;}

		System.String Dari {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
