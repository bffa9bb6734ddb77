/*
 * Two-property contract: string key Jenis with its Original counterpart, a nullable decimal
 * Persentase, plus Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for TbJenisPenumpang
	/// </summary>
	public interface ITbJenisPenumpang
	{
		System.String Jenis {get; set;}
		System.String OriginalJenis {get; set;}

		Nullable<decimal> Persentase {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
