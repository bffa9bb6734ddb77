/*
 * Fixes SqlSortBuilder's type argument to TbManifestColumn and adds no members of its own.
 */
using System;

namespace TelbeVex.Data.Bases
{
	#region TbManifestSortBuilder
	
	[CLSCompliant(true)]
	public class TbManifestSortBuilder : SqlSortBuilder<TelbeVex.Entities.TbManifestColumn>
	{
	}
	
	#endregion TbManifestSortBuilder
}
