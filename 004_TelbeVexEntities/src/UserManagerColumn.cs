/*
 * Declares the UserManagerEventHandler delegate and the UserManagerColumn enum that names the
 * columns it reports on. Each enum member carries a ColumnEnum attribute holding a column name, a
 * CLR type, a DbType, three flags and a length, and an EnumTextValue attribute holding the same
 * name as its text. The delegate's UserManagerEventArgs pairs one of these members with an
 * optional value, so a handler learns which column an event concerns by reading e.Column. The enum
 * numbers run from 1 to 52 without gaps: AdminType takes 1 and the 51 SafeName members follow it.
 */
using System;
using System.Data;
using System.Data.Common;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities {
    #region Delegates
    /// <summary>
    /// Follows the usual (sender, e) event pattern, so handlers read the column and value from e
    /// rather than from extra parameters.
    /// </summary>
    public delegate void UserManagerEventHandler(object sender, UserManagerEventArgs e);
    #endregion

    #region UserManagerColumn Enum
    /// <summary>
    /// The numeric values are not the same as the text values: SafeName7 is 8 while its text value
    /// is "7". Code that converts between the two must therefore go through the attributes or the
    /// member names, not through the number. For example, (UserManagerColumn)1 is AdminType, not
    /// SafeName1.
    /// </summary>
    [Serializable()]
    public enum UserManagerColumn {
        /// <summary>
        /// AdminType is the only member whose three flags are true, false, false and whose length
        /// is 50. Every SafeName member instead carries false, false, true and a length of 5.
        /// UserBase caps its own AdminType property at 10 characters; that limit comes from its
        /// validation rules, not from this attribute.
        /// </summary>
        [ColumnEnum("Admin Type", typeof(String), DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("Admin Type")]
        AdminType = 1,

        /// <summary>
        /// Each SafeName member repeats this pattern with only the number changed: SafeNameN has
        /// the value N + 1, and both its column name and its text value are "N". The type is
        /// String, the DbType is AnsiString and the length is 5.
        /// </summary>
        [ColumnEnum("1", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("1")]
        SafeName1 = 2,

        [ColumnEnum("2", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("2")]
        SafeName2 = 3,

        [ColumnEnum("3", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("3")]
        SafeName3 = 4,

        [ColumnEnum("4", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("4")]
        SafeName4 = 5,

        [ColumnEnum("5", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("5")]
        SafeName5 = 6,

        [ColumnEnum("6", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("6")]
        SafeName6 = 7,

        [ColumnEnum("7", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("7")]
        SafeName7 = 8,

        [ColumnEnum("8", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("8")]
        SafeName8 = 9,

        [ColumnEnum("9", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("9")]
        SafeName9 = 10,

        /// <summary>
        /// From SafeName10 onward the text value has two digits, so text ordering and numeric
        /// ordering of these members no longer agree. "10" sorts before "2" as text, while
        /// SafeName10 (11) comes after SafeName2 (3) as a number.
        /// </summary>
        [ColumnEnum("10", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("10")]
        SafeName10 = 11,

        [ColumnEnum("11", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("11")]
        SafeName11 = 12,

        [ColumnEnum("12", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("12")]
        SafeName12 = 13,

        [ColumnEnum("13", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("13")]
        SafeName13 = 14,

        [ColumnEnum("14", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("14")]
        SafeName14 = 15,

        [ColumnEnum("15", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("15")]
        SafeName15 = 16,

        [ColumnEnum("16", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("16")]
        SafeName16 = 17,

        [ColumnEnum("17", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("17")]
        SafeName17 = 18,

        [ColumnEnum("18", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("18")]
        SafeName18 = 19,

        [ColumnEnum("19", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("19")]
        SafeName19 = 20,

        [ColumnEnum("20", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("20")]
        SafeName20 = 21,

        [ColumnEnum("21", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("21")]
        SafeName21 = 22,

        [ColumnEnum("22", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("22")]
        SafeName22 = 23,

        [ColumnEnum("23", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("23")]
        SafeName23 = 24,

        [ColumnEnum("24", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("24")]
        SafeName24 = 25,

        [ColumnEnum("25", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("25")]
        SafeName25 = 26,

        [ColumnEnum("26", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("26")]
        SafeName26 = 27,

        [ColumnEnum("27", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("27")]
        SafeName27 = 28,

        [ColumnEnum("28", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("28")]
        SafeName28 = 29,

        [ColumnEnum("29", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("29")]
        SafeName29 = 30,

        [ColumnEnum("30", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("30")]
        SafeName30 = 31,

        [ColumnEnum("31", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("31")]
        SafeName31 = 32,

        [ColumnEnum("32", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("32")]
        SafeName32 = 33,

        [ColumnEnum("33", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("33")]
        SafeName33 = 34,

        [ColumnEnum("34", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("34")]
        SafeName34 = 35,

        [ColumnEnum("35", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("35")]
        SafeName35 = 36,

        [ColumnEnum("36", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("36")]
        SafeName36 = 37,

        [ColumnEnum("37", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("37")]
        SafeName37 = 38,

        [ColumnEnum("38", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("38")]
        SafeName38 = 39,

        [ColumnEnum("39", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("39")]
        SafeName39 = 40,

        [ColumnEnum("40", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("40")]
        SafeName40 = 41,

        /// <summary>
        /// A new member inserted anywhere before the end would shift the numbers of the members
        /// after it. Any stored or serialized numeric value would then read back as a different
        /// column. Adding after SafeName51 keeps every existing number unchanged.
        /// </summary>
        [ColumnEnum("41", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("41")]
        SafeName41 = 42,

        [ColumnEnum("42", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("42")]
        SafeName42 = 43,

        [ColumnEnum("43", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("43")]
        SafeName43 = 44,

        [ColumnEnum("44", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("44")]
        SafeName44 = 45,

        [ColumnEnum("45", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("45")]
        SafeName45 = 46,

        [ColumnEnum("46", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("46")]
        SafeName46 = 47,

        [ColumnEnum("47", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("47")]
        SafeName47 = 48,

        [ColumnEnum("48", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("48")]
        SafeName48 = 49,

        [ColumnEnum("49", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("49")]
        SafeName49 = 50,

        [ColumnEnum("50", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("50")]
        SafeName50 = 51,

        /// <summary>
        /// SafeName51 is the last member, with the value 52 and the text "51". Its attributes are
        /// the same as those of the members above it apart from the number.
        /// </summary>
        [ColumnEnum("51", typeof(String), DbType.AnsiString, false, false, true, 5)]
        [EnumTextValue("51")]
        SafeName51 = 52
    }
    #endregion

}
