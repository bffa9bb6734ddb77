/*
 * Property contract of string fields, a byte-array Logo and Clone; NamaPerusahaan is its only
 * property with an Original counterpart, matching the one flagged member in
 * ProfilPerusahaanColumn.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for ProfilPerusahaan
	/// </summary>
	public interface IProfilPerusahaan
	{
		System.String NamaPerusahaan {get; set;}
		System.String OriginalNamaPerusahaan {get; set;}

		System.String AlamatPerusahaan {get; set;}

		System.String NoTelpon {get; set;}

		System.String NoFax {get; set;}

		System.String Email {get; set;}

		System.String Website {get; set;}

		System.Byte[] Logo {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
