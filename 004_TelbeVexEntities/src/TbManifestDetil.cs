using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TBManifestDetil' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbManifestDetil : TbManifestDetilBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestDetil"/> class.
		/// </summary>
		public TbManifestDetil() : base()
		{
		}
		#endregion Constructors
	}
}
