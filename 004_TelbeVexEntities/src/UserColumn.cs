/*
 * Describes the user table's eleven columns for mapping, each giving its column name, CLR type and
 * DbType in ColumnEnum and the same name in EnumTextValue. Username alone sets the first flag true
 * and the third false. String columns carry differing trailing integers, for example 25, 10 and
 * 15.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void UserEventHandler(object sender, UserEventArgs e);
    #endregion

    #region UserColumn Enum
    [Serializable()]
    public enum UserColumn {
        [ColumnEnum("Username", typeof(String), DbType.AnsiString, true, false, false, 25)]
        [EnumTextValue("Username")]
        Username = 1,

        /// <summary>
        /// Several column names here contain spaces, so the attribute text, not the member name,
        /// gives the database spelling, as in Admin Type for AdminType.
        /// </summary>
        [ColumnEnum("Admin Type", typeof(String), DbType.AnsiString, false, false, true, 10)]
        [EnumTextValue("Admin Type")]
        AdminType = 2,

        [ColumnEnum("Password", typeof(String), DbType.AnsiString, false, false, true, 25)]
        [EnumTextValue("Password")]
        Password = 3,

        [ColumnEnum("Nama Lengkap", typeof(String), DbType.AnsiString, false, false, true, 25)]
        [EnumTextValue("Nama Lengkap")]
        NamaLengkap = 4,

        [ColumnEnum("Alamat User", typeof(String), DbType.AnsiString, false, false, true, 30)]
        [EnumTextValue("Alamat User")]
        AlamatUser = 5,

        [ColumnEnum("No Telpon", typeof(String), DbType.AnsiString, false, false, true, 15)]
        [EnumTextValue("No Telpon")]
        NoTelpon = 6,

        [ColumnEnum("No HP", typeof(String), DbType.AnsiString, false, false, true, 15)]
        [EnumTextValue("No HP")]
        NoHp = 7,

        [ColumnEnum("Email", typeof(String), DbType.AnsiString, false, false, true, 25)]
        [EnumTextValue("Email")]
        Email = 8,

        /// <summary>
        /// Photo is the only Byte[] column and is the only one without a trailing integer.
        /// </summary>
        [ColumnEnum("Photo", typeof(Byte[]), DbType.Binary, false, false, true)]
        [EnumTextValue("Photo")]
        Photo = 9,

        [ColumnEnum("Agen", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Agen")]
        Agen = 10,

        [ColumnEnum("Nama Agen", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Nama Agen")]
        NamaAgen = 11
    }
    #endregion

}
