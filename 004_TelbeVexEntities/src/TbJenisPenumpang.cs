using System;
using System.Data.Common;
using TelbeVex.Entities;

namespace TelbeVex.Entities
{	
	/// <summary>
	/// Represents a row of TbJenisPenumpang
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class TbJenisPenumpang : TbJenisPenumpangBase
	{	
		#region Constructors

		/// <summary>
		/// Creates a new TbJenisPenumpang instance
		/// </summary>	
		public TbJenisPenumpang() : base() { }
		#endregion				
	}
}
