namespace App_TravelAgentSystem {
    public partial class DST : global::System.Data.DataSet {
        public partial class TBBiayaRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTanggalNull() {
                this[this.tableTBBiaya.TanggalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNominalNull() {
                return this.IsNull(this.tableTBBiaya.NominalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNominalNull() {
                this[this.tableTBBiaya.NominalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeteranganNull() {
                return this.IsNull(this.tableTBBiaya.KeteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeteranganNull() {
                this[this.tableTBBiaya.KeteranganColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBPerawatanRow : global::System.Data.DataRow {
            private TBPerawatanDataTable tableTBPerawatan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBPerawatanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBPerawatan = ((TBPerawatanDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlatNomer {
                get {
                    try {
                        return ((string)(this[this.tableTBPerawatan.PlatNomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlatNomer\' in table \'TBPerawatan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPerawatan.PlatNomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal nominal {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPerawatan.nominalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nominal\' in table \'TBPerawatan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPerawatan.nominalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatNomerNull() {
                return this.IsNull(this.tableTBPerawatan.PlatNomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatNomerNull() {
                this[this.tableTBPerawatan.PlatNomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnominalNull() {
                return this.IsNull(this.tableTBPerawatan.nominalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnominalNull() {
                this[this.tableTBPerawatan.nominalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SlipGajiRow : global::System.Data.DataRow {
            private SlipGajiDataTable tableSlipGaji;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SlipGajiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSlipGaji = ((SlipGajiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string idtrx {
                get {
                    try {
                        return ((string)(this[this.tableSlipGaji.idtrxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idtrx\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.idtrxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tgl {
                get {
                    try {
                        return ((string)(this[this.tableSlipGaji.tglColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgl\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.tglColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDsopir {
                get {
                    try {
                        return ((string)(this[this.tableSlipGaji.IDsopirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDsopir\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.IDsopirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Idsopir {
                get {
                    try {
                        return ((string)(this[this.tableSlipGaji.IdsopirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Idsopir\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.IdsopirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nama {
                get {
                    try {
                        return ((string)(this[this.tableSlipGaji.NamaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nama\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.NamaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total {
                get {
                    try {
                        return ((decimal)(this[this.tableSlipGaji.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Refrensi {
                get {
                    try {
                        return ((string)(this[this.tableSlipGaji.RefrensiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Refrensi\' in table \'SlipGaji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSlipGaji.RefrensiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidtrxNull() {
                return this.IsNull(this.tableSlipGaji.idtrxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidtrxNull() {
                this[this.tableSlipGaji.idtrxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstglNull() {
                return this.IsNull(this.tableSlipGaji.tglColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettglNull() {
                this[this.tableSlipGaji.tglColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDsopirNull() {
                return this.IsNull(this.tableSlipGaji.IDsopirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDsopirNull() {
                this[this.tableSlipGaji.IDsopirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdsopirNull() {
                return this.IsNull(this.tableSlipGaji.IdsopirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdsopirNull() {
                this[this.tableSlipGaji.IdsopirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNamaNull() {
                return this.IsNull(this.tableSlipGaji.NamaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNamaNull() {
                this[this.tableSlipGaji.NamaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableSlipGaji.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableSlipGaji.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefrensiNull() {
                return this.IsNull(this.tableSlipGaji.RefrensiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefrensiNull() {
                this[this.tableSlipGaji.RefrensiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CarterRow : global::System.Data.DataRow {
            private CarterDataTable tableCarter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CarterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCarter = ((CarterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDTRX {
                get {
                    try {
                        return ((string)(this[this.tableCarter.IDTRXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDTRX\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.IDTRXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgltrx {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.tgltrxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgltrx\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.tgltrxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uraian {
                get {
                    try {
                        return ((string)(this[this.tableCarter.uraianColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uraian\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.uraianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tglcarter {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.tglcarterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tglcarter\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.tglcarterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime JamBerangkat {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.JamBerangkatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JamBerangkat\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.JamBerangkatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgltiba {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.tgltibaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgltiba\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.tgltibaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime jamtiba {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.jamtibaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'jamtiba\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.jamtibaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalHari {
                get {
                    try {
                        return ((string)(this[this.tableCarter.TotalHariColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalHari\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.TotalHariColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Armada {
                get {
                    try {
                        return ((string)(this[this.tableCarter.ArmadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Armada\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.ArmadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Supir {
                get {
                    try {
                        return ((string)(this[this.tableCarter.SupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supir\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.SupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pemesan {
                get {
                    try {
                        return ((string)(this[this.tableCarter.PemesanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pemesan\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.PemesanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Alamat {
                get {
                    try {
                        return ((string)(this[this.tableCarter.AlamatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alamat\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.AlamatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoHp {
                get {
                    try {
                        return ((string)(this[this.tableCarter.NoHpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoHp\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.NoHpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tujuan {
                get {
                    try {
                        return ((string)(this[this.tableCarter.TujuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tujuan\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.TujuanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal harga {
                get {
                    try {
                        return ((decimal)(this[this.tableCarter.hargaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'harga\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.hargaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal komisirp {
                get {
                    try {
                        return ((decimal)(this[this.tableCarter.komisirpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'komisirp\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.komisirpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal jumlah {
                get {
                    try {
                        return ((decimal)(this[this.tableCarter.jumlahColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'jumlah\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.jumlahColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ket {
                get {
                    try {
                        return ((string)(this[this.tableCarter.ketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ket\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.ketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tglbayar {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.tglbayarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tglbayar\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.tglbayarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal uangmuka {
                get {
                    try {
                        return ((decimal)(this[this.tableCarter.uangmukaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uangmuka\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.uangmukaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Bayar {
                get {
                    try {
                        return ((decimal)(this[this.tableCarter.BayarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bayar\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.BayarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tglpelunasan {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarter.tglpelunasanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tglpelunasan\' in table \'Carter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCarter.tglpelunasanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDTRXNull() {
                return this.IsNull(this.tableCarter.IDTRXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDTRXNull() {
                this[this.tableCarter.IDTRXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstgltrxNull() {
                return this.IsNull(this.tableCarter.tgltrxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettgltrxNull() {
                this[this.tableCarter.tgltrxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuraianNull() {
                return this.IsNull(this.tableCarter.uraianColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeturaianNull() {
                this[this.tableCarter.uraianColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstglcarterNull() {
                return this.IsNull(this.tableCarter.tglcarterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettglcarterNull() {
                this[this.tableCarter.tglcarterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJamBerangkatNull() {
                return this.IsNull(this.tableCarter.JamBerangkatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJamBerangkatNull() {
                this[this.tableCarter.JamBerangkatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstgltibaNull() {
                return this.IsNull(this.tableCarter.tgltibaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettgltibaNull() {
                this[this.tableCarter.tgltibaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjamtibaNull() {
                return this.IsNull(this.tableCarter.jamtibaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjamtibaNull() {
                this[this.tableCarter.jamtibaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalHariNull() {
                return this.IsNull(this.tableCarter.TotalHariColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalHariNull() {
                this[this.tableCarter.TotalHariColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArmadaNull() {
                return this.IsNull(this.tableCarter.ArmadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArmadaNull() {
                this[this.tableCarter.ArmadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupirNull() {
                return this.IsNull(this.tableCarter.SupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupirNull() {
                this[this.tableCarter.SupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPemesanNull() {
                return this.IsNull(this.tableCarter.PemesanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPemesanNull() {
                this[this.tableCarter.PemesanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlamatNull() {
                return this.IsNull(this.tableCarter.AlamatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlamatNull() {
                this[this.tableCarter.AlamatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoHpNull() {
                return this.IsNull(this.tableCarter.NoHpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoHpNull() {
                this[this.tableCarter.NoHpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTujuanNull() {
                return this.IsNull(this.tableCarter.TujuanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTujuanNull() {
                this[this.tableCarter.TujuanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshargaNull() {
                return this.IsNull(this.tableCarter.hargaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethargaNull() {
                this[this.tableCarter.hargaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskomisirpNull() {
                return this.IsNull(this.tableCarter.komisirpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkomisirpNull() {
                this[this.tableCarter.komisirpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjumlahNull() {
                return this.IsNull(this.tableCarter.jumlahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjumlahNull() {
                this[this.tableCarter.jumlahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsketNull() {
                return this.IsNull(this.tableCarter.ketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetketNull() {
                this[this.tableCarter.ketColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstglbayarNull() {
                return this.IsNull(this.tableCarter.tglbayarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettglbayarNull() {
                this[this.tableCarter.tglbayarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuangmukaNull() {
                return this.IsNull(this.tableCarter.uangmukaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuangmukaNull() {
                this[this.tableCarter.uangmukaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBayarNull() {
                return this.IsNull(this.tableCarter.BayarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBayarNull() {
                this[this.tableCarter.BayarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstglpelunasanNull() {
                return this.IsNull(this.tableCarter.tglpelunasanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettglpelunasanNull() {
                this[this.tableCarter.tglpelunasanColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBLaporanRow : global::System.Data.DataRow {
            private TBLaporanDataTable tableTBLaporan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBLaporanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBLaporan = ((TBLaporanDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tanggal {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBLaporan.TanggalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tanggal\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.TanggalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDManifest {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporan.IDManifestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDManifest\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.IDManifestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlatNomer {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporan.PlatNomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlatNomer\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.PlatNomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Supir {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporan.SupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supir\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.SupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal JmlPenumpang {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLaporan.JmlPenumpangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JmlPenumpang\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.JmlPenumpangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLaporan.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporan.KeteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Keterangan\' in table \'TBLaporan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporan.KeteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTanggalNull() {
                return this.IsNull(this.tableTBLaporan.TanggalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTanggalNull() {
                this[this.tableTBLaporan.TanggalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDManifestNull() {
                return this.IsNull(this.tableTBLaporan.IDManifestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDManifestNull() {
                this[this.tableTBLaporan.IDManifestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatNomerNull() {
                return this.IsNull(this.tableTBLaporan.PlatNomerColumn);
            }
        }
    }
}

#pragma warning restore 1591
