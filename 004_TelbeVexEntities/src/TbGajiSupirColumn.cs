using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbGajiSupirColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbGajiSupir</c> table.
	/// </summary>
	[Serializable]
	public enum TbGajiSupirColumn
	{
		/// <summary>IDTRX</summary>
		[EnumTextValue("IDTRX")]
		[ColumnEnum("IDTRX", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Idtrx = 1,
		/// <summary>tgl</summary>
		[EnumTextValue("tgl")]
		[ColumnEnum("tgl", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tgl = 2,
		/// <summary>IDSopir</summary>
		[EnumTextValue("IDSopir")]
		[ColumnEnum("IDSopir", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdSopir = 3,
		/// <summary>Nama</summary>
		[EnumTextValue("Nama")]
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Nama = 4,
		/// <summary>D</summary>
		[EnumTextValue("D")]
		[ColumnEnum("D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		D = 5,
		/// <summary>K</summary>
		[EnumTextValue("K")]
		[ColumnEnum("K", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		K = 6,
		/// <summary>Refrensi</summary>
		[EnumTextValue("Refrensi")]
		[ColumnEnum("Refrensi", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		Refrensi = 7,
	}//End enum

	#endregion TbGajiSupirColumn
}
