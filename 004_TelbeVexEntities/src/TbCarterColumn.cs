using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbCarterColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbCarter</c> table.
	/// </summary>
	[Serializable]
	public enum TbCarterColumn
	{
		/// <summary>IDTRX</summary>
		[EnumTextValue("IDTRX")]
		[ColumnEnum("IDTRX", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Idtrx = 1,
		/// <summary>tgltrx</summary>
		[EnumTextValue("tgltrx")]
		[ColumnEnum("tgltrx", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tgltrx = 2,
		/// <summary>uraian</summary>
		[EnumTextValue("uraian")]
		[ColumnEnum("uraian", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 500)]
		Uraian = 3,
		/// <summary>tglcarter</summary>
		[EnumTextValue("tglcarter")]
		[ColumnEnum("tglcarter", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tglcarter = 4,
		/// <summary>JamBerangkat</summary>
		[EnumTextValue("JamBerangkat")]
		[ColumnEnum("JamBerangkat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		JamBerangkat = 5,
		/// <summary>tgltiba</summary>
		[EnumTextValue("tgltiba")]
		[ColumnEnum("tgltiba", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tgltiba = 6,
		/// <summary>jamtiba</summary>
		[EnumTextValue("jamtiba")]
		[ColumnEnum("jamtiba", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Jamtiba = 7,
		/// <summary>TotalHari</summary>
		[EnumTextValue("TotalHari")]
		[ColumnEnum("TotalHari", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		TotalHari = 8,
		/// <summary>Armada</summary>
		[EnumTextValue("Armada")]
		[ColumnEnum("Armada", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Armada = 9,
		/// <summary>Supir</summary>
		[EnumTextValue("Supir")]
		[ColumnEnum("Supir", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Supir = 10,
		/// <summary>Pemesan</summary>
		[EnumTextValue("Pemesan")]
		[ColumnEnum("Pemesan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Pemesan = 11,
		/// <summary>Alamat</summary>
		[EnumTextValue("Alamat")]
		[ColumnEnum("Alamat", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 150)]
		Alamat = 12,
		/// <summary>NoHp</summary>
		[EnumTextValue("NoHp")]
		[ColumnEnum("NoHp", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NoHp = 13,
		/// <summary>Tujuan</summary>
		[EnumTextValue("Tujuan")]
		[ColumnEnum("Tujuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Tujuan = 14,
		/// <summary>harga</summary>
		[EnumTextValue("harga")]
		[ColumnEnum("harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Harga = 15,
		/// <summary>komisirp</summary>
		[EnumTextValue("komisirp")]
		[ColumnEnum("komisirp", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Komisirp = 16,
		/// <summary>jumlah</summary>
		[EnumTextValue("jumlah")]
		[ColumnEnum("jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Jumlah = 17,
		/// <summary>ket</summary>
		[EnumTextValue("ket")]
		[ColumnEnum("ket", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Ket = 18,
		/// <summary>tglbayar</summary>
		[EnumTextValue("tglbayar")]
		[ColumnEnum("tglbayar", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tglbayar = 19,
		/// <summary>uangmuka</summary>
		[EnumTextValue("uangmuka")]
		[ColumnEnum("uangmuka", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Uangmuka = 20,
		/// <summary>Bayar</summary>
		[EnumTextValue("Bayar")]
		[ColumnEnum("Bayar", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Bayar = 21,
		/// <summary>tglpelunasan</summary>
		[EnumTextValue("tglpelunasan")]
		[ColumnEnum("tglpelunasan", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tglpelunasan = 22,
		/// <summary>Status</summary>
		[EnumTextValue("Status")]
		[ColumnEnum("Status", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Status = 23,
		/// <summary>IDSopir</summary>
		[EnumTextValue("IDSopir")]
		[ColumnEnum("IDSopir", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdSopir = 24,
		/// <summary>GajiSupir</summary>
		[EnumTextValue("GajiSupir")]
		[ColumnEnum("GajiSupir", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		GajiSupir = 25,
		/// <summary>IDKernet</summary>
		[EnumTextValue("IDKernet")]
		[ColumnEnum("IDKernet", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdKernet = 26,
		/// <summary>GajiKernet</summary>
		[EnumTextValue("GajiKernet")]
		[ColumnEnum("GajiKernet", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		GajiKernet = 27,
		/// <summary>Posting</summary>
		[EnumTextValue("Posting")]
		[ColumnEnum("Posting", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Posting = 28,
	}//End enum

	#endregion TbCarterColumn
}
