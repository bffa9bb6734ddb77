namespace App_TravelAgentSystem {
    using System;
    
    
    public partial class DST : global::System.Data.DataSet {
        
        public partial class TBLaporanRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatNomerNull() {
                this[this.tableTBLaporan.PlatNomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupirNull() {
                return this.IsNull(this.tableTBLaporan.SupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupirNull() {
                this[this.tableTBLaporan.SupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJmlPenumpangNull() {
                return this.IsNull(this.tableTBLaporan.JmlPenumpangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJmlPenumpangNull() {
                this[this.tableTBLaporan.JmlPenumpangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableTBLaporan.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableTBLaporan.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeteranganNull() {
                return this.IsNull(this.tableTBLaporan.KeteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeteranganNull() {
                this[this.tableTBLaporan.KeteranganColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBLaporanDetilRow : global::System.Data.DataRow {
            
            private TBLaporanDetilDataTable tableTBLaporanDetil;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBLaporanDetilRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBLaporanDetil = ((TBLaporanDetilDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TANGGAL {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBLaporanDetil.TANGGALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TANGGAL\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.TANGGALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string idmanifest {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporanDetil.idmanifestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idmanifest\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.idmanifestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cabang {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporanDetil.cabangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cabang\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.cabangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string platnomer {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporanDetil.platnomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'platnomer\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.platnomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Supir {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporanDetil.SupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supir\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.SupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nama {
                get {
                    try {
                        return ((string)(this[this.tableTBLaporanDetil.namaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nama\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.namaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal jumlah {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLaporanDetil.jumlahColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'jumlah\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.jumlahColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal hargasatuan {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLaporanDetil.hargasatuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hargasatuan\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.hargasatuanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableTBLaporanDetil.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subtotal\' in table \'TBLaporanDetil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBLaporanDetil.subtotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTANGGALNull() {
                return this.IsNull(this.tableTBLaporanDetil.TANGGALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTANGGALNull() {
                this[this.tableTBLaporanDetil.TANGGALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidmanifestNull() {
                return this.IsNull(this.tableTBLaporanDetil.idmanifestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidmanifestNull() {
                this[this.tableTBLaporanDetil.idmanifestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscabangNull() {
                return this.IsNull(this.tableTBLaporanDetil.cabangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcabangNull() {
                this[this.tableTBLaporanDetil.cabangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsplatnomerNull() {
                return this.IsNull(this.tableTBLaporanDetil.platnomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetplatnomerNull() {
                this[this.tableTBLaporanDetil.platnomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupirNull() {
                return this.IsNull(this.tableTBLaporanDetil.SupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupirNull() {
                this[this.tableTBLaporanDetil.SupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnamaNull() {
                return this.IsNull(this.tableTBLaporanDetil.namaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnamaNull() {
                this[this.tableTBLaporanDetil.namaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjumlahNull() {
                return this.IsNull(this.tableTBLaporanDetil.jumlahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjumlahNull() {
                this[this.tableTBLaporanDetil.jumlahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshargasatuanNull() {
                return this.IsNull(this.tableTBLaporanDetil.hargasatuanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethargasatuanNull() {
                this[this.tableTBLaporanDetil.hargasatuanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubtotalNull() {
                return this.IsNull(this.tableTBLaporanDetil.subtotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubtotalNull() {
                this[this.tableTBLaporanDetil.subtotalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBMakanRow : global::System.Data.DataRow {
            
            private TBMakanDataTable tableTBMakan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBMakanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBMakan = ((TBMakanDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tanggal {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBMakan.TanggalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tanggal\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.TanggalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDManifest {
                get {
                    try {
                        return ((string)(this[this.tableTBMakan.IDManifestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDManifest\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.IDManifestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlatNomer {
                get {
                    try {
                        return ((string)(this[this.tableTBMakan.PlatNomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlatNomer\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.PlatNomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Supir {
                get {
                    try {
                        return ((string)(this[this.tableTBMakan.SupirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supir\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.SupirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal JmlPenumpang {
                get {
                    try {
                        return ((decimal)(this[this.tableTBMakan.JmlPenumpangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JmlPenumpang\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.JmlPenumpangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keterangan {
                get {
                    try {
                        return ((string)(this[this.tableTBMakan.KeteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Keterangan\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.KeteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Harga {
                get {
                    try {
                        return ((decimal)(this[this.tableTBMakan.HargaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Harga\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.HargaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total {
                get {
                    try {
                        return ((decimal)(this[this.tableTBMakan.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'TBMakan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBMakan.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTanggalNull() {
                return this.IsNull(this.tableTBMakan.TanggalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTanggalNull() {
                this[this.tableTBMakan.TanggalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDManifestNull() {
                return this.IsNull(this.tableTBMakan.IDManifestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDManifestNull() {
                this[this.tableTBMakan.IDManifestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlatNomerNull() {
                return this.IsNull(this.tableTBMakan.PlatNomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlatNomerNull() {
                this[this.tableTBMakan.PlatNomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupirNull() {
                return this.IsNull(this.tableTBMakan.SupirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupirNull() {
                this[this.tableTBMakan.SupirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJmlPenumpangNull() {
                return this.IsNull(this.tableTBMakan.JmlPenumpangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJmlPenumpangNull() {
                this[this.tableTBMakan.JmlPenumpangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeteranganNull() {
                return this.IsNull(this.tableTBMakan.KeteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeteranganNull() {
                this[this.tableTBMakan.KeteranganColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHargaNull() {
                return this.IsNull(this.tableTBMakan.HargaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHargaNull() {
                this[this.tableTBMakan.HargaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableTBMakan.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableTBMakan.TotalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KasKeluarRow : global::System.Data.DataRow {
            
            private KasKeluarDataTable tableKasKeluar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KasKeluarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKasKeluar = ((KasKeluarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string idtransaksi {
                get {
                    try {
                        return ((string)(this[this.tableKasKeluar.idtransaksiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idtransaksi\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.idtransaksiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime tanggal {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableKasKeluar.tanggalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tanggal\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.tanggalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal debet {
                get {
                    try {
                        return ((decimal)(this[this.tableKasKeluar.debetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'debet\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.debetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal kredit {
                get {
                    try {
                        return ((decimal)(this[this.tableKasKeluar.kreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kredit\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.kreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string keterangan {
                get {
                    try {
                        return ((string)(this[this.tableKasKeluar.keteranganColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'keterangan\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.keteranganColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Penerima {
                get {
                    try {
                        return ((string)(this[this.tableKasKeluar.PenerimaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Penerima\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.PenerimaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NamaUser {
                get {
                    try {
                        return ((string)(this[this.tableKasKeluar.NamaUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NamaUser\' in table \'KasKeluar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKasKeluar.NamaUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidtransaksiNull() {
                return this.IsNull(this.tableKasKeluar.idtransaksiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidtransaksiNull() {
                this[this.tableKasKeluar.idtransaksiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstanggalNull() {
                return this.IsNull(this.tableKasKeluar.tanggalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettanggalNull() {
                this[this.tableKasKeluar.tanggalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdebetNull() {
                return this.IsNull(this.tableKasKeluar.debetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdebetNull() {
                this[this.tableKasKeluar.debetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskreditNull() {
                return this.IsNull(this.tableKasKeluar.kreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkreditNull() {
                this[this.tableKasKeluar.kreditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsketeranganNull() {
                return this.IsNull(this.tableKasKeluar.keteranganColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetketeranganNull() {
                this[this.tableKasKeluar.keteranganColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPenerimaNull() {
                return this.IsNull(this.tableKasKeluar.PenerimaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPenerimaNull() {
                this[this.tableKasKeluar.PenerimaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNamaUserNull() {
                return this.IsNull(this.tableKasKeluar.NamaUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNamaUserNull() {
                this[this.tableKasKeluar.NamaUserColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResiRow : global::System.Data.DataRow {
            
            private ResiDataTable tableResi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResi = ((ResiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDTransaksi {
                get {
                    try {
                        return ((string)(this[this.tableResi.IDTransaksiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDTransaksi\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.IDTransaksiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cabang {
                get {
                    try {
                        return ((string)(this[this.tableResi.CabangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cabang\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.CabangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nama_Penumpang {
                get {
                    try {
                        return ((string)(this[this.tableResi.Nama_PenumpangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nama_Penumpang\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.Nama_PenumpangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlamatJemput {
                get {
                    try {
                        return ((string)(this[this.tableResi.AlamatJemputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlamatJemput\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.AlamatJemputColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlamatAntar {
                get {
                    try {
                        return ((string)(this[this.tableResi.AlamatAntarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlamatAntar\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.AlamatAntarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string noHp {
                get {
                    try {
                        return ((string)(this[this.tableResi.noHpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'noHp\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.noHpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Jumlah {
                get {
                    try {
                        return ((decimal)(this[this.tableResi.JumlahColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jumlah\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.JumlahColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HargaSatuan {
                get {
                    try {
                        return ((decimal)(this[this.tableResi.HargaSatuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HargaSatuan\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.HargaSatuanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Tagihan {
                get {
                    try {
                        return ((decimal)(this[this.tableResi.TagihanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagihan\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.TagihanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tujuan {
                get {
                    try {
                        return ((string)(this[this.tableResi.TujuanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tujuan\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.TujuanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jenis {
                get {
                    try {
                        return ((string)(this[this.tableResi.JenisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jenis\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.JenisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NominalLB {
                get {
                    try {
                        return ((decimal)(this[this.tableResi.NominalLBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NominalLB\' in table \'Resi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResi.NominalLBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDTransaksiNull() {
                return this.IsNull(this.tableResi.IDTransaksiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDTransaksiNull() {
                this[this.tableResi.IDTransaksiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCabangNull() {
                return this.IsNull(this.tableResi.CabangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCabangNull() {
                this[this.tableResi.CabangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNama_PenumpangNull() {
                return this.IsNull(this.tableResi.Nama_PenumpangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNama_PenumpangNull() {
                this[this.tableResi.Nama_PenumpangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlamatJemputNull() {
                return this.IsNull(this.tableResi.AlamatJemputColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlamatJemputNull() {
                this[this.tableResi.AlamatJemputColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlamatAntarNull() {
                return this.IsNull(this.tableResi.AlamatAntarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlamatAntarNull() {
                this[this.tableResi.AlamatAntarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoHpNull() {
                return this.IsNull(this.tableResi.noHpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoHpNull() {
                this[this.tableResi.noHpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJumlahNull() {
                return this.IsNull(this.tableResi.JumlahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJumlahNull() {
                this[this.tableResi.JumlahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHargaSatuanNull() {
                return this.IsNull(this.tableResi.HargaSatuanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHargaSatuanNull() {
                this[this.tableResi.HargaSatuanColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
