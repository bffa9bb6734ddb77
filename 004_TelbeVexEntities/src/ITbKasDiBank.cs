/*
 * Property contract keyed by the string Idtransaksi with its Original counterpart, holding a
 * nullable DateTime, nullable decimals Debet and Kredit, a string and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbKasDiBank
	/// </summary>
	public interface ITbKasDiBank
	{
		System.String Idtransaksi {get; set;}
		System.String OriginalIdtransaksi {get; set;}

		Nullable<System.DateTime> Tanggal {get; set;}

		Nullable<decimal> Debet {get; set;}

		Nullable<decimal> Kredit {get; set;}

		System.String Keterangan {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
