using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBUangSakuDetil' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbUangSakuDetil : TbUangSakuDetilBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuDetil"/> class.
		/// </summary>
		public TbUangSakuDetil() : base()
		{
		}
		#endregion Constructors
	}
}
