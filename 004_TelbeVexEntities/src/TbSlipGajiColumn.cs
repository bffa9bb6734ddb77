/*
 * Describes the pay-slip table's thirteen columns, numbered 1 to 13, for mapping. Each member
 * gives its column name, CLR type and DbType through ColumnEnum, and repeats that name in
 * EnumTextValue. Apart from the three string id and name columns, every column after Tanggal is
 * Decimal with no trailing integer. The string columns carry 50.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbSlipGajiEventHandler(object sender, TbSlipGajiEventArgs e);
    #endregion

    #region TbSlipGajiColumn Enum
    [Serializable()]
    public enum TbSlipGajiColumn {
        /// <summary>
        /// Only this member sets the first flag true and the third false; all others use false,
        /// false, true.
        /// </summary>
        [ColumnEnum("IDTrans", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDTrans")]
        IdTrans = 1,

        [ColumnEnum("Tanggal", typeof(DateTime), DbType.DateTime, false, false, true)]
        [EnumTextValue("Tanggal")]
        Tanggal = 2,

        [ColumnEnum("IDManifest", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("IDManifest")]
        IdManifest = 3,

        [ColumnEnum("IDSupir", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("IDSupir")]
        IdSupir = 4,

        [ColumnEnum("NamaSupir", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NamaSupir")]
        NamaSupir = 5,

        /// <summary>
        /// The attribute text keeps underscores such as PN_Berangkat that the member name
        /// PnBerangkat drops, so the column spelling comes from the attribute and not from the
        /// member.
        /// </summary>
        [ColumnEnum("PN_Berangkat", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("PN_Berangkat")]
        PnBerangkat = 6,

        [ColumnEnum("Gaji", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Gaji")]
        Gaji = 7,

        [ColumnEnum("SimpananWajib", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("SimpananWajib")]
        SimpananWajib = 8,

        [ColumnEnum("PN_Pulang", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("PN_Pulang")]
        PnPulang = 9,

        [ColumnEnum("GajiPulang", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("GajiPulang")]
        GajiPulang = 10,

        [ColumnEnum("Bon", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Bon")]
        Bon = 11,

        [ColumnEnum("Makanpulsa", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Makanpulsa")]
        Makanpulsa = 12,

        [ColumnEnum("Paket", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Paket")]
        Paket = 13
    }
    #endregion

}
