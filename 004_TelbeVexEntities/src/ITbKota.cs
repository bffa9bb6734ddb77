/*
 * Property contract keyed by the string Idkota with its Original counterpart, plus strings Kode
 * and Nama and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbKota
	/// </summary>
	public interface ITbKota
	{
		System.String Idkota {get; set;}
		System.String OriginalIdkota {get; set;}

		System.String Kode {get; set;}

		System.String Nama {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
