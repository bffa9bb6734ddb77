using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBPemngambilanGajiDetil' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPemngambilanGajiDetil : TbPemngambilanGajiDetilBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPemngambilanGajiDetil"/> class.
		/// </summary>
		public TbPemngambilanGajiDetil() : base()
		{
		}
		#endregion Constructors
	}
}
