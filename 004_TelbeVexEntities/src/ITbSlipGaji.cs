/*
 * Property contract keyed by the string IdTrans with its Original counterpart, carrying
 * IdManifest, IdSupir and NamaSupir strings, a nullable DateTime and eight nullable decimals, plus
 * Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbSlipGaji
	/// </summary>
	public interface ITbSlipGaji
	{
		System.String IdTrans {get; set;}
		System.String OriginalIdTrans {get; set;}

		Nullable<System.DateTime> Tanggal {get; set;}

		System.String IdManifest {get; set;}

		/// <summary>
		/// Named IdSupir here, while ITbSopir and others use IdSopir.
		/// </summary>
		System.String IdSupir {get; set;}

		System.String NamaSupir {get; set;}

		Nullable<decimal> PnBerangkat {get; set;}

		Nullable<decimal> Gaji {get; set;}

		Nullable<decimal> SimpananWajib {get; set;}

		Nullable<decimal> PnPulang {get; set;}

		Nullable<decimal> GajiPulang {get; set;}

		Nullable<decimal> Bon {get; set;}

		Nullable<decimal> Makanpulsa {get; set;}

		Nullable<decimal> Paket {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
