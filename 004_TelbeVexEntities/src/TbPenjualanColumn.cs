using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbPenjualanColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbPenjualan</c> table.
	/// </summary>
	[Serializable]
	public enum TbPenjualanColumn
	{
		/// <summary>IDTransaksi</summary>
		[EnumTextValue("IDTransaksi")]
		[ColumnEnum("IDTransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdTransaksi = 1,
		/// <summary>tgl</summary>
		[EnumTextValue("tgl")]
		[ColumnEnum("tgl", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tgl = 2,
		/// <summary>tgl_Berangkat</summary>
		[EnumTextValue("tgl_Berangkat")]
		[ColumnEnum("tgl_Berangkat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		TglBerangkat = 3,
		/// <summary>Nama_Penumpang</summary>
		[EnumTextValue("Nama_Penumpang")]
		[ColumnEnum("Nama_Penumpang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NamaPenumpang = 4,
		/// <summary>NoHP</summary>
		[EnumTextValue("NoHP")]
		[ColumnEnum("NoHP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NoHp = 5,
		/// <summary>Alamat</summary>
		[EnumTextValue("Alamat")]
		[ColumnEnum("Alamat", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Alamat = 6,
		/// <summary>AlamatJemput</summary>
		[EnumTextValue("AlamatJemput")]
		[ColumnEnum("AlamatJemput", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 1000)]
		AlamatJemput = 7,
		/// <summary>AlamatAntar</summary>
		[EnumTextValue("AlamatAntar")]
		[ColumnEnum("AlamatAntar", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 1000)]
		AlamatAntar = 8,
		/// <summary>Tujuan</summary>
		[EnumTextValue("Tujuan")]
		[ColumnEnum("Tujuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Tujuan = 9,
		/// <summary>Jumlah</summary>
		[EnumTextValue("Jumlah")]
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Jumlah = 10,
		/// <summary>Hargasatuan</summary>
		[EnumTextValue("Hargasatuan")]
		[ColumnEnum("Hargasatuan", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Hargasatuan = 11,
		/// <summary>total</summary>
		[EnumTextValue("total")]
		[ColumnEnum("total", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Total = 12,
		/// <summary>potongan</summary>
		[EnumTextValue("potongan")]
		[ColumnEnum("potongan", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Potongan = 13,
		/// <summary>NominalLB</summary>
		[EnumTextValue("NominalLB")]
		[ColumnEnum("NominalLB", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		NominalLb = 14,
		/// <summary>Grandtotal</summary>
		[EnumTextValue("Grandtotal")]
		[ColumnEnum("Grandtotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Grandtotal = 15,
		/// <summary>Jenis</summary>
		[EnumTextValue("Jenis")]
		[ColumnEnum("Jenis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Jenis = 16,
		/// <summary>Tagihan</summary>
		[EnumTextValue("Tagihan")]
		[ColumnEnum("Tagihan", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Tagihan = 17,
		/// <summary>GajiSupir</summary>
		[EnumTextValue("GajiSupir")]
		[ColumnEnum("GajiSupir", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		GajiSupir = 18,
		/// <summary>Refrensi</summary>
		[EnumTextValue("Refrensi")]
		[ColumnEnum("Refrensi", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Refrensi = 19,
		/// <summary>Dari</summary>
		[EnumTextValue("Dari")]
		[ColumnEnum("Dari", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Dari = 20,
	}//End enum

	#endregion TbPenjualanColumn
}
