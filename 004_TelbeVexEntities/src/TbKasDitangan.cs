using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBKasDitangan' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKasDitangan : TbKasDitanganBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDitangan"/> class.
		/// </summary>
		public TbKasDitangan() : base()
		{
		}
		#endregion Constructors
	}
}
