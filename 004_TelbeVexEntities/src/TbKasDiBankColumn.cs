using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbKasDiBankColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbKasDiBank</c> table.
	/// </summary>
	[Serializable]
	public enum TbKasDiBankColumn
	{
		/// <summary>idtransaksi</summary>
		[EnumTextValue("idtransaksi")]
		[ColumnEnum("idtransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Idtransaksi = 1,
		/// <summary>tanggal</summary>
		[EnumTextValue("tanggal")]
		[ColumnEnum("tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tanggal = 2,
		/// <summary>debet</summary>
		[EnumTextValue("debet")]
		[ColumnEnum("debet", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Debet = 3,
		/// <summary>kredit</summary>
		[EnumTextValue("kredit")]
		[ColumnEnum("kredit", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Kredit = 4,
		/// <summary>keterangan</summary>
		[EnumTextValue("keterangan")]
		[ColumnEnum("keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		Keterangan = 5,
	}//End enum

	#endregion TbKasDiBankColumn
}
