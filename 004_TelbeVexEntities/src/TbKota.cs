using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBKota' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKota : TbKotaBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKota"/> class.
		/// </summary>
		public TbKota() : base()
		{
		}
		#endregion Constructors
	}
}
