using System;
using System.Data;

namespace TelbeVex.Entities
{
	#region TbJenisPenumpangColumn
	/// <summary>
	/// Enumerates the column names of the <c>TbJenisPenumpang</c> table.
	/// </summary>
	[Serializable]
	public enum TbJenisPenumpangColumn
	{
		/// <summary>Jenis</summary>
		[EnumTextValue("Jenis")]
		[ColumnEnum("Jenis", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Jenis = 1,
		/// <summary>Persentase</summary>
		[EnumTextValue("Persentase")]
		[ColumnEnum("Persentase", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Persentase = 2,
	}//End enum

	#endregion TbJenisPenumpangColumn
}
