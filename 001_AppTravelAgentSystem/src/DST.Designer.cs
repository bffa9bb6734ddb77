#pragma warning disable 1591

namespace App_TravelAgentSystem {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DST")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DST : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBPaketRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshargaNull() {
                return this.IsNull(this.tableTBPaket.hargaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethargaNull() {
                this[this.tableTBPaket.hargaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjumlahNull() {
                return this.IsNull(this.tableTBPaket.jumlahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjumlahNull() {
                this[this.tableTBPaket.jumlahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKomisiNull() {
                return this.IsNull(this.tableTBPaket.KomisiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKomisiNull() {
                this[this.tableTBPaket.KomisiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBCarterRow : global::System.Data.DataRow {
            
            private TBCarterDataTable tableTBCarter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBCarterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBCarter = ((TBCarterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgltrx {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBCarter.tgltrxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgltrx\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.tgltrxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uraian {
                get {
                    try {
                        return ((string)(this[this.tableTBCarter.uraianColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uraian\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.uraianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string armada {
                get {
                    try {
                        return ((string)(this[this.tableTBCarter.armadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'armada\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.armadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal harga {
                get {
                    try {
                        return ((decimal)(this[this.tableTBCarter.hargaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'harga\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.hargaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal komisipersen {
                get {
                    try {
                        return ((decimal)(this[this.tableTBCarter.komisipersenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'komisipersen\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.komisipersenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal komisirp {
                get {
                    try {
                        return ((decimal)(this[this.tableTBCarter.komisirpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'komisirp\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.komisirpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal jumlah {
                get {
                    try {
                        return ((decimal)(this[this.tableTBCarter.jumlahColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'jumlah\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.jumlahColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ket {
                get {
                    try {
                        return ((string)(this[this.tableTBCarter.ketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ket\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.ketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tglbayar {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBCarter.tglbayarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tglbayar\' in table \'TBCarter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBCarter.tglbayarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstgltrxNull() {
                return this.IsNull(this.tableTBCarter.tgltrxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettgltrxNull() {
                this[this.tableTBCarter.tgltrxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuraianNull() {
                return this.IsNull(this.tableTBCarter.uraianColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeturaianNull() {
                this[this.tableTBCarter.uraianColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsarmadaNull() {
                return this.IsNull(this.tableTBCarter.armadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetarmadaNull() {
                this[this.tableTBCarter.armadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshargaNull() {
                return this.IsNull(this.tableTBCarter.hargaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethargaNull() {
                this[this.tableTBCarter.hargaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskomisipersenNull() {
                return this.IsNull(this.tableTBCarter.komisipersenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkomisipersenNull() {
                this[this.tableTBCarter.komisipersenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskomisirpNull() {
                return this.IsNull(this.tableTBCarter.komisirpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkomisirpNull() {
                this[this.tableTBCarter.komisirpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjumlahNull() {
                return this.IsNull(this.tableTBCarter.jumlahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjumlahNull() {
                this[this.tableTBCarter.jumlahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsketNull() {
                return this.IsNull(this.tableTBCarter.ketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetketNull() {
                this[this.tableTBCarter.ketColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstglbayarNull() {
                return this.IsNull(this.tableTBCarter.tglbayarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettglbayarNull() {
                this[this.tableTBCarter.tglbayarColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBUangSakuRow : global::System.Data.DataRow {
            
            private TBUangSakuDataTable tableTBUangSaku;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBUangSakuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBUangSaku = ((TBUangSakuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgl_trx {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBUangSaku.tgl_trxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgl_trx\' in table \'TBUangSaku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangSaku.tgl_trxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlatNomer {
                get {
                    try {
                        return ((string)(this[this.tableTBUangSaku.PlatNomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlatNomer\' in table \'TBUangSaku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangSaku.PlatNomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDSopir {
                get {
                    try {
                        return ((string)(this[this.tableTBUangSaku.IDSopirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDSopir\' in table \'TBUangSaku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangSaku.IDSopirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NamaSupir {
                get {
                    try {
                        return ((string)(this[this.tableTBUangSaku.NamaSupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NamaSupir\' in table \'TBUangSaku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangSaku.NamaSupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Jml_penumpang_B {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangSaku.Jml_penumpang_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jml_penumpang_B\' in table \'TBUangSaku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangSaku.Jml_penumpang_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Nominal {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangSaku.NominalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nominal\' in table \'TBUangSaku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangSaku.NominalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istgl_trxNull() {
                return this.IsNull(this.tableTBUangSaku.tgl_trxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settgl_trxNull() {
                this[this.tableTBUangSaku.tgl_trxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatNomerNull() {
                return this.IsNull(this.tableTBUangSaku.PlatNomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatNomerNull() {
                this[this.tableTBUangSaku.PlatNomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDSopirNull() {
                return this.IsNull(this.tableTBUangSaku.IDSopirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDSopirNull() {
                this[this.tableTBUangSaku.IDSopirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNamaSupirNull() {
                return this.IsNull(this.tableTBUangSaku.NamaSupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNamaSupirNull() {
                this[this.tableTBUangSaku.NamaSupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJml_penumpang_BNull() {
                return this.IsNull(this.tableTBUangSaku.Jml_penumpang_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJml_penumpang_BNull() {
                this[this.tableTBUangSaku.Jml_penumpang_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNominalNull() {
                return this.IsNull(this.tableTBUangSaku.NominalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNominalNull() {
                this[this.tableTBUangSaku.NominalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBUangsakuDetilRow : global::System.Data.DataRow {
            
            private TBUangsakuDetilDataTable tableTBUangsakuDetil;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBUangsakuDetilRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBUangsakuDetil = ((TBUangsakuDetilDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgl_trx {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBUangsakuDetil.tgl_trxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgl_trx\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.tgl_trxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlatNomer {
                get {
                    try {
                        return ((string)(this[this.tableTBUangsakuDetil.PlatNomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlatNomer\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.PlatNomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Jml_penumpang_B {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.Jml_penumpang_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jml_penumpang_B\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.Jml_penumpang_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Jml_penumpang_p {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.Jml_penumpang_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jml_penumpang_p\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.Jml_penumpang_pColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Makan {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.MakanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Makan\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.MakanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AirMineral {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.AirMineralColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AirMineral\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.AirMineralColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UM_Supir {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.UM_SupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UM_Supir\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.UM_SupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Tol {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.TolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tol\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.TolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Parkir_Bandara {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.Parkir_BandaraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parkir_Bandara\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.Parkir_BandaraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BBM {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.BBMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BBM\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.BBMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Parkir_RM {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.Parkir_RMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parkir_RM\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.Parkir_RMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Parkir_Pelabuhan {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.Parkir_PelabuhanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parkir_Pelabuhan\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.Parkir_PelabuhanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Lain {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.LainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lain\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.LainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GajiSupir {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.GajiSupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GajiSupir\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.GajiSupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GajiAsisten {
                get {
                    try {
                        return ((decimal)(this[this.tableTBUangsakuDetil.GajiAsistenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GajiAsisten\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.GajiAsistenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBUangsakuDetil.KeteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Keterangan\' in table \'TBUangsakuDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBUangsakuDetil.KeteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istgl_trxNull() {
                return this.IsNull(this.tableTBUangsakuDetil.tgl_trxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settgl_trxNull() {
                this[this.tableTBUangsakuDetil.tgl_trxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatNomerNull() {
                return this.IsNull(this.tableTBUangsakuDetil.PlatNomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatNomerNull() {
                this[this.tableTBUangsakuDetil.PlatNomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJml_penumpang_BNull() {
                return this.IsNull(this.tableTBUangsakuDetil.Jml_penumpang_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJml_penumpang_BNull() {
                this[this.tableTBUangsakuDetil.Jml_penumpang_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJml_penumpang_pNull() {
                return this.IsNull(this.tableTBUangsakuDetil.Jml_penumpang_pColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJml_penumpang_pNull() {
                this[this.tableTBUangsakuDetil.Jml_penumpang_pColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMakanNull() {
                return this.IsNull(this.tableTBUangsakuDetil.MakanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMakanNull() {
                this[this.tableTBUangsakuDetil.MakanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAirMineralNull() {
                return this.IsNull(this.tableTBUangsakuDetil.AirMineralColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAirMineralNull() {
                this[this.tableTBUangsakuDetil.AirMineralColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUM_SupirNull() {
                return this.IsNull(this.tableTBUangsakuDetil.UM_SupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUM_SupirNull() {
                this[this.tableTBUangsakuDetil.UM_SupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTolNull() {
                return this.IsNull(this.tableTBUangsakuDetil.TolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTolNull() {
                this[this.tableTBUangsakuDetil.TolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParkir_BandaraNull() {
                return this.IsNull(this.tableTBUangsakuDetil.Parkir_BandaraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParkir_BandaraNull() {
                this[this.tableTBUangsakuDetil.Parkir_BandaraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBBMNull() {
                return this.IsNull(this.tableTBUangsakuDetil.BBMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBBMNull() {
                this[this.tableTBUangsakuDetil.BBMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParkir_RMNull() {
                return this.IsNull(this.tableTBUangsakuDetil.Parkir_RMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParkir_RMNull() {
                this[this.tableTBUangsakuDetil.Parkir_RMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParkir_PelabuhanNull() {
                return this.IsNull(this.tableTBUangsakuDetil.Parkir_PelabuhanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParkir_PelabuhanNull() {
                this[this.tableTBUangsakuDetil.Parkir_PelabuhanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLainNull() {
                return this.IsNull(this.tableTBUangsakuDetil.LainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLainNull() {
                this[this.tableTBUangsakuDetil.LainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGajiSupirNull() {
                return this.IsNull(this.tableTBUangsakuDetil.GajiSupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGajiSupirNull() {
                this[this.tableTBUangsakuDetil.GajiSupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGajiAsistenNull() {
                return this.IsNull(this.tableTBUangsakuDetil.GajiAsistenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGajiAsistenNull() {
                this[this.tableTBUangsakuDetil.GajiAsistenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeteranganNull() {
                return this.IsNull(this.tableTBUangsakuDetil.KeteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeteranganNull() {
                this[this.tableTBUangsakuDetil.KeteranganColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBPenjualanRow : global::System.Data.DataRow {
            
            private TBPenjualanDataTable tableTBPenjualan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBPenjualanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBPenjualan = ((TBPenjualanDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDTransaksi {
                get {
                    try {
                        return ((string)(this[this.tableTBPenjualan.IDTransaksiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDTransaksi\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.IDTransaksiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgl_Berangkat {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBPenjualan.tgl_BerangkatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgl_Berangkat\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.tgl_BerangkatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Platnomer {
                get {
                    try {
                        return ((string)(this[this.tableTBPenjualan.PlatnomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Platnomer\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.PlatnomerColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
