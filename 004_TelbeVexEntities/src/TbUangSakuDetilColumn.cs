/*
 * Lists the table's sixteen columns as enum members numbered 1 to 16 in column order, each tagged
 * with column name, .NET type, DbType, three flags and, for text, a length. The delegate fits
 * handlers taking an object and a TbUangSakuDetilEventArgs.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbUangSakuDetilEventHandler(object sender, TbUangSakuDetilEventArgs e);
    #endregion

    #region TbUangSakuDetilColumn Enum
    [Serializable()]
    public enum TbUangSakuDetilColumn {
        /// <summary>
        /// IDTRX alone has the first flag true and the third false, the same pattern IDUangsaku has
        /// in TbUangSakuColumn. The member is spelled Idtrx, while EnumTextValue keeps the database
        /// spelling.
        /// </summary>
        [ColumnEnum("IDTRX", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDTRX")]
        Idtrx = 1,

        /// <summary>
        /// This column has the same name, type and length as TbUangSakuColumn.IdUangsaku, but here
        /// it carries the non-key flags.
        /// </summary>
        [ColumnEnum("IDUangsaku", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("IDUangsaku")]
        IdUangsaku = 2,

        /// <summary>
        /// Members 3 through 14 are all Decimal with no length argument, so no size limit is
        /// recorded for them here.
        /// </summary>
        [ColumnEnum("PN", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("PN")]
        Pn = 3,

        [ColumnEnum("Makan", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Makan")]
        Makan = 4,

        [ColumnEnum("AirMineral", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("AirMineral")]
        AirMineral = 5,

        [ColumnEnum("UM_Supir", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("UM_Supir")]
        UmSupir = 6,

        [ColumnEnum("Tol", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Tol")]
        Tol = 7,

        [ColumnEnum("Parkir_Bandara", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Parkir_Bandara")]
        ParkirBandara = 8,

        [ColumnEnum("BBM", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("BBM")]
        Bbm = 9,

        [ColumnEnum("Parkir_RM", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Parkir_RM")]
        ParkirRm = 10,

        [ColumnEnum("Parkir_Pelabuhan", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Parkir_Pelabuhan")]
        ParkirPelabuhan = 11,

        [ColumnEnum("Lain", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Lain")]
        Lain = 12,

        [ColumnEnum("GajiSupir", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("GajiSupir")]
        GajiSupir = 13,

        [ColumnEnum("GajiAsisten", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("GajiAsisten")]
        GajiAsisten = 14,

        /// <summary>
        /// KodeAsisten and Keterangan are the only text columns besides the two ids, each capped at
        /// 50.
        /// </summary>
        [ColumnEnum("KodeAsisten", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("KodeAsisten")]
        KodeAsisten = 15,

        [ColumnEnum("Keterangan", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Keterangan")]
        Keterangan = 16
    }
    #endregion

}
