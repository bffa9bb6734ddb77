using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbPaketColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbPaket</c> table.
	/// </summary>
	[Serializable]
	public enum TbPaketColumn
	{
		/// <summary>IDTrx</summary>
		[EnumTextValue("IDTrx")]
		[ColumnEnum("IDTrx", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdTrx = 1,
		/// <summary>tgl</summary>
		[EnumTextValue("tgl")]
		[ColumnEnum("tgl", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tgl = 2,
		/// <summary>NoResi</summary>
		[EnumTextValue("NoResi")]
		[ColumnEnum("NoResi", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NoResi = 3,
		/// <summary>NamaPengirim</summary>
		[EnumTextValue("NamaPengirim")]
		[ColumnEnum("NamaPengirim", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		NamaPengirim = 4,
		/// <summary>AlamatPengirim</summary>
		[EnumTextValue("AlamatPengirim")]
		[ColumnEnum("AlamatPengirim", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		AlamatPengirim = 5,
		/// <summary>NoHppengirim</summary>
		[EnumTextValue("NoHppengirim")]
		[ColumnEnum("NoHppengirim", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NoHppengirim = 6,
		/// <summary>NamaPenerima</summary>
		[EnumTextValue("NamaPenerima")]
		[ColumnEnum("NamaPenerima", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		NamaPenerima = 7,
		/// <summary>AlamatPenerima</summary>
		[EnumTextValue("AlamatPenerima")]
		[ColumnEnum("AlamatPenerima", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		AlamatPenerima = 8,
		/// <summary>NoHpPenerima</summary>
		[EnumTextValue("NoHpPenerima")]
		[ColumnEnum("NoHpPenerima", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NoHpPenerima = 9,
		/// <summary>asal</summary>
		[EnumTextValue("asal")]
		[ColumnEnum("asal", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Asal = 10,
		/// <summary>tujuan</summary>
		[EnumTextValue("tujuan")]
		[ColumnEnum("tujuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Tujuan = 11,
		/// <summary>harga</summary>
		[EnumTextValue("harga")]
		[ColumnEnum("harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Harga = 12,
		/// <summary>jumlah</summary>
		[EnumTextValue("jumlah")]
		[ColumnEnum("jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Jumlah = 13,
		/// <summary>komisi</summary>
		[EnumTextValue("komisi")]
		[ColumnEnum("komisi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Komisi = 14,
		/// <summary>sisa</summary>
		[EnumTextValue("sisa")]
		[ColumnEnum("sisa", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Sisa = 15,
	}//End enum

	#endregion TbPaketColumn
}
