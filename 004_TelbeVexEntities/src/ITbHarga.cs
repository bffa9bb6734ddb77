/*
 * Contract keyed by the string Tujuan; Harga is a non-nullable decimal, unlike most decimal
 * properties in these interfaces.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbHarga
	/// </summary>
	public interface ITbHarga
	{
		System.String Tujuan {get; set;}
		System.String OriginalTujuan {get; set;}

		decimal Harga {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
