using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBidGenerator' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbidGenerator : TbidGeneratorBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGenerator"/> class.
		/// </summary>
		public TbidGenerator() : base()
		{
		}
		#endregion Constructors
	}
}
