using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBUangSaku' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbUangSaku : TbUangSakuBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSaku"/> class.
		/// </summary>
		public TbUangSaku() : base()
		{
		}
		#endregion Constructors
	}
}
