using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBKasDiBank' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKasDiBank : TbKasDiBankBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBank"/> class.
		/// </summary>
		public TbKasDiBank() : base()
		{
		}
		#endregion Constructors
	}
}
