using System;
using System.Data.SqlClient;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	#region TbHargaSortBuilder
	
	/// <summary>
	/// Sort Functions for TbHarga
	/// </summary>
	[CLSCompliant(true)]
	public class TbHargaSortBuilder : SqlSortBuilder<TbHargaColumn>
	{	
	}
	
	#endregion TbHargaSortBuilder
	
} // end namespace
