/*
 * Holds a set of column metadata as an attribute: a name, a CLR type, a DbType, primary-key,
 * identity and null-allowed flags, and a length. The six-argument constructor chains to the
 * seven-argument one, and every property is a plain read-write wrapper over its field, so values
 * can be changed after construction.
 */
using System;
using System.Data;

namespace TelbeVex.Entities {
    public sealed class ColumnEnumAttribute : Attribute {

        // Member Variables
        private string name;
        private Type systemType;
        private DbType dbType;
        private bool isPrimaryKey;
        private bool isIdentity;
        private bool allowDbNull;
        /// <summary>
        /// Stays at -1 when the six-argument constructor is used.
        /// </summary>
        private int length;

        // Constructors
        public ColumnEnumAttribute(string name, Type systemType, DbType dbType,
            bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length) {

            // Assigns through the property setters rather than the fields, so any logic later
            // added to a setter also runs here.
            Name = name;
            SystemType = systemType;
            DbType = dbType;
            IsPrimaryKey = isPrimaryKey;
            IsIdentity = isIdentity;
            AllowDbNull = allowDbNull;
            Length = length;
        }

        /// <summary>
        /// Passes -1 as the length to the full constructor.
        /// </summary>
        public ColumnEnumAttribute(string name, Type systemType, DbType dbType,
            bool isPrimaryKey, bool isIdentity, bool allowDbNull) :
            this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1) {
        }

        // Properties

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public Type SystemType {
            get { return systemType; }
            set { systemType = value; }
        }

        public DbType DbType {
            get { return dbType; }
            set { dbType = value; }
        }

        public bool IsPrimaryKey {
            get { return isPrimaryKey; }
            set { isPrimaryKey = value; }
        }

        public bool IsIdentity {
            get { return isIdentity; }
            set { isIdentity = value; }
        }

        public bool AllowDbNull {
            get { return allowDbNull; }
            set { allowDbNull = value; }
        }

        /// <summary>
        /// No range check: -1, zero or any other int is stored exactly as given.
        /// </summary>
        public int Length {
            get { return length; }
            set { length = value; }
        }
    }
}
