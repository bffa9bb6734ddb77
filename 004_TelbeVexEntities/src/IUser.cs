/*
 * Property contract keyed by the string Username with its Original counterpart; it also carries
 * AdminType, the name of the key used by IUserManager and UserManagerKey, plus contact strings, a
 * byte-array Photo and Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for User
	/// </summary>
	public interface IUser
	{		
		System.String Username {get; set;}
		System.String OriginalUsername {get; set;}

		System.String AdminType {get; set;}

		System.String Password {get; set;}

		System.String NamaLengkap {get; set;}

		System.String AlamatUser {get; set;}

		System.String NoTelpon {get; set;}

		System.String NoHp {get; set;}

		System.String Email {get; set;}

		System.Byte[] Photo {get; set;}

		System.String Agen {get; set;}

		System.String NamaAgen {get; set;}
		
		#region Methods
		object Clone();
		#endregion
	}
}
