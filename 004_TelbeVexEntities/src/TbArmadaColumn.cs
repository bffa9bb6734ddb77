using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbArmadaColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbArmada</c> table.
	/// </summary>
	[Serializable]
	public enum TbArmadaColumn
	{
		/// <summary>PlatNomer</summary>
		[EnumTextValue("PlatNomer")]
		[ColumnEnum("PlatNomer", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		PlatNomer = 1,
		/// <summary>Jumlah_Penumpang</summary>
		[EnumTextValue("Jumlah_Penumpang")]
		[ColumnEnum("Jumlah_Penumpang", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		JumlahPenumpang = 2,
		/// <summary>Keterangan</summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		Keterangan = 3,
		/// <summary>Kernet</summary>
		[EnumTextValue("Kernet")]
		[ColumnEnum("Kernet", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 10)]
		Kernet = 4,
		/// <summary>Berangkat</summary>
		[EnumTextValue("Berangkat")]
		[ColumnEnum("Berangkat", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Berangkat = 5,
		/// <summary>Pulang</summary>
		[EnumTextValue("Pulang")]
		[ColumnEnum("Pulang", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Pulang = 6,
		/// <summary>Cartert</summary>
		[EnumTextValue("Cartert")]
		[ColumnEnum("Cartert", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Cartert = 7,
	}//End enum

	#endregion TbArmadaColumn
}
