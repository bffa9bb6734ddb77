using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbPemngambilanGajiDetilColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbPemngambilanGajiDetil</c> table.
	/// </summary>
	[Serializable]
	public enum TbPemngambilanGajiDetilColumn
	{
		/// <summary>IDPembayaranGaji</summary>
		[EnumTextValue("IDPembayaranGaji")]
		[ColumnEnum("IDPembayaranGaji", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdPembayaranGaji = 1,
		/// <summary>IDPembayaranGajiDetil</summary>
		[EnumTextValue("IDPembayaranGajiDetil")]
		[ColumnEnum("IDPembayaranGajiDetil", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdPembayaranGajiDetil = 2,
		/// <summary>NoUrut</summary>
		[EnumTextValue("NoUrut")]
		[ColumnEnum("NoUrut", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		NoUrut = 3,
		/// <summary>Jenis</summary>
		[EnumTextValue("Jenis")]
		[ColumnEnum("Jenis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 150)]
		Jenis = 4,
		/// <summary>Keterangan</summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 250)]
		Keterangan = 5,
		/// <summary>Debet</summary>
		[EnumTextValue("Debet")]
		[ColumnEnum("Debet", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Debet = 6,
		/// <summary>Kredit</summary>
		[EnumTextValue("Kredit")]
		[ColumnEnum("Kredit", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Kredit = 7,
	}//End enum

	#endregion TbPemngambilanGajiDetilColumn
}
