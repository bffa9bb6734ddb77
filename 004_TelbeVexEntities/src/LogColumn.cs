/*
 * Enumerates the four Log columns, numbered 1 to 4, each tagged with ColumnEnum and EnumTextValue;
 * 0 is no named member, so default(LogColumn) matches no column.
 */
using System;
using System.Data;

namespace TelbeVex.Entities
{
	[Serializable]
	public enum LogColumn
	{	
		[ColumnEnum("No", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("No")]
		No = 1,
			
		/// <summary>
		/// LogComparer passes the member name from ToString, "UserName", not this spaced attribute
		/// text.
		/// </summary>
		[ColumnEnum("User Name", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]
		[EnumTextValue("User Name")]
		UserName = 2,
			
		[ColumnEnum("Tanggal Login", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Tanggal Login")]
		TanggalLogin = 3,
			
		[ColumnEnum("Tanggal Logout", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Tanggal Logout")]
		TanggalLogout = 4
	}
}
