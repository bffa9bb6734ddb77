/*
 * Property contract keyed by the string IdPembayaranGaji with its Original counterpart, holding a
 * nullable DateTime, IdSopir, NamaUser, a nullable decimal TotalGaji and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbPengambilanGaji
	/// </summary>
	public interface ITbPengambilanGaji
	{
		System.String IdPembayaranGaji {get; set;}
		System.String OriginalIdPembayaranGaji {get; set;}

		Nullable<System.DateTime> Tanggal {get; set;}

		System.String IdSopir {get; set;}

		System.String NamaUser {get; set;}

		Nullable<decimal> TotalGaji {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
