/*
 * Property contract keyed by the string Idtrx with its Original counterpart, carrying many
 * nullable DateTime, nullable decimal and string properties plus Clone. Every value is a plain
 * settable property; the interface itself computes nothing.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbCarter
	/// </summary>
	public interface ITbCarter
	{
		System.String Idtrx {get; set;}
		System.String OriginalIdtrx {get; set;}

		Nullable<System.DateTime> Tgltrx {get; set;}

		System.String Uraian {get; set;}

		Nullable<System.DateTime> Tglcarter {get; set;}

		Nullable<System.DateTime> JamBerangkat {get; set;}

		Nullable<System.DateTime> Tgltiba {get; set;}

		Nullable<System.DateTime> Jamtiba {get; set;}

		/// <summary>
		/// TotalHari is stored on its own; nothing in this contract derives it from the DateTime
		/// properties around it.
		/// </summary>
		Nullable<System.Int32> TotalHari {get; set;}

		System.String Armada {get; set;}

		System.String Supir {get; set;}

		System.String Pemesan {get; set;}

		System.String Alamat {get; set;}

		System.String NoHp {get; set;}

		System.String Tujuan {get; set;}

		Nullable<decimal> Harga {get; set;}

		Nullable<decimal> Komisirp {get; set;}

		Nullable<decimal> Jumlah {get; set;}

		System.String Ket {get; set;}

		Nullable<System.DateTime> Tglbayar {get; set;}

		Nullable<decimal> Uangmuka {get; set;}

		Nullable<decimal> Bayar {get; set;}

		Nullable<System.DateTime> Tglpelunasan {get; set;}

		System.String Status {get; set;}

		/// <summary>
		/// IdSopir and IdKernet are separate strings from Supir and Kernet-free text such as
		/// Armada; the contract does not keep them consistent.
		/// </summary>
		System.String IdSopir {get; set;}

		Nullable<decimal> GajiSupir {get; set;}

		System.String IdKernet {get; set;}

		Nullable<decimal> GajiKernet {get; set;}

		/// <summary>
		/// Posting is a nullable int, not a bool, so null, 0 and other values are all possible.
		/// </summary>
		Nullable<System.Int32> Posting {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
