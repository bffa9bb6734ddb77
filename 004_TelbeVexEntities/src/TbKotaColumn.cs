using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbKotaColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbKota</c> table.
	/// </summary>
	[Serializable]
	public enum TbKotaColumn
	{
		/// <summary>IDkota</summary>
		[EnumTextValue("IDkota")]
		[ColumnEnum("IDkota", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Idkota = 1,
		/// <summary>Kode</summary>
		[EnumTextValue("Kode")]
		[ColumnEnum("Kode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Kode = 2,
		/// <summary>Nama</summary>
		[EnumTextValue("Nama")]
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Nama = 3,
	}//End enum

	#endregion TbKotaColumn
}
