/*
 * Property contract for an integer No, a user name string, two nullable DateTime values and Clone;
 * unlike most interfaces here it has no Original property.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for Log
	/// </summary>
	public interface ILog
	{
		System.Int32 No {get; set;}

		System.String UserName {get; set;}

		Nullable<System.DateTime> TanggalLogin {get; set;}

		Nullable<System.DateTime> TanggalLogout {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
	
}
