/*
 * Property contract keyed by the string AdminType, which has an Original counterpart and is the
 * value UserManagerKey stores and writes back. Beyond the key it holds 51 string properties,
 * SafeName1 through SafeName51, plus Clone.
 */
using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Interface for UserManager
	/// </summary>
	public interface IUserManager
	{
		System.String AdminType {get; set;}
		System.String OriginalAdminType {get; set;}

		/// <summary>
		/// The SafeName properties are numbered but all plain strings; the contract sets no rule on
		/// their values, so null, empty or duplicate content is left to implementers.
		/// </summary>
		System.String SafeName1 {get; set;}

		System.String SafeName2 {get; set;}

		System.String SafeName3 {get; set;}

		System.String SafeName4 {get; set;}

		System.String SafeName5 {get; set;}

		System.String SafeName6 {get; set;}

		System.String SafeName7 {get; set;}

		System.String SafeName8 {get; set;}

		System.String SafeName9 {get; set;}

		System.String SafeName10 {get; set;}

		System.String SafeName11 {get; set;}

		System.String SafeName12 {get; set;}

		System.String SafeName13 {get; set;}

		System.String SafeName14 {get; set;}

		System.String SafeName15 {get; set;}

		System.String SafeName16 {get; set;}

		System.String SafeName17 {get; set;}

		System.String SafeName18 {get; set;}

		System.String SafeName19 {get; set;}

		System.String SafeName20 {get; set;}

		System.String SafeName21 {get; set;}

		System.String SafeName22 {get; set;}

		System.String SafeName23 {get; set;}

		System.String SafeName24 {get; set;}

		System.String SafeName25 {get; set;}

		System.String SafeName26 {get; set;}

		System.String SafeName27 {get; set;}

		System.String SafeName28 {get; set;}

		System.String SafeName29 {get; set;}

		System.String SafeName30 {get; set;}

		System.String SafeName31 {get; set;}

		System.String SafeName32 {get; set;}

		System.String SafeName33 {get; set;}

		System.String SafeName34 {get; set;}

		System.String SafeName35 {get; set;}

		System.String SafeName36 {get; set;}

		System.String SafeName37 {get; set;}

		System.String SafeName38 {get; set;}

		System.String SafeName39 {get; set;}

		System.String SafeName40 {get; set;}

		System.String SafeName41 {get; set;}

		System.String SafeName42 {get; set;}

		System.String SafeName43 {get; set;}

		System.String SafeName44 {get; set;}

		System.String SafeName45 {get; set;}

		System.String SafeName46 {get; set;}

		System.String SafeName47 {get; set;}

		System.String SafeName48 {get; set;}

		System.String SafeName49 {get; set;}

		System.String SafeName50 {get; set;}

		/// <summary>
		/// SafeName51 is the last; adding another means declaring it here and in every implementing
		/// class, because a class must implement each interface member.
		/// </summary>
		System.String SafeName51 {get; set;}
		#region Methods
		object Clone();
		#endregion
	}
}
