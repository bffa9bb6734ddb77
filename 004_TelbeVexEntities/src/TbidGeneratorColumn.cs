/*
 * Lists TBidGenerator's two columns, NextNo then Table Nama, in the order
 * TbidGeneratorBase.TableColumns returns. Both carry the key flag pattern, matching
 * TbidGeneratorKey. TableNama's 30 equals the StringMaxLength rule there.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    public delegate void TbidGeneratorEventHandler(object sender, TbidGeneratorEventArgs e);
    #endregion

    #region TbidGeneratorColumn Enum
    [Serializable()]
    public enum TbidGeneratorColumn {
        [ColumnEnum("NextNo", typeof(Int32), DbType.Int32, true, false, false)]
        [EnumTextValue("NextNo")]
        NextNo = 1,

        /// <summary>
        /// The column name contains a space that the member name drops, so only EnumTextValue gives
        /// the real name.
        /// </summary>
        [ColumnEnum("Table Nama", typeof(String), DbType.AnsiString, true, false, false, 30)]
        [EnumTextValue("Table Nama")]
        TableNama = 2
    }
    #endregion

}
