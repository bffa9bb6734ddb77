using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBPengambilanGaji' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPengambilanGaji : TbPengambilanGajiBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPengambilanGaji"/> class.
		/// </summary>
		public TbPengambilanGaji() : base()
		{
		}
		#endregion Constructors
	}
}
