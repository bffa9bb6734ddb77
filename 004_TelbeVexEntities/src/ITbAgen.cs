/*
 * Property contract of three strings plus Clone; only IdAgen has an Original counterpart, and it
 * is the member flagged first in TbAgenColumn.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbAgen
	/// </summary>
	public interface ITbAgen
	{
		System.String IdAgen {get; set;}
		System.String OriginalIdAgen {get; set;}

		System.String Nama {get; set;}

		System.String Kota {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
