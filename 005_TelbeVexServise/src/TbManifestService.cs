using System;
using System.Data.SqlClient;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Servise
{
	#region TbManifestService

	///<summary>
	///An object representation of the 'tb_Manifest' table. [No description found]
	///</summary>
	[CLSCompliant(true)]
    public class TbManifestService : TbManifestServiceBase
	{    	
		/// <summary>
		/// Left empty so custom logic for the 'tb_Manifest' service can go here; data access comes
		/// from TbManifestServiceBase.
		/// </summary>
		public TbManifestService()
		{
		}
	}
	#endregion
}
