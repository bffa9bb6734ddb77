/*
 * Enumerates the seven ProfilPerusahaan columns, numbered 1 to 7, each tagged with ColumnEnum and
 * EnumTextValue; 0 is no named member.
 */
using System;
using System.Data;

namespace TelbeVex.Entities
{
	[Serializable]
	public enum ProfilPerusahaanColumn
	{	
		/// <summary>
		/// NamaPerusahaan is the only member whose first ColumnEnum flag is true and last flag
		/// false, the reverse of all the others, and it is the property IProfilPerusahaan pairs
		/// with an Original counterpart.
		/// </summary>
		[ColumnEnum("Nama Perusahaan", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 25)]
		[EnumTextValue("Nama Perusahaan")]
		NamaPerusahaan = 1,
			
		[ColumnEnum("Alamat Perusahaan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		[EnumTextValue("Alamat Perusahaan")]
		AlamatPerusahaan = 2,
			
		[ColumnEnum("No Telpon", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 15)]
		[EnumTextValue("No Telpon")]
		NoTelpon = 3,
			
		[ColumnEnum("No Fax", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 15)]
		[EnumTextValue("No Fax")]
		NoFax = 4,
			
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 25)]
		[EnumTextValue("Email")]
		Email = 5,
			
		[ColumnEnum("Website", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		[EnumTextValue("Website")]
		Website = 6,
			
		/// <summary>
		/// Logo alone uses DbType.Binary and passes no trailing integer argument.
		/// </summary>
		[ColumnEnum("Logo", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
		[EnumTextValue("Logo")]
		Logo = 7
	}
}
