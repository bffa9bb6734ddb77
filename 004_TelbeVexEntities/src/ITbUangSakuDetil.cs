/*
 * Property contract keyed by Idtrx with its Original counterpart; IdUangsaku has the same name as
 * the key of ITbUangSaku.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbUangSakuDetil
	/// </summary>
	public interface ITbUangSakuDetil
	{		
		System.String Idtrx {get; set;}
		System.String OriginalIdtrx {get; set;}

		System.String IdUangsaku {get; set;}

		Nullable<decimal> Pn {get; set;}

		Nullable<decimal> Makan {get; set;}

		Nullable<decimal> AirMineral {get; set;}

		Nullable<decimal> UmSupir {get; set;}

		Nullable<decimal> Tol {get; set;}

		Nullable<decimal> ParkirBandara {get; set;}

		Nullable<decimal> Bbm {get; set;}

		Nullable<decimal> ParkirRm {get; set;}

		Nullable<decimal> ParkirPelabuhan {get; set;}

		Nullable<decimal> Lain {get; set;}

		/// <summary>
		/// Each decimal is a separate nullable property; the contract sums nothing, so any total is
		/// left to its users.
		/// </summary>
		Nullable<decimal> GajiSupir {get; set;}

		Nullable<decimal> GajiAsisten {get; set;}

		System.String KodeAsisten {get; set;}

		System.String Keterangan {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
