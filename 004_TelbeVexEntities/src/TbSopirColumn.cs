/*
 * Describes the driver table's seven columns for mapping, each with its column name, CLR type and
 * DbType in ColumnEnum and the same name in EnumTextValue. IdSopir alone sets the first flag true
 * and the third false. Every string column carries 50.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbSopirEventHandler(object sender, TbSopirEventArgs e);
    #endregion

    #region TbSopirColumn Enum
    [Serializable()]
    public enum TbSopirColumn {
        [ColumnEnum("IDSopir", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDSopir")]
        IdSopir = 1,

        [ColumnEnum("Nama", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Nama")]
        Nama = 2,

        [ColumnEnum("Alamat", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Alamat")]
        Alamat = 3,

        [ColumnEnum("tpt_lahir", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("tpt_lahir")]
        TptLahir = 4,

        [ColumnEnum("Tgl_lahir", typeof(DateTime), DbType.DateTime, false, false, true)]
        [EnumTextValue("Tgl_lahir")]
        TglLahir = 5,

        [ColumnEnum("NoHP", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NoHP")]
        NoHp = 6,

        /// <summary>
        /// Foto is the only binary column and, like the DateTime column, has no trailing integer.
        /// </summary>
        [ColumnEnum("Foto", typeof(Byte[]), DbType.Binary, false, false, true)]
        [EnumTextValue("Foto")]
        Foto = 7
    }
    #endregion

}
