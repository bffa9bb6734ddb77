using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBAgen' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAgen : TbAgenBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgen"/> class.
		/// </summary>
		public TbAgen() : base()
		{
		}
		#endregion Constructors
	}
}
