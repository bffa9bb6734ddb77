/*
 * Same properties as ITbKasDiBank, keyed by Idtransaksi with its Original counterpart, plus two
 * more strings, Penerima and NamaUser; the two interfaces share no base type.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbKasDitangan
	/// </summary>
	public interface ITbKasDitangan
	{
		System.String Idtransaksi {get; set;}
		System.String OriginalIdtransaksi {get; set;}

		Nullable<System.DateTime> Tanggal {get; set;}

		Nullable<decimal> Debet {get; set;}

		Nullable<decimal> Kredit {get; set;}

		System.String Keterangan {get; set;}

		System.String Penerima {get; set;}

		System.String NamaUser {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
