using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.tblUserManager' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserManager : UserManagerBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManager"/> class.
		/// </summary>
		public UserManager() : base()
		{
		}
		#endregion Constructors
	}
}
