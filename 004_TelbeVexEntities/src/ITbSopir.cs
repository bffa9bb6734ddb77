/*
 * Property contract keyed by the string IdSopir with its Original counterpart, with strings, a
 * nullable DateTime, a byte-array Foto and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbSopir
	/// </summary>
	public interface ITbSopir
	{
		System.String IdSopir {get; set;}
		System.String OriginalIdSopir {get; set;}

		System.String Nama {get; set;}

		System.String Alamat {get; set;}

		System.String TptLahir {get; set;}

		Nullable<System.DateTime> TglLahir {get; set;}

		System.String NoHp {get; set;}

		System.Byte[] Foto {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
