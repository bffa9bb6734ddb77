using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbBiayaPerawatanArmadaColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbBiayaPerawatanArmada</c> table.
	/// </summary>
	[Serializable]
	public enum TbBiayaPerawatanArmadaColumn
	{
		/// <summary>IDtrx</summary>
		[EnumTextValue("IDtrx")]
		[ColumnEnum("IDtrx", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Idtrx = 1,
		/// <summary>PlatNomer</summary>
		[EnumTextValue("PlatNomer")]
		[ColumnEnum("PlatNomer", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		PlatNomer = 2,
		/// <summary>Tgl_trx</summary>
		[EnumTextValue("Tgl_trx")]
		[ColumnEnum("Tgl_trx", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		TglTrx = 3,
		/// <summary>Keterangan</summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 250)]
		Keterangan = 4,
		/// <summary>Nominal</summary>
		[EnumTextValue("Nominal")]
		[ColumnEnum("Nominal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Nominal = 5,
		/// <summary>Penerima</summary>
		[EnumTextValue("Penerima")]
		[ColumnEnum("Penerima", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Penerima = 6,
	}//End enum

	#endregion TbBiayaPerawatanArmadaColumn
}
