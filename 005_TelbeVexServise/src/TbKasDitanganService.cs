using System;
using System.Data.SqlClient;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Servise
{
	#region TbKasDitanganService

	///<summary>
	///An object representation of the 'tb_KasDitangan' table. [No description found]
	///</summary>
	[CLSCompliant(true)]
    public class TbKasDitanganService : TbKasDitanganServiceBase
	{    	
		/// <summary>
		/// Left empty so custom logic for the 'tb_KasDitangan' service can go here; data access
		/// comes from TbKasDitanganServiceBase.
		/// </summary>
		public TbKasDitanganService()
		{
		}
	}
	#endregion
}
