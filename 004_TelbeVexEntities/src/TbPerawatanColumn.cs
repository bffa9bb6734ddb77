/*
 * Describes the maintenance table's columns for mapping: each member gives its column name, CLR
 * type and DbType through ColumnEnum, and the same name again through EnumTextValue. That text can
 * differ from the member name, as tgl_trx does for TglTrx. Only IdTrx sets the first flag true and
 * the third false, and members run from 1 to 6.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbPerawatanEventHandler(object sender, TbPerawatanEventArgs e);
    #endregion

    #region TbPerawatanColumn Enum
    [Serializable()]
    public enum TbPerawatanColumn {
        [ColumnEnum("IDTrx", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDTrx")]
        IdTrx = 1,

        [ColumnEnum("tgl_trx", typeof(DateTime), DbType.DateTime, false, false, true)]
        [EnumTextValue("tgl_trx")]
        TglTrx = 2,

        [ColumnEnum("PlatNomer", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("PlatNomer")]
        PlatNomer = 3,

        [ColumnEnum("nominal", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("nominal")]
        Nominal = 4,

        /// <summary>
        /// Keteranga has no trailing integer, unlike the other string columns here.
        /// </summary>
        [ColumnEnum("keteranga", typeof(String), DbType.AnsiString, false, false, true)]
        [EnumTextValue("keteranga")]
        Keteranga = 5,

        [ColumnEnum("Penerima", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Penerima")]
        Penerima = 6
    }
    #endregion

}
