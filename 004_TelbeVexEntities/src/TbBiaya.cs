using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TbBiaya' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbBiaya : TbBiayaBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiaya "/> class.
		/// </summary>
		public TbBiaya() : base()
		{
		}
		#endregion Constructors
	}
}
