using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbManifestColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbManifest</c> table.
	/// </summary>
	[Serializable]
	public enum TbManifestColumn
	{
		/// <summary>IDManifest</summary>
		[EnumTextValue("IDManifest")]
		[ColumnEnum("IDManifest", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdManifest = 1,
		/// <summary>Platnomer</summary>
		[EnumTextValue("Platnomer")]
		[ColumnEnum("Platnomer", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Platnomer = 2,
		/// <summary>tgl_berangkat</summary>
		[EnumTextValue("tgl_berangkat")]
		[ColumnEnum("tgl_berangkat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		TglBerangkat = 3,
		/// <summary>JmlPenumpang</summary>
		[EnumTextValue("JmlPenumpang")]
		[ColumnEnum("JmlPenumpang", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		JmlPenumpang = 4,
		/// <summary>MaxPenumpang</summary>
		[EnumTextValue("MaxPenumpang")]
		[ColumnEnum("MaxPenumpang", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		MaxPenumpang = 5,
		/// <summary>Supir</summary>
		[EnumTextValue("Supir")]
		[ColumnEnum("Supir", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Supir = 6,
		/// <summary>Kernet</summary>
		[EnumTextValue("Kernet")]
		[ColumnEnum("Kernet", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Kernet = 7,
		/// <summary>Total</summary>
		[EnumTextValue("Total")]
		[ColumnEnum("Total", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Total = 8,
		/// <summary>Jenis</summary>
		[EnumTextValue("Jenis")]
		[ColumnEnum("Jenis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Jenis = 9,
		/// <summary>BBM</summary>
		[EnumTextValue("BBM")]
		[ColumnEnum("BBM", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Bbm = 10,
		/// <summary>Jalur</summary>
		[EnumTextValue("Jalur")]
		[ColumnEnum("Jalur", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Jalur = 11,
	}//End enum

	#endregion TbManifestColumn
}
