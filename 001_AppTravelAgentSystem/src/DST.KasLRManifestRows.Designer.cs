namespace App_TravelAgentSystem {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DST : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TBPenjualanRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal JmlPenumpang {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.JmlPenumpangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JmlPenumpang\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.JmlPenumpangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dari {
                get {
                    try {
                        return ((string)(this[this.tableTBPenjualan.DariColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dari\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.DariColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tujuan {
                get {
                    try {
                        return ((string)(this[this.tableTBPenjualan.TujuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tujuan\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.TujuanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KSBY {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.KSBYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KSBY\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.KSBYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PEKO {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.PEKOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PEKO\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.PEKOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SOPIR {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.SOPIRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOPIR\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.SOPIRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AGEN {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.AGENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AGEN\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.AGENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KCabang {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.KCabangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KCabang\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.KCabangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Hargasatuan {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.HargasatuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hargasatuan\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.HargasatuanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal total {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Komisi {
                get {
                    try {
                        return ((decimal)(this[this.tableTBPenjualan.KomisiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Komisi\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.KomisiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Refrensi {
                get {
                    try {
                        return ((string)(this[this.tableTBPenjualan.RefrensiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Refrensi\' in table \'TBPenjualan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBPenjualan.RefrensiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDTransaksiNull() {
                return this.IsNull(this.tableTBPenjualan.IDTransaksiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDTransaksiNull() {
                this[this.tableTBPenjualan.IDTransaksiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istgl_BerangkatNull() {
                return this.IsNull(this.tableTBPenjualan.tgl_BerangkatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settgl_BerangkatNull() {
                this[this.tableTBPenjualan.tgl_BerangkatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatnomerNull() {
                return this.IsNull(this.tableTBPenjualan.PlatnomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatnomerNull() {
                this[this.tableTBPenjualan.PlatnomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJmlPenumpangNull() {
                return this.IsNull(this.tableTBPenjualan.JmlPenumpangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJmlPenumpangNull() {
                this[this.tableTBPenjualan.JmlPenumpangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDariNull() {
                return this.IsNull(this.tableTBPenjualan.DariColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDariNull() {
                this[this.tableTBPenjualan.DariColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTujuanNull() {
                return this.IsNull(this.tableTBPenjualan.TujuanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTujuanNull() {
                this[this.tableTBPenjualan.TujuanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKSBYNull() {
                return this.IsNull(this.tableTBPenjualan.KSBYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKSBYNull() {
                this[this.tableTBPenjualan.KSBYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPEKONull() {
                return this.IsNull(this.tableTBPenjualan.PEKOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPEKONull() {
                this[this.tableTBPenjualan.PEKOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSOPIRNull() {
                return this.IsNull(this.tableTBPenjualan.SOPIRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSOPIRNull() {
                this[this.tableTBPenjualan.SOPIRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAGENNull() {
                return this.IsNull(this.tableTBPenjualan.AGENColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAGENNull() {
                this[this.tableTBPenjualan.AGENColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKCabangNull() {
                return this.IsNull(this.tableTBPenjualan.KCabangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKCabangNull() {
                this[this.tableTBPenjualan.KCabangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHargasatuanNull() {
                return this.IsNull(this.tableTBPenjualan.HargasatuanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHargasatuanNull() {
                this[this.tableTBPenjualan.HargasatuanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalNull() {
                return this.IsNull(this.tableTBPenjualan.totalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalNull() {
                this[this.tableTBPenjualan.totalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKomisiNull() {
                return this.IsNull(this.tableTBPenjualan.KomisiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKomisiNull() {
                this[this.tableTBPenjualan.KomisiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefrensiNull() {
                return this.IsNull(this.tableTBPenjualan.RefrensiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefrensiNull() {
                this[this.tableTBPenjualan.RefrensiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBKasRow : global::System.Data.DataRow {
            
            private TBKasDataTable tableTBKas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBKasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBKas = ((TBKasDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tanggal {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBKas.tanggalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tanggal\' in table \'TBKas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBKas.tanggalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Debet {
                get {
                    try {
                        return ((decimal)(this[this.tableTBKas.DebetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Debet\' in table \'TBKas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBKas.DebetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kredit {
                get {
                    try {
                        return ((decimal)(this[this.tableTBKas.KreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kredit\' in table \'TBKas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBKas.KreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBKas.KeteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Keterangan\' in table \'TBKas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBKas.KeteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstanggalNull() {
                return this.IsNull(this.tableTBKas.tanggalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettanggalNull() {
                this[this.tableTBKas.tanggalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebetNull() {
                return this.IsNull(this.tableTBKas.DebetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebetNull() {
                this[this.tableTBKas.DebetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKreditNull() {
                return this.IsNull(this.tableTBKas.KreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKreditNull() {
                this[this.tableTBKas.KreditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeteranganNull() {
                return this.IsNull(this.tableTBKas.KeteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeteranganNull() {
                this[this.tableTBKas.KeteranganColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBLRRow : global::System.Data.DataRow {
            
            private TBLRDataTable tableTBLR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBLRRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBLR = ((TBLRDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nomer {
                get {
                    try {
                        return ((string)(this[this.tableTBLR.NomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nomer\' in table \'TBLR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLR.NomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBLR.keteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'keterangan\' in table \'TBLR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLR.keteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal debet {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLR.debetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'debet\' in table \'TBLR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLR.debetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal kredit {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLR.kreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kredit\' in table \'TBLR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLR.kreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomerNull() {
                return this.IsNull(this.tableTBLR.NomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomerNull() {
                this[this.tableTBLR.NomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsketeranganNull() {
                return this.IsNull(this.tableTBLR.keteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetketeranganNull() {
                this[this.tableTBLR.keteranganColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdebetNull() {
                return this.IsNull(this.tableTBLR.debetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdebetNull() {
                this[this.tableTBLR.debetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskreditNull() {
                return this.IsNull(this.tableTBLR.kreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkreditNull() {
                this[this.tableTBLR.kreditColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBManifestRow : global::System.Data.DataRow {
            
            private TBManifestDataTable tableTBManifest;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBManifestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBManifest = ((TBManifestDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDManifest {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.IDManifestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDManifest\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.IDManifestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Platnomer {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.PlatnomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Platnomer\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.PlatnomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tgl_berangkat {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBManifest.tgl_berangkatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tgl_berangkat\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.tgl_berangkatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal JmlPenumpang {
                get {
                    try {
                        return ((decimal)(this[this.tableTBManifest.JmlPenumpangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JmlPenumpang\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.JmlPenumpangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nama {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.NamaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nama\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.NamaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Alamat_Jemput {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.Alamat_JemputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alamat_Jemput\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.Alamat_JemputColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Alamat_Antar {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.Alamat_AntarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alamat_Antar\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.Alamat_AntarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string No_HP {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.No_HPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'No_HP\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.No_HPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Jumlah {
                get {
                    try {
                        return ((decimal)(this[this.tableTBManifest.JumlahColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jumlah\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.JumlahColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.KeteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Keterangan\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.KeteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Supir {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.SupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supir\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.SupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cabang {
                get {
                    try {
                        return ((string)(this[this.tableTBManifest.CabangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cabang\' in table \'TBManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBManifest.CabangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDManifestNull() {
                return this.IsNull(this.tableTBManifest.IDManifestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDManifestNull() {
                this[this.tableTBManifest.IDManifestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatnomerNull() {
                return this.IsNull(this.tableTBManifest.PlatnomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatnomerNull() {
                this[this.tableTBManifest.PlatnomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istgl_berangkatNull() {
                return this.IsNull(this.tableTBManifest.tgl_berangkatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settgl_berangkatNull() {
                this[this.tableTBManifest.tgl_berangkatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJmlPenumpangNull() {
                return this.IsNull(this.tableTBManifest.JmlPenumpangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJmlPenumpangNull() {
                this[this.tableTBManifest.JmlPenumpangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNamaNull() {
                return this.IsNull(this.tableTBManifest.NamaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNamaNull() {
                this[this.tableTBManifest.NamaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlamat_JemputNull() {
                return this.IsNull(this.tableTBManifest.Alamat_JemputColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlamat_JemputNull() {
                this[this.tableTBManifest.Alamat_JemputColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlamat_AntarNull() {
                return this.IsNull(this.tableTBManifest.Alamat_AntarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlamat_AntarNull() {
                this[this.tableTBManifest.Alamat_AntarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNo_HPNull() {
                return this.IsNull(this.tableTBManifest.No_HPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNo_HPNull() {
                this[this.tableTBManifest.No_HPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJumlahNull() {
                return this.IsNull(this.tableTBManifest.JumlahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJumlahNull() {
                this[this.tableTBManifest.JumlahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeteranganNull() {
                return this.IsNull(this.tableTBManifest.KeteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeteranganNull() {
                this[this.tableTBManifest.KeteranganColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupirNull() {
                return this.IsNull(this.tableTBManifest.SupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupirNull() {
                this[this.tableTBManifest.SupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCabangNull() {
                return this.IsNull(this.tableTBManifest.CabangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCabangNull() {
                this[this.tableTBManifest.CabangColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBBiayaRow : global::System.Data.DataRow {
            
            private TBBiayaDataTable tableTBBiaya;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBBiayaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBBiaya = ((TBBiayaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDTrx {
                get {
                    try {
                        return ((string)(this[this.tableTBBiaya.IDTrxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDTrx\' in table \'TBBiaya\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBBiaya.IDTrxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tanggal {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBBiaya.TanggalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tanggal\' in table \'TBBiaya\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBBiaya.TanggalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Nominal {
                get {
                    try {
                        return ((decimal)(this[this.tableTBBiaya.NominalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nominal\' in table \'TBBiaya\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBBiaya.NominalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBBiaya.KeteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Keterangan\' in table \'TBBiaya\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBBiaya.KeteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDTrxNull() {
                return this.IsNull(this.tableTBBiaya.IDTrxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDTrxNull() {
                this[this.tableTBBiaya.IDTrxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTanggalNull() {
                return this.IsNull(this.tableTBBiaya.TanggalColumn);
            }
        }
    }
}
