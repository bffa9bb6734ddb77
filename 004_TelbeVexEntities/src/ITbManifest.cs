/*
 * Property contract keyed by the string IdManifest with its Original counterpart, which
 * ITbManifestDetil and ITbSlipGaji also carry as a plain string property.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbManifest
	/// </summary>
	public interface ITbManifest
	{
		System.String IdManifest {get; set;}
		System.String OriginalIdManifest {get; set;}

		/// <summary>
		/// Spelled Platnomer here, while ITbArmada, ITbUangSaku and ITbPerawatan use PlatNomer.
		/// </summary>
		System.String Platnomer {get; set;}

		Nullable<System.DateTime> TglBerangkat {get; set;}

		/// <summary>
		/// JmlPenumpang and MaxPenumpang are nullable decimal, not int as in ITbArmada.
		/// </summary>
		Nullable<decimal> JmlPenumpang {get; set;}

		Nullable<decimal> MaxPenumpang {get; set;}

		System.String Supir {get; set;}

		System.String Kernet {get; set;}

		Nullable<decimal> Total {get; set;}

		System.String Jenis {get; set;}

		Nullable<decimal> Bbm {get; set;}

		System.String Jalur {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
