using System;

#region TelbeVex.Entities.TbHarga
namespace TelbeVex.Entities
{
	///<summary>
	/// An object representation of the 'TBHarga' table.<br/>
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbHarga : TbHargaBase
			
	{
		#region Constructors
		
        ///<summary>
        /// Initializes a new instance of the <see cref="TbHarga"/> class.
        ///</summary>
		public TbHarga()
		{
		}

		#endregion Constructors
		
	}
}
#endregion
