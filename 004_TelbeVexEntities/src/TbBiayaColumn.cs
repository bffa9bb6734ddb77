using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbBiayaColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbBiaya</c> table.
	/// </summary>
	[Serializable]
	public enum TbBiayaColumn
	{
		/// <summary>IDTrx</summary>
		[EnumTextValue("IDTrx")]
		[ColumnEnum("IDTrx", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdTrx = 1,
		/// <summary>Tanggal</summary>
		[EnumTextValue("Tanggal")]
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tanggal = 2,
		/// <summary>Nominal</summary>
		[EnumTextValue("Nominal")]
		[ColumnEnum("Nominal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Nominal = 3,
		/// <summary>Keterangan</summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		Keterangan = 4,
		/// <summary>Penerima</summary>
		[EnumTextValue("Penerima")]
		[ColumnEnum("Penerima", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Penerima = 5,
	}//End enum

	#endregion TbBiayaColumn
}
