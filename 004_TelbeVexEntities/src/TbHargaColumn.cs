using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbHargaColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbHarga</c> table.
	/// </summary>
	[Serializable]
	public enum TbHargaColumn
	{
		/// <summary>Tujuan</summary>
		[EnumTextValue("Tujuan")]
		[ColumnEnum("Tujuan", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Tujuan = 1,
		/// <summary>Harga</summary>
		[EnumTextValue("Harga")]
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Harga = 2,
	}//End enum

	#endregion TbHargaColumn
}
