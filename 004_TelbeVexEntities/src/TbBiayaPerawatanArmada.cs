using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace TelbeVex.Entities
{	
	///<summary>
	/// The object model representing a row in the 'tb_biaya_perawatan_armada' table.
	///</summary>
	/// <remarks>
	/// this class can be overriden if extra properties and functionality is required.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class TbBiayaPerawatanArmada : TbBiayaPerawatanArmadaBase
	{	
	
	}
} // end namespace
