using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbManifestDetilColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbManifestDetil</c> table.
	/// </summary>
	[Serializable]
	public enum TbManifestDetilColumn
	{
		/// <summary>IDManifestDetil</summary>
		[EnumTextValue("IDManifestDetil")]
		[ColumnEnum("IDManifestDetil", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdManifestDetil = 1,
		/// <summary>IDManifest</summary>
		[EnumTextValue("IDManifest")]
		[ColumnEnum("IDManifest", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdManifest = 2,
		/// <summary>IDTransaksi</summary>
		[EnumTextValue("IDTransaksi")]
		[ColumnEnum("IDTransaksi", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdTransaksi = 3,
		/// <summary>Nama</summary>
		[EnumTextValue("Nama")]
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Nama = 4,
		/// <summary>Alamat_Jemput</summary>
		[EnumTextValue("Alamat_Jemput")]
		[ColumnEnum("Alamat_Jemput", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		AlamatJemput = 5,
		/// <summary>Alamat_Antar</summary>
		[EnumTextValue("Alamat_Antar")]
		[ColumnEnum("Alamat_Antar", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		AlamatAntar = 6,
		/// <summary>No_HP</summary>
		[EnumTextValue("No_HP")]
		[ColumnEnum("No_HP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NoHp = 7,
		/// <summary>Jumlah</summary>
		[EnumTextValue("Jumlah")]
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Jumlah = 8,
		/// <summary>Harga</summary>
		[EnumTextValue("Harga")]
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Harga = 9,
		/// <summary>GajiSupir</summary>
		[EnumTextValue("GajiSupir")]
		[ColumnEnum("GajiSupir", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		GajiSupir = 10,
		/// <summary>Cabang</summary>
		[EnumTextValue("Cabang")]
		[ColumnEnum("Cabang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Cabang = 11,
		/// <summary>Servise</summary>
		[EnumTextValue("Servise")]
		[ColumnEnum("Servise", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Servise = 12,
		/// <summary>HargaService</summary>
		[EnumTextValue("HargaService")]
		[ColumnEnum("HargaService", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		HargaService = 13,
	}//End enum

	#endregion TbManifestDetilColumn
}
