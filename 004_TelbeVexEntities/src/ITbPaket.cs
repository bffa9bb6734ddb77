/*
 * Property contract keyed by the string IdTrx with its Original counterpart, holding a nullable
 * DateTime, sender and receiver strings, four nullable decimals and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbPaket
	/// </summary>
	public interface ITbPaket
	{
		System.String IdTrx {get; set;}
		System.String OriginalIdTrx {get; set;}

		Nullable<System.DateTime> Tgl {get; set;}

		System.String NoResi {get; set;}

		System.String NamaPengirim {get; set;}

		System.String AlamatPengirim {get; set;}

		/// <summary>
		/// Named NoHppengirim in this casing, unlike NoHpPenerima below.
		/// </summary>
		System.String NoHppengirim {get; set;}

		System.String NamaPenerima {get; set;}

		System.String AlamatPenerima {get; set;}

		System.String NoHpPenerima {get; set;}

		System.String Asal {get; set;}

		System.String Tujuan {get; set;}

		Nullable<decimal> Harga {get; set;}

		Nullable<decimal> Jumlah {get; set;}

		Nullable<decimal> Komisi {get; set;}

		/// <summary>
		/// Sisa is a plain property; nothing here computes it from Harga, Jumlah or Komisi.
		/// </summary>
		Nullable<decimal> Sisa {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
