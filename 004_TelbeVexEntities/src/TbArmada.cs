/*
 * Concrete entity over TbArmadaBase that adds only a public parameterless constructor.
 */
using System;
using System.Data.Common;

namespace TelbeVex.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbArmada : TbArmadaBase
	{
	
		#region Constructors
		
		public TbArmada()
		{
		}

		#endregion


	
	}
	
}
