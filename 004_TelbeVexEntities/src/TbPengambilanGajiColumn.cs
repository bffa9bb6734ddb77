using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbPengambilanGajiColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbPengambilanGaji</c> table.
	/// </summary>
	[Serializable]
	public enum TbPengambilanGajiColumn
	{
		/// <summary>IDPembayaranGaji</summary>
		[EnumTextValue("IDPembayaranGaji")]
		[ColumnEnum("IDPembayaranGaji", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdPembayaranGaji = 1,
		/// <summary>Tanggal</summary>
		[EnumTextValue("Tanggal")]
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tanggal = 2,
		/// <summary>IDSopir</summary>
		[EnumTextValue("IDSopir")]
		[ColumnEnum("IDSopir", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdSopir = 3,
		/// <summary>NamaUser</summary>
		[EnumTextValue("NamaUser")]
		[ColumnEnum("NamaUser", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NamaUser = 4,
		/// <summary>TotalGaji</summary>
		[EnumTextValue("TotalGaji")]
		[ColumnEnum("TotalGaji", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		TotalGaji = 5,
	}//End enum

	#endregion TbPengambilanGajiColumn
}
