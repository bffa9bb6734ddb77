using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBManifest' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbManifest : TbManifestBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifest"/> class.
		/// </summary>
		public TbManifest() : base()
		{
		}
		#endregion Constructors
	}
}
