/*
 * Lists the three TbAgen columns, 1 to 3; only IdAgen has its first flag true, and its text
 * "IDAgen" differs in case from the member name.
 */
using System;
using System.Data;

namespace TelbeVex.Entities
{
	[Serializable]
	public enum TbAgenColumn
	{	
		[ColumnEnum("IDAgen", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDAgen")]
		IdAgen = 1,
			
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 2,
			
		[ColumnEnum("Kota", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kota")]
		Kota = 3
	}
}
