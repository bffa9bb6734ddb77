/*
 * Property contract keyed by the string IdTrx with its Original counterpart, plus a nullable
 * DateTime, a nullable decimal Nominal, two strings and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbBiaya
	/// </summary>
	public interface ITbBiaya
	{
		System.String IdTrx {get; set;}
		System.String OriginalIdTrx {get; set;}

		Nullable<System.DateTime> Tanggal {get; set;}

		Nullable<decimal> Nominal {get; set;}

		System.String Keterangan {get; set;}
		
		System.String Penerima {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
