/*
 * Property contract keyed by the string Idtrx with its Original counterpart, holding a nullable
 * DateTime, three strings, two nullable decimals D and K, and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbGajiSupir
	/// </summary>
	public interface ITbGajiSupir
	{
		System.String Idtrx {get; set;}
		System.String OriginalIdtrx {get; set;}

		Nullable<System.DateTime> Tgl {get; set;}

		System.String IdSopir {get; set;}

		System.String Nama {get; set;}

		Nullable<decimal> D {get; set;}

		Nullable<decimal> K {get; set;}

		System.String Refrensi {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
