/*
 * Has the same properties as ITbPenjualan except NominalLb, keyed by IdTransaksi with its Original
 * counterpart; the two interfaces share no base type, so each must be implemented on its own.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbPenjualanTemp
	/// </summary>
	public interface ITbPenjualanTemp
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
		/// Like ITbPenjualan, Grandtotal here is a stored value with no rule tying it to Total or
		/// Potongan.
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
