/*
 * Lists the table's nine columns as enum members numbered 1 to 9 in column order, each tagged with
 * column name, .NET type, DbType, three flags and, for text, a length. A TbUangSakuEventArgs built
 * for a handler of this delegate names one of these members and may carry a value.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbUangSakuEventHandler(object sender, TbUangSakuEventArgs e);
    #endregion

    #region TbUangSakuColumn Enum
    [Serializable()]
    public enum TbUangSakuColumn {
        /// <summary>
        /// IDUangsaku alone has the first flag true and the third false. TbUangSakuKey wraps it and
        /// reads it from a dictionary entry named "IdUangsaku".
        /// </summary>
        [ColumnEnum("IDUangsaku", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDUangsaku")]
        IdUangsaku = 1,

        /// <summary>
        /// IDSopir matches the name of the value TbSopirKey wraps, but here it carries the non-key
        /// flag pattern.
        /// </summary>
        [ColumnEnum("IDSopir", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("IDSopir")]
        IdSopir = 2,

        [ColumnEnum("NamaSupir", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NamaSupir")]
        NamaSupir = 3,

        [ColumnEnum("PlatNomer", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("PlatNomer")]
        PlatNomer = 4,

        [ColumnEnum("tgl_trx", typeof(DateTime), DbType.DateTime, false, false, true)]
        [EnumTextValue("tgl_trx")]
        TglTrx = 5,

        [ColumnEnum("Nominal", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Nominal")]
        Nominal = 6,

        /// <summary>
        /// The two passenger counts are the only Int32 columns and carry no length.
        /// </summary>
        [ColumnEnum("Jml_penumpang_B", typeof(Int32), DbType.Int32, false, false, true)]
        [EnumTextValue("Jml_penumpang_B")]
        JmlPenumpangB = 7,

        [ColumnEnum("Jml_penumpang_p", typeof(Int32), DbType.Int32, false, false, true)]
        [EnumTextValue("Jml_penumpang_p")]
        JmlPenumpangP = 8,

        [ColumnEnum("rincian", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("rincian")]
        Rincian = 9
    }
    #endregion

}
