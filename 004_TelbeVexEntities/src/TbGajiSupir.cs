using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBGajiSupir' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbGajiSupir : TbGajiSupirBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiSupir"/> class.
		/// </summary>
		public TbGajiSupir() : base()
		{
		}
		#endregion Constructors
	}
}
