using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBPenjualan' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPenjualan : TbPenjualanBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualan"/> class.
		/// </summary>
		public TbPenjualan() : base()
		{
		}
		#endregion Constructors
	}
}
