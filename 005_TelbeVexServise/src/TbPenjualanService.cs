using System;
using System.Data.SqlClient;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Servise
{
	#region TbPenjualanService

	///<summary>
	///An object representation of the 'tb_Penjualan' table. [No description found]
	///</summary>
	[CLSCompliant(true)]
    public class TbPenjualanService : TbPenjualanServiceBase
	{    	
		/// <summary>
		/// Left empty so custom logic for the 'tb_Penjualan' service can go here; data access comes
		/// from TbPenjualanServiceBase.
		/// </summary>
		public TbPenjualanService()
		{
		}
	}
	#endregion
}
