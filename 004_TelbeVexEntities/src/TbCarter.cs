using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBCarter' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbCarter : TbCarterBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCarter"/> class.
		/// </summary>
		public TbCarter() : base()
		{
		}
		#endregion Constructors
	}
}
