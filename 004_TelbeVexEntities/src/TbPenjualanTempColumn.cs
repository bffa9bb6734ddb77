/*
 * Lists a table's columns as enum members, each tagged with its database column name, .NET type,
 * DbType, three flags and, for text columns, a maximum length. Member values run from 1 in column
 * order, so a value also gives the column's position. The delegate fits any method taking an
 * object and a TbPenjualanTempEventArgs. The first flag is true and the third false only on
 * IDTransaksi. In the other column files here, that same pattern marks the column their key class
 * wraps.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbPenjualanTempEventHandler(object sender, TbPenjualanTempEventArgs e);
    #endregion

    #region TbPenjualanTempColumn Enum
    [Serializable()]
    public enum TbPenjualanTempColumn {
        /// <summary>
        /// IDTransaksi is text of at most 50 characters; DbType.AnsiString maps it to a non-Unicode
        /// string type.
        /// </summary>
        [ColumnEnum("IDTransaksi", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDTransaksi")]
        IdTransaksi = 1,

        /// <summary>
        /// DateTime and Decimal columns pass no trailing size argument, so only text columns carry
        /// a length.
        /// </summary>
        [ColumnEnum("tgl", typeof(DateTime), DbType.DateTime, false, false, true)]
        [EnumTextValue("tgl")]
        Tgl = 2,

        [ColumnEnum("tgl_Berangkat", typeof(DateTime), DbType.DateTime, false, false, true)]
        [EnumTextValue("tgl_Berangkat")]
        TglBerangkat = 3,

        [ColumnEnum("Nama_Penumpang", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Nama_Penumpang")]
        NamaPenumpang = 4,

        [ColumnEnum("NoHP", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NoHP")]
        NoHp = 5,

        [ColumnEnum("Alamat", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Alamat")]
        Alamat = 6,

        /// <summary>
        /// AlamatJemput and AlamatAntar are the only text columns here sized at 1000; every other
        /// text column stops at 50.
        /// </summary>
        [ColumnEnum("AlamatJemput", typeof(String), DbType.AnsiString, false, false, true, 1000)]
        [EnumTextValue("AlamatJemput")]
        AlamatJemput = 7,

        [ColumnEnum("AlamatAntar", typeof(String), DbType.AnsiString, false, false, true, 1000)]
        [EnumTextValue("AlamatAntar")]
        AlamatAntar = 8,

        [ColumnEnum("Tujuan", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Tujuan")]
        Tujuan = 9,

        [ColumnEnum("Jumlah", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Jumlah")]
        Jumlah = 10,

        [ColumnEnum("Hargasatuan", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Hargasatuan")]
        Hargasatuan = 11,

        /// <summary>
        /// The member Total differs from the column name total only in case; EnumTextValue keeps
        /// the exact database spelling, and the same holds for Tgl, Potongan and Hargasatuan.
        /// </summary>
        [ColumnEnum("total", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("total")]
        Total = 12,

        [ColumnEnum("potongan", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("potongan")]
        Potongan = 13,

        [ColumnEnum("Grandtotal", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Grandtotal")]
        Grandtotal = 14,

        [ColumnEnum("Jenis", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Jenis")]
        Jenis = 15,

        [ColumnEnum("Tagihan", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("Tagihan")]
        Tagihan = 16,

        [ColumnEnum("GajiSupir", typeof(Decimal), DbType.Decimal, false, false, true)]
        [EnumTextValue("GajiSupir")]
        GajiSupir = 17,

        [ColumnEnum("Refrensi", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Refrensi")]
        Refrensi = 18,

        /// <summary>
        /// Dari closes the enum at 19, so a column added after it takes 20 to keep values in column
        /// order.
        /// </summary>
        [ColumnEnum("Dari", typeof(String), DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Dari")]
        Dari = 19
    }
    #endregion

}
