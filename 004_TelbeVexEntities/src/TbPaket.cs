using System;

namespace TelbeVex.Entities
{	
	/// <summary>
	/// An object representation of the 'TB_PAKET' table.
	/// </summary>
	[Serializable()]
    [System.CLSCompliant(true)]
	public class TbPaket : TbPaketBase
	{
        /// <summary>
        /// Public parameterless constructor lets serializers and data mappers create empty
        /// instances.
        /// </summary>
        public TbPaket() : base() { }
		
	}
}
