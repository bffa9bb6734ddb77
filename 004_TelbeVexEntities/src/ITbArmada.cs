/*
 * Property contract keyed by the string PlatNomer with its Original counterpart, holding strings,
 * three nullable decimals and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbArmada
	/// </summary>
	public interface ITbArmada
	{
		System.String PlatNomer {get; set;}
		System.String OriginalPlatNomer {get; set;}

		/// <summary>
		/// JumlahPenumpang is a nullable int here, while ITbManifest types JmlPenumpang and
		/// MaxPenumpang as nullable decimal.
		/// </summary>
		Nullable<System.Int32> JumlahPenumpang {get; set;}

		System.String Keterangan {get; set;}

		System.String Kernet {get; set;}

		Nullable<decimal> Berangkat {get; set;}

		Nullable<decimal> Pulang {get; set;}

		Nullable<decimal> Cartert {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
