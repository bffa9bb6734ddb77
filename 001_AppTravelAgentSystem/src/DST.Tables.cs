/*
 * Defines the in-memory shape of the report data: one DataSet that holds seventeen typed tables
 * and an untyped table, tJual. Each typed table is a DataTable subclass whose constructor fixes
 * its name and its columns, by name and type. It keeps each column in a private field, returns it
 * through a read-only property, and tells DataTable which row class to build. The DST constructor
 * creates all eighteen tables in one pass. It builds tJual column by column and also keeps it in a
 * field behind the tJual property. ClsSetting.setReportViewer builds a fresh DST for each report
 * it opens, so no table data carries over from one report to the next.
 */
namespace App_TravelAgentSystem {
    
    /// <summary>
    /// The DataTable of each row class, plus tJual, the lines of a salary payment entry.
    /// </summary>
    public partial class DST : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds the tJual table so the tJual property can return the same instance each time. The
        /// constructor assigns it before adding any columns, and the field never changes after
        /// that.
        /// </summary>
        private global::System.Data.DataTable tabletJual;
        
        /// <summary>
        /// Adds the eighteen tables in a fixed order, so a table's index in Tables is its place
        /// here: Carter is 0, TBPaket is 12, TBUangsakuDetil is 16 and tJual is 17. Every table
        /// name is distinct. A second table with the same name and namespace would make Tables.Add
        /// throw DuplicateNameException, and the DataSet would not be built.
        /// </summary>
        public DST() {
            // DataSetName becomes the root element when the DataSet is written as XML, so WriteXml
            // output starts with a DST element.
            this.DataSetName = "DST";
            // Each typed table sets its TableName in its own constructor before it reaches this
            // call. Tables.Add therefore registers it under that name, so this one can be found as
            // Tables["Carter"].
            this.Tables.Add(new CarterDataTable());
            this.Tables.Add(new KasKeluarDataTable());
            this.Tables.Add(new ResiDataTable());
            this.Tables.Add(new SlipGajiDataTable());
            this.Tables.Add(new TBBiayaDataTable());
            this.Tables.Add(new TBCarterDataTable());
            this.Tables.Add(new TBKasDataTable());
            this.Tables.Add(new TBLRDataTable());
            this.Tables.Add(new TBLaporanDataTable());
            this.Tables.Add(new TBLaporanDetilDataTable());
            this.Tables.Add(new TBMakanDataTable());
            this.Tables.Add(new TBManifestDataTable());
            this.Tables.Add(new TBPaketDataTable());
            this.Tables.Add(new TBPenjualanDataTable());
            this.Tables.Add(new TBPerawatanDataTable());
            this.Tables.Add(new TBUangSakuDataTable());
            this.Tables.Add(new TBUangsakuDetilDataTable());
            // tJual has no row class of its own, so its rows are plain DataRow objects that are
            // read by column name or index. The name given here is the key Tables uses to find it,
            // and it must not clash with any typed table's name.
            this.tabletJual = new global::System.Data.DataTable("tJual");
            // Columns keep the order they are added in. IDPembayaranGajiDetil is index 0 and
            // Kredit is index 5, so code that reads these rows by position depends on this order.
            this.tabletJual.Columns.Add("IDPembayaranGajiDetil", typeof(string));
            // NoUrut is an int column. The text "3" is converted to 3 when it is assigned, but
            // "3.5" or "abc" makes the row setter throw ArgumentException.
            this.tabletJual.Columns.Add("NoUrut", typeof(int));
            this.tabletJual.Columns.Add("Jenis", typeof(string));
            this.tabletJual.Columns.Add("Keterangan", typeof(string));
            // Debet and Kredit are decimal, so sums of money stay exact: ten rows of 0.1 add to
            // exactly 1.0, which double would not give. Neither column has a default, so a line
            // that fills only one side leaves the other as DBNull. Compute("Sum(Debet)", "") skips
            // those cells instead of counting them as zero.
            this.tabletJual.Columns.Add("Debet", typeof(decimal));
            this.tabletJual.Columns.Add("Kredit", typeof(decimal));
            // The table joins the DataSet only after all six columns exist, so it is added with
            // its full schema.
            this.Tables.Add(this.tabletJual);
        }
        
        public partial class TBPaketRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the row's own table, cast once when the row is built, so later typed access
            /// does not have to cast this.Table again.
            /// </summary>
            private TBPaketDataTable tableTBPaket;
            
            /// <summary>
            /// TBPaketDataTable.NewRowFromBuilder calls this whenever that table makes a row
            /// through NewRow or while loading. The constructor is internal, so code outside the
            /// assembly cannot create the row without going through the table.
            /// </summary>
            internal TBPaketRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // TBPaketDataTable.NewRowFromBuilder creates this row class, so this.Table is a
                // TBPaketDataTable here. A builder from any other kind of table would make this
                // cast throw InvalidCastException.
                this.tableTBPaket = ((TBPaketDataTable)(this.Table));
            }
        }
        
        /// <summary>
        /// Returns the same table on every call, so rows added through it are part of this DataSet.
        /// The table is untyped, so its rows come from tJual.NewRow() and take their values by
        /// column name, for example row["Debet"] = 50000m.
        /// </summary>
        public global::System.Data.DataTable tJual {
            get {
                return this.tabletJual;
            }
        }
        
        public partial class CarterDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds one field per column, each set once in the constructor and returned by the
            /// matching property. The table has twenty-two columns, from IDTRX at index 0 to
            /// tglpelunasan at index 21.
            /// </summary>
            private global::System.Data.DataColumn columnIDTRX;
            private global::System.Data.DataColumn columntgltrx;
            private global::System.Data.DataColumn columnuraian;
            private global::System.Data.DataColumn columntglcarter;
            private global::System.Data.DataColumn columnJamBerangkat;
            private global::System.Data.DataColumn columntgltiba;
            private global::System.Data.DataColumn columnjamtiba;
            private global::System.Data.DataColumn columnTotalHari;
            private global::System.Data.DataColumn columnArmada;
            private global::System.Data.DataColumn columnSupir;
            private global::System.Data.DataColumn columnPemesan;
            private global::System.Data.DataColumn columnAlamat;
            private global::System.Data.DataColumn columnNoHp;
            private global::System.Data.DataColumn columnTujuan;
            private global::System.Data.DataColumn columnharga;
            private global::System.Data.DataColumn columnkomisirp;
            private global::System.Data.DataColumn columnjumlah;
            private global::System.Data.DataColumn columnket;
            private global::System.Data.DataColumn columntglbayar;
            private global::System.Data.DataColumn columnuangmuka;
            private global::System.Data.DataColumn columnBayar;
            private global::System.Data.DataColumn columntglpelunasan;
            
            /// <summary>
            /// The name is set before the columns are added; it is the key the DataSet finds the
            /// table by. No primary key or unique constraint is set, so two rows with the same
            /// IDTRX are both accepted, and Rows.Find throws MissingPrimaryKeyException.
            /// </summary>
            public CarterDataTable() {
                this.TableName = "Carter";
                // Every column keeps the DataColumn defaults: nulls allowed, no default value and
                // no length limit. A row added with nothing set therefore holds DBNull in every
                // column, and a long uraian text is never cut short.
                this.columnIDTRX = new global::System.Data.DataColumn("IDTRX", typeof(string));
                this.Columns.Add(this.columnIDTRX);
                // tgltrx, tglcarter, tgltiba, tglbayar and tglpelunasan are DateTime columns. A
                // date assigned as text is parsed on assignment, and text that is not a date makes
                // the setter throw ArgumentException.
                this.columntgltrx = new global::System.Data.DataColumn("tgltrx", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgltrx);
                this.columnuraian = new global::System.Data.DataColumn("uraian", typeof(string));
                this.Columns.Add(this.columnuraian);
                this.columntglcarter = new global::System.Data.DataColumn("tglcarter", typeof(global::System.DateTime));
                this.Columns.Add(this.columntglcarter);
                // Departure and arrival times are DateTime values, so each one also carries a
                // date. A time on its own still stores some date with it, and comparing two such
                // times also compares their dates.
                this.columnJamBerangkat = new global::System.Data.DataColumn("JamBerangkat", typeof(global::System.DateTime));
                this.Columns.Add(this.columnJamBerangkat);
                this.columntgltiba = new global::System.Data.DataColumn("tgltiba", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgltiba);
                this.columnjamtiba = new global::System.Data.DataColumn("jamtiba", typeof(global::System.DateTime));
                this.Columns.Add(this.columnjamtiba);
                // TotalHari is text, not a number. A view sorted on it compares characters, so
                // "10" sorts before "9". A row filter such as TotalHari > 5 has to convert the
                // text first.
                this.columnTotalHari = new global::System.Data.DataColumn("TotalHari", typeof(string));
                this.Columns.Add(this.columnTotalHari);
                // Armada, Supir and Pemesan are free text. Nothing here ties them to any other
                // table, because the DataSet declares no relations.
                this.columnArmada = new global::System.Data.DataColumn("Armada", typeof(string));
                this.Columns.Add(this.columnArmada);
                this.columnSupir = new global::System.Data.DataColumn("Supir", typeof(string));
                this.Columns.Add(this.columnSupir);
                this.columnPemesan = new global::System.Data.DataColumn("Pemesan", typeof(string));
                this.Columns.Add(this.columnPemesan);
                this.columnAlamat = new global::System.Data.DataColumn("Alamat", typeof(string));
                this.Columns.Add(this.columnAlamat);
                this.columnNoHp = new global::System.Data.DataColumn("NoHp", typeof(string));
                this.Columns.Add(this.columnNoHp);
                this.columnTujuan = new global::System.Data.DataColumn("Tujuan", typeof(string));
                this.Columns.Add(this.columnTujuan);
                // harga, komisirp, jumlah, uangmuka and Bayar are decimal. The text "150000" is
                // stored as 150000m, while text that is not a number makes the setter throw
                // ArgumentException. No column has an Expression, so jumlah is never worked out
                // from harga and komisirp here; whoever fills the row sets each value.
                this.columnharga = new global::System.Data.DataColumn("harga", typeof(decimal));
                this.Columns.Add(this.columnharga);
                this.columnkomisirp = new global::System.Data.DataColumn("komisirp", typeof(decimal));
                this.Columns.Add(this.columnkomisirp);
                this.columnjumlah = new global::System.Data.DataColumn("jumlah", typeof(decimal));
                this.Columns.Add(this.columnjumlah);
                this.columnket = new global::System.Data.DataColumn("ket", typeof(string));
                this.Columns.Add(this.columnket);
                // Payment dates stay DBNull until they are set. Code that reads one as a DateTime
                // must check for DBNull first, or the cast fails.
                this.columntglbayar = new global::System.Data.DataColumn("tglbayar", typeof(global::System.DateTime));
                this.Columns.Add(this.columntglbayar);
                this.columnuangmuka = new global::System.Data.DataColumn("uangmuka", typeof(decimal));
                this.Columns.Add(this.columnuangmuka);
                this.columnBayar = new global::System.Data.DataColumn("Bayar", typeof(decimal));
                this.Columns.Add(this.columnBayar);
                this.columntglpelunasan = new global::System.Data.DataColumn("tglpelunasan", typeof(global::System.DateTime));
                this.Columns.Add(this.columntglpelunasan);
            }
            
            /// <summary>
            /// Each property returns the column object built in the constructor. A caller can index
            /// a row with it, as row[table.IDTRXColumn], without spelling the column name.
            /// </summary>
            public global::System.Data.DataColumn IDTRXColumn {
                get {
                    return this.columnIDTRX;
                }
            }
            
            public global::System.Data.DataColumn tgltrxColumn {
                get {
                    return this.columntgltrx;
                }
            }
            
            public global::System.Data.DataColumn uraianColumn {
                get {
                    return this.columnuraian;
                }
            }
            
            public global::System.Data.DataColumn tglcarterColumn {
                get {
                    return this.columntglcarter;
                }
            }
            
            public global::System.Data.DataColumn JamBerangkatColumn {
                get {
                    return this.columnJamBerangkat;
                }
            }
            
            public global::System.Data.DataColumn tgltibaColumn {
                get {
                    return this.columntgltiba;
                }
            }
            
            public global::System.Data.DataColumn jamtibaColumn {
                get {
                    return this.columnjamtiba;
                }
            }
            
            public global::System.Data.DataColumn TotalHariColumn {
                get {
                    return this.columnTotalHari;
                }
            }
            
            public global::System.Data.DataColumn ArmadaColumn {
                get {
                    return this.columnArmada;
                }
            }
            
            public global::System.Data.DataColumn SupirColumn {
                get {
                    return this.columnSupir;
                }
            }
            
            public global::System.Data.DataColumn PemesanColumn {
                get {
                    return this.columnPemesan;
                }
            }
            
            public global::System.Data.DataColumn AlamatColumn {
                get {
                    return this.columnAlamat;
                }
            }
            
            public global::System.Data.DataColumn NoHpColumn {
                get {
                    return this.columnNoHp;
                }
            }
            
            public global::System.Data.DataColumn TujuanColumn {
                get {
                    return this.columnTujuan;
                }
            }
            
            public global::System.Data.DataColumn hargaColumn {
                get {
                    return this.columnharga;
                }
            }
            
            public global::System.Data.DataColumn komisirpColumn {
                get {
                    return this.columnkomisirp;
                }
            }
            
            public global::System.Data.DataColumn jumlahColumn {
                get {
                    return this.columnjumlah;
                }
            }
            
            public global::System.Data.DataColumn ketColumn {
                get {
                    return this.columnket;
                }
            }
            
            public global::System.Data.DataColumn tglbayarColumn {
                get {
                    return this.columntglbayar;
                }
            }
            
            public global::System.Data.DataColumn uangmukaColumn {
                get {
                    return this.columnuangmuka;
                }
            }
            
            public global::System.Data.DataColumn BayarColumn {
                get {
                    return this.columnBayar;
                }
            }
            
            /// <summary>
            /// Like the other properties, this one cannot be replaced from outside. The field is
            /// assigned only in the constructor, so the same column object is returned for the
            /// table's whole life.
            /// </summary>
            public global::System.Data.DataColumn tglpelunasanColumn {
                get {
                    return this.columntglpelunasan;
                }
            }
            
            /// <summary>
            /// DataTable calls this each time it makes a row, whether through NewRow or while
            /// loading data, so every row of this table is a CarterRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CarterRow(builder);
            }
            
            /// <summary>
            /// DataTable asks this for the row class when it builds typed arrays of its rows. It
            /// must therefore name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CarterRow);
            }
        }
        
        public partial class KasKeluarDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds the seven columns, idtransaksi at index 0 to NamaUser at index 6. debet and
            /// kredit are the two amounts, and the three text columns after them describe the
            /// entry.
            /// </summary>
            private global::System.Data.DataColumn columnidtransaksi;
            private global::System.Data.DataColumn columntanggal;
            private global::System.Data.DataColumn columndebet;
            private global::System.Data.DataColumn columnkredit;
            private global::System.Data.DataColumn columnketerangan;
            private global::System.Data.DataColumn columnPenerima;
            private global::System.Data.DataColumn columnNamaUser;
            
            /// <summary>
            /// Follows the same steps as every table here: the name is set first, then each column
            /// is created, kept in its field and added in order, so the fields and Columns always
            /// hold the same objects.
            /// </summary>
            public KasKeluarDataTable() {
                this.TableName = "KasKeluar";
                this.columnidtransaksi = new global::System.Data.DataColumn("idtransaksi", typeof(string));
                this.Columns.Add(this.columnidtransaksi);
                // tanggal is DateTime, so rows can be filtered by date range in a view, for
                // example tanggal >= #1/1/2020#. In a text column that would become a comparison
                // of characters.
                this.columntanggal = new global::System.Data.DataColumn("tanggal", typeof(global::System.DateTime));
                this.Columns.Add(this.columntanggal);
                // debet and kredit are decimal and may each be DBNull. A sum over them with
                // Compute skips nulls rather than failing.
                this.columndebet = new global::System.Data.DataColumn("debet", typeof(decimal));
                this.Columns.Add(this.columndebet);
                this.columnkredit = new global::System.Data.DataColumn("kredit", typeof(decimal));
                this.Columns.Add(this.columnkredit);
                this.columnketerangan = new global::System.Data.DataColumn("keterangan", typeof(string));
                this.Columns.Add(this.columnketerangan);
                this.columnPenerima = new global::System.Data.DataColumn("Penerima", typeof(string));
                this.Columns.Add(this.columnPenerima);
                // NamaUser is plain text with no link to any user record; a row holds whatever
                // name is written into it.
                this.columnNamaUser = new global::System.Data.DataColumn("NamaUser", typeof(string));
                this.Columns.Add(this.columnNamaUser);
            }
            
            public global::System.Data.DataColumn idtransaksiColumn {
                get {
                    return this.columnidtransaksi;
                }
            }
            
            public global::System.Data.DataColumn tanggalColumn {
                get {
                    return this.columntanggal;
                }
            }
            
            public global::System.Data.DataColumn debetColumn {
                get {
                    return this.columndebet;
                }
            }
            
            public global::System.Data.DataColumn kreditColumn {
                get {
                    return this.columnkredit;
                }
            }
            
            public global::System.Data.DataColumn keteranganColumn {
                get {
                    return this.columnketerangan;
                }
            }
            
            public global::System.Data.DataColumn PenerimaColumn {
                get {
                    return this.columnPenerima;
                }
            }
            
            public global::System.Data.DataColumn NamaUserColumn {
                get {
                    return this.columnNamaUser;
                }
            }
            
            /// <summary>
            /// Makes every row of this table a KasKeluarRow. The table's own type decides which row
            /// class is built, so callers do not choose.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KasKeluarRow(builder);
            }
            
            /// <summary>
            /// Must agree with NewRowFromBuilder, because DataTable uses this type for arrays of
            /// its rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(KasKeluarRow);
            }
        }
        
        public partial class ResiDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds the twelve columns, IDTransaksi at index 0 to NominalLB at index 11. Jumlah,
            /// HargaSatuan, Tagihan and NominalLB are the decimal amounts.
            /// </summary>
            private global::System.Data.DataColumn columnIDTransaksi;
            private global::System.Data.DataColumn columnCabang;
            private global::System.Data.DataColumn columnNama_Penumpang;
            private global::System.Data.DataColumn columnAlamatJemput;
            private global::System.Data.DataColumn columnAlamatAntar;
            private global::System.Data.DataColumn columnnoHp;
            private global::System.Data.DataColumn columnJumlah;
            private global::System.Data.DataColumn columnHargaSatuan;
            private global::System.Data.DataColumn columnTagihan;
            private global::System.Data.DataColumn columnTujuan;
            private global::System.Data.DataColumn columnJenis;
            private global::System.Data.DataColumn columnNominalLB;
            
            /// <summary>
            /// A column name only has to be unique within its own table. This table and Carter can
            /// each have a Tujuan column without clashing.
            /// </summary>
            public ResiDataTable() {
                this.TableName = "Resi";
                this.columnIDTransaksi = new global::System.Data.DataColumn("IDTransaksi", typeof(string));
                this.Columns.Add(this.columnIDTransaksi);
                this.columnCabang = new global::System.Data.DataColumn("Cabang", typeof(string));
                this.Columns.Add(this.columnCabang);
                this.columnNama_Penumpang = new global::System.Data.DataColumn("Nama_Penumpang", typeof(string));
                this.Columns.Add(this.columnNama_Penumpang);
                this.columnAlamatJemput = new global::System.Data.DataColumn("AlamatJemput", typeof(string));
                this.Columns.Add(this.columnAlamatJemput);
                this.columnAlamatAntar = new global::System.Data.DataColumn("AlamatAntar", typeof(string));
                this.Columns.Add(this.columnAlamatAntar);
                this.columnnoHp = new global::System.Data.DataColumn("noHp", typeof(string));
                this.Columns.Add(this.columnnoHp);
                // Jumlah, HargaSatuan and Tagihan are held separately. With no Expression on any
                // of them, a row with Jumlah 2 and HargaSatuan 75000 keeps whatever Tagihan it is
                // given; 150000 is not filled in for it.
                this.columnJumlah = new global::System.Data.DataColumn("Jumlah", typeof(decimal));
                this.Columns.Add(this.columnJumlah);
                this.columnHargaSatuan = new global::System.Data.DataColumn("HargaSatuan", typeof(decimal));
                this.Columns.Add(this.columnHargaSatuan);
                this.columnTagihan = new global::System.Data.DataColumn("Tagihan", typeof(decimal));
                this.Columns.Add(this.columnTagihan);
                this.columnTujuan = new global::System.Data.DataColumn("Tujuan", typeof(string));
                this.Columns.Add(this.columnTujuan);
                // Jenis is free text. No constraint limits it to a set of values, so any string,
                // including an empty one, is accepted.
                this.columnJenis = new global::System.Data.DataColumn("Jenis", typeof(string));
                this.Columns.Add(this.columnJenis);
                this.columnNominalLB = new global::System.Data.DataColumn("NominalLB", typeof(decimal));
                this.Columns.Add(this.columnNominalLB);
            }
            
            public global::System.Data.DataColumn IDTransaksiColumn {
                get {
                    return this.columnIDTransaksi;
                }
            }
            
            public global::System.Data.DataColumn CabangColumn {
                get {
                    return this.columnCabang;
                }
            }
            
            public global::System.Data.DataColumn Nama_PenumpangColumn {
                get {
                    return this.columnNama_Penumpang;
                }
            }
            
            public global::System.Data.DataColumn AlamatJemputColumn {
                get {
                    return this.columnAlamatJemput;
                }
            }
            
            public global::System.Data.DataColumn AlamatAntarColumn {
                get {
                    return this.columnAlamatAntar;
                }
            }
            
            public global::System.Data.DataColumn noHpColumn {
                get {
                    return this.columnnoHp;
                }
            }
            
            public global::System.Data.DataColumn JumlahColumn {
                get {
                    return this.columnJumlah;
                }
            }
            
            public global::System.Data.DataColumn HargaSatuanColumn {
                get {
                    return this.columnHargaSatuan;
                }
            }
            
            public global::System.Data.DataColumn TagihanColumn {
                get {
                    return this.columnTagihan;
                }
            }
            
            public global::System.Data.DataColumn TujuanColumn {
                get {
                    return this.columnTujuan;
                }
            }
            
            public global::System.Data.DataColumn JenisColumn {
                get {
                    return this.columnJenis;
                }
            }
            
            public global::System.Data.DataColumn NominalLBColumn {
                get {
                    return this.columnNominalLB;
                }
            }
            
            /// <summary>
            /// Every row this table creates is a ResiRow, whether it comes from NewRow or from a
            /// load.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResiRow(builder);
            }
            
            /// <summary>
            /// Names the same row class as NewRowFromBuilder, which DataTable needs when it types
            /// arrays of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ResiRow);
            }
        }
        
        public partial class SlipGajiDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds seven columns. Two of them, IDsopir and Idsopir, differ only in letter case
            /// and are separate columns with separate values.
            /// </summary>
            private global::System.Data.DataColumn columnidtrx;
            private global::System.Data.DataColumn columntgl;
            private global::System.Data.DataColumn columnIDsopir;
            private global::System.Data.DataColumn columnIdsopir;
            private global::System.Data.DataColumn columnNama;
            private global::System.Data.DataColumn columnTotal;
            private global::System.Data.DataColumn columnRefrensi;
            
            /// <summary>
            /// DataColumnCollection allows names that differ only in case, so both IDsopir and
            /// Idsopir are added without error. Lookups by name then have to use the exact case. A
            /// third spelling such as "IDSOPIR" matches both columns without regard to case and
            /// throws, because it cannot pick one.
            /// </summary>
            public SlipGajiDataTable() {
                this.TableName = "SlipGaji";
                this.columnidtrx = new global::System.Data.DataColumn("idtrx", typeof(string));
                this.Columns.Add(this.columnidtrx);
                // tgl is stored as text, not DateTime, so no date check happens on assignment. A
                // view sorted on it compares characters, so "10/01" comes before "9/01".
                this.columntgl = new global::System.Data.DataColumn("tgl", typeof(string));
                this.Columns.Add(this.columntgl);
                this.columnIDsopir = new global::System.Data.DataColumn("IDsopir", typeof(string));
                this.Columns.Add(this.columnIDsopir);
                // Read this column as row["Idsopir"] or through IdsopirColumn. row["IDsopir"] is
                // the other column.
                this.columnIdsopir = new global::System.Data.DataColumn("Idsopir", typeof(string));
                this.Columns.Add(this.columnIdsopir);
                this.columnNama = new global::System.Data.DataColumn("Nama", typeof(string));
                this.Columns.Add(this.columnNama);
                // Total is decimal and is set directly. Nothing in this table adds it up from
                // other values.
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal));
                this.Columns.Add(this.columnTotal);
                this.columnRefrensi = new global::System.Data.DataColumn("Refrensi", typeof(string));
                this.Columns.Add(this.columnRefrensi);
            }
            
            public global::System.Data.DataColumn idtrxColumn {
                get {
                    return this.columnidtrx;
                }
            }
            
            public global::System.Data.DataColumn tglColumn {
                get {
                    return this.columntgl;
                }
            }
            
            /// <summary>
            /// Returns the upper-case variant. Using the property instead of a name string avoids
            /// mixing up the two columns that differ only in case.
            /// </summary>
            public global::System.Data.DataColumn IDsopirColumn {
                get {
                    return this.columnIDsopir;
                }
            }
            
            public global::System.Data.DataColumn IdsopirColumn {
                get {
                    return this.columnIdsopir;
                }
            }
            
            public global::System.Data.DataColumn NamaColumn {
                get {
                    return this.columnNama;
                }
            }
            
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            public global::System.Data.DataColumn RefrensiColumn {
                get {
                    return this.columnRefrensi;
                }
            }
            
            /// <summary>
            /// Each row of this table is created as a SlipGajiRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SlipGajiRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SlipGajiRow);
            }
        }
        
        public partial class TBBiayaDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds four columns: an IDTrx key, a Tanggal date, a Nominal amount and a Keterangan
            /// text. Nothing makes IDTrx unique.
            /// </summary>
            private global::System.Data.DataColumn columnIDTrx;
            private global::System.Data.DataColumn columnTanggal;
            private global::System.Data.DataColumn columnNominal;
            private global::System.Data.DataColumn columnKeterangan;
            
            /// <summary>
            /// The columns are added in the same order as the fields, so IDTrx is index 0 and
            /// Keterangan is index 3.
            /// </summary>
            public TBBiayaDataTable() {
                this.TableName = "TBBiaya";
                this.columnIDTrx = new global::System.Data.DataColumn("IDTrx", typeof(string));
                this.Columns.Add(this.columnIDTrx);
                this.columnTanggal = new global::System.Data.DataColumn("Tanggal", typeof(global::System.DateTime));
                this.Columns.Add(this.columnTanggal);
                // Nominal is decimal, so an amount such as 25000.50 is stored exactly. Text that
                // is not a number makes the setter throw ArgumentException.
                this.columnNominal = new global::System.Data.DataColumn("Nominal", typeof(decimal));
                this.Columns.Add(this.columnNominal);
                this.columnKeterangan = new global::System.Data.DataColumn("Keterangan", typeof(string));
                this.Columns.Add(this.columnKeterangan);
            }
            
            public global::System.Data.DataColumn IDTrxColumn {
                get {
                    return this.columnIDTrx;
                }
            }
            
            public global::System.Data.DataColumn TanggalColumn {
                get {
                    return this.columnTanggal;
                }
            }
            
            public global::System.Data.DataColumn NominalColumn {
                get {
                    return this.columnNominal;
                }
            }
            
            public global::System.Data.DataColumn KeteranganColumn {
                get {
                    return this.columnKeterangan;
                }
            }
            
            /// <summary>
            /// Each new row of this table is a TBBiayaRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBBiayaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBBiayaRow);
            }
        }
        
        public partial class TBCarterDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds nine columns with no ID column, so rows can only be told apart by their
            /// contents or position. harga, komisipersen, komisirp and jumlah are the four
            /// decimals.
            /// </summary>
            private global::System.Data.DataColumn columntgltrx;
            private global::System.Data.DataColumn columnuraian;
            private global::System.Data.DataColumn columnarmada;
            private global::System.Data.DataColumn columnharga;
            private global::System.Data.DataColumn columnkomisipersen;
            private global::System.Data.DataColumn columnkomisirp;
            private global::System.Data.DataColumn columnjumlah;
            private global::System.Data.DataColumn columnket;
            private global::System.Data.DataColumn columntglbayar;
            
            /// <summary>
            /// No Expression links the amounts. A row with harga 1000000 and komisipersen 10 keeps
            /// whatever komisirp it is given; 100000 is not worked out for it.
            /// </summary>
            public TBCarterDataTable() {
                this.TableName = "TBCarter";
                this.columntgltrx = new global::System.Data.DataColumn("tgltrx", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgltrx);
                this.columnuraian = new global::System.Data.DataColumn("uraian", typeof(string));
                this.Columns.Add(this.columnuraian);
                this.columnarmada = new global::System.Data.DataColumn("armada", typeof(string));
                this.Columns.Add(this.columnarmada);
                this.columnharga = new global::System.Data.DataColumn("harga", typeof(decimal));
                this.Columns.Add(this.columnharga);
                // komisipersen is a decimal, so a rate such as 7.5 is kept exactly. The table does
                // not say whether 10 means ten percent or a tenth.
                this.columnkomisipersen = new global::System.Data.DataColumn("komisipersen", typeof(decimal));
                this.Columns.Add(this.columnkomisipersen);
                this.columnkomisirp = new global::System.Data.DataColumn("komisirp", typeof(decimal));
                this.Columns.Add(this.columnkomisirp);
                this.columnjumlah = new global::System.Data.DataColumn("jumlah", typeof(decimal));
                this.Columns.Add(this.columnjumlah);
                this.columnket = new global::System.Data.DataColumn("ket", typeof(string));
                this.Columns.Add(this.columnket);
                // tglbayar stays DBNull until a payment date is set, so readers must test for
                // DBNull before using it as a date.
                this.columntglbayar = new global::System.Data.DataColumn("tglbayar", typeof(global::System.DateTime));
                this.Columns.Add(this.columntglbayar);
            }
            
            public global::System.Data.DataColumn tgltrxColumn {
                get {
                    return this.columntgltrx;
                }
            }
            
            public global::System.Data.DataColumn uraianColumn {
                get {
                    return this.columnuraian;
                }
            }
            
            public global::System.Data.DataColumn armadaColumn {
                get {
                    return this.columnarmada;
                }
            }
            
            public global::System.Data.DataColumn hargaColumn {
                get {
                    return this.columnharga;
                }
            }
            
            public global::System.Data.DataColumn komisipersenColumn {
                get {
                    return this.columnkomisipersen;
                }
            }
            
            public global::System.Data.DataColumn komisirpColumn {
                get {
                    return this.columnkomisirp;
                }
            }
            
            public global::System.Data.DataColumn jumlahColumn {
                get {
                    return this.columnjumlah;
                }
            }
            
            public global::System.Data.DataColumn ketColumn {
                get {
                    return this.columnket;
                }
            }
            
            public global::System.Data.DataColumn tglbayarColumn {
                get {
                    return this.columntglbayar;
                }
            }
            
            /// <summary>
            /// Rows of this table are created as TBCarterRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBCarterRow(builder);
            }
            
            /// <summary>
            /// Must match NewRowFromBuilder's row class, since DataTable uses it for typed row
            /// arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(TBCarterRow);
            }
        }
        
        public partial class TBKasDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds four columns: a date, the two amounts and a text, with no ID column.
            /// </summary>
            private global::System.Data.DataColumn columntanggal;
            private global::System.Data.DataColumn columnDebet;
            private global::System.Data.DataColumn columnKredit;
            private global::System.Data.DataColumn columnKeterangan;
            
            /// <summary>
            /// Column order is tanggal, Debet, Kredit, Keterangan, which is the order a grid shows
            /// when it builds its columns from this schema.
            /// </summary>
            public TBKasDataTable() {
                this.TableName = "TBKas";
                this.columntanggal = new global::System.Data.DataColumn("tanggal", typeof(global::System.DateTime));
                this.Columns.Add(this.columntanggal);
                // Debet and Kredit are separate decimals that may each be DBNull. A balance over
                // many rows is Sum(Debet) minus Sum(Kredit): with Debet values 100 and 50 and a
                // Kredit of 30, that gives 120.
                this.columnDebet = new global::System.Data.DataColumn("Debet", typeof(decimal));
                this.Columns.Add(this.columnDebet);
                this.columnKredit = new global::System.Data.DataColumn("Kredit", typeof(decimal));
                this.Columns.Add(this.columnKredit);
                this.columnKeterangan = new global::System.Data.DataColumn("Keterangan", typeof(string));
                this.Columns.Add(this.columnKeterangan);
            }
            
            public global::System.Data.DataColumn tanggalColumn {
                get {
                    return this.columntanggal;
                }
            }
            
            public global::System.Data.DataColumn DebetColumn {
                get {
                    return this.columnDebet;
                }
            }
            
            public global::System.Data.DataColumn KreditColumn {
                get {
                    return this.columnKredit;
                }
            }
            
            public global::System.Data.DataColumn KeteranganColumn {
                get {
                    return this.columnKeterangan;
                }
            }
            
            /// <summary>
            /// Each row of this table is a TBKasRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBKasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBKasRow);
            }
        }
        
        public partial class TBLRDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds four columns. Nomer is text, so a view sorted on it puts "10" before "2".
            /// </summary>
            private global::System.Data.DataColumn columnNomer;
            private global::System.Data.DataColumn columnketerangan;
            private global::System.Data.DataColumn columndebet;
            private global::System.Data.DataColumn columnkredit;
            
            /// <summary>
            /// debet and kredit are decimals, as in the other ledger-style tables, so their sums
            /// stay exact.
            /// </summary>
            public TBLRDataTable() {
                this.TableName = "TBLR";
                this.columnNomer = new global::System.Data.DataColumn("Nomer", typeof(string));
                this.Columns.Add(this.columnNomer);
                this.columnketerangan = new global::System.Data.DataColumn("keterangan", typeof(string));
                this.Columns.Add(this.columnketerangan);
                this.columndebet = new global::System.Data.DataColumn("debet", typeof(decimal));
                this.Columns.Add(this.columndebet);
                this.columnkredit = new global::System.Data.DataColumn("kredit", typeof(decimal));
                this.Columns.Add(this.columnkredit);
            }
            
            public global::System.Data.DataColumn NomerColumn {
                get {
                    return this.columnNomer;
                }
            }
            
            public global::System.Data.DataColumn keteranganColumn {
                get {
                    return this.columnketerangan;
                }
            }
            
            public global::System.Data.DataColumn debetColumn {
                get {
                    return this.columndebet;
                }
            }
            
            public global::System.Data.DataColumn kreditColumn {
                get {
                    return this.columnkredit;
                }
            }
            
            /// <summary>
            /// Every row this table makes is a TBLRRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBLRRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBLRRow);
            }
        }
        
        public partial class TBLaporanDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds seven columns, Tanggal at index 0 to Keterangan at index 6.
            /// </summary>
            private global::System.Data.DataColumn columnTanggal;
            private global::System.Data.DataColumn columnIDManifest;
            private global::System.Data.DataColumn columnPlatNomer;
            private global::System.Data.DataColumn columnSupir;
            private global::System.Data.DataColumn columnJmlPenumpang;
            private global::System.Data.DataColumn columnTotal;
            private global::System.Data.DataColumn columnKeterangan;
            
            /// <summary>
            /// JmlPenumpang is decimal, not int, so a count is stored as 3m and a fractional value
            /// such as 2.5 is accepted rather than rejected.
            /// </summary>
            public TBLaporanDataTable() {
                this.TableName = "TBLaporan";
                this.columnTanggal = new global::System.Data.DataColumn("Tanggal", typeof(global::System.DateTime));
                this.Columns.Add(this.columnTanggal);
                this.columnIDManifest = new global::System.Data.DataColumn("IDManifest", typeof(string));
                this.Columns.Add(this.columnIDManifest);
                this.columnPlatNomer = new global::System.Data.DataColumn("PlatNomer", typeof(string));
                this.Columns.Add(this.columnPlatNomer);
                this.columnSupir = new global::System.Data.DataColumn("Supir", typeof(string));
                this.Columns.Add(this.columnSupir);
                this.columnJmlPenumpang = new global::System.Data.DataColumn("JmlPenumpang", typeof(decimal));
                this.Columns.Add(this.columnJmlPenumpang);
                // Total is a plain decimal column set by whoever fills the row. It is not summed
                // from TBLaporanDetil, because the DataSet declares no relation between the two
                // tables.
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal));
                this.Columns.Add(this.columnTotal);
                this.columnKeterangan = new global::System.Data.DataColumn("Keterangan", typeof(string));
                this.Columns.Add(this.columnKeterangan);
            }
            
            public global::System.Data.DataColumn TanggalColumn {
                get {
                    return this.columnTanggal;
                }
            }
            
            public global::System.Data.DataColumn IDManifestColumn {
                get {
                    return this.columnIDManifest;
                }
            }
            
            public global::System.Data.DataColumn PlatNomerColumn {
                get {
                    return this.columnPlatNomer;
                }
            }
            
            public global::System.Data.DataColumn SupirColumn {
                get {
                    return this.columnSupir;
                }
            }
            
            public global::System.Data.DataColumn JmlPenumpangColumn {
                get {
                    return this.columnJmlPenumpang;
                }
            }
            
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            public global::System.Data.DataColumn KeteranganColumn {
                get {
                    return this.columnKeterangan;
                }
            }
            
            /// <summary>
            /// Rows of this table are built as TBLaporanRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBLaporanRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBLaporanRow);
            }
        }
        
        public partial class TBLaporanDetilDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds nine columns, TANGGAL at index 0 to subtotal at index 8. jumlah, hargasatuan
            /// and subtotal are the decimals.
            /// </summary>
            private global::System.Data.DataColumn columnTANGGAL;
            private global::System.Data.DataColumn columnidmanifest;
            private global::System.Data.DataColumn columncabang;
            private global::System.Data.DataColumn columnplatnomer;
            private global::System.Data.DataColumn columnSupir;
            private global::System.Data.DataColumn columnnama;
            private global::System.Data.DataColumn columnjumlah;
            private global::System.Data.DataColumn columnhargasatuan;
            private global::System.Data.DataColumn columnsubtotal;
            
            /// <summary>
            /// Names here differ in case from similar columns in TBLaporan, for example idmanifest
            /// and IDManifest. Each name only matters within its own table, so a reader must use
            /// this table's spelling.
            /// </summary>
            public TBLaporanDetilDataTable() {
                this.TableName = "TBLaporanDetil";
                this.columnTANGGAL = new global::System.Data.DataColumn("TANGGAL", typeof(global::System.DateTime));
                this.Columns.Add(this.columnTANGGAL);
                this.columnidmanifest = new global::System.Data.DataColumn("idmanifest", typeof(string));
                this.Columns.Add(this.columnidmanifest);
                this.columncabang = new global::System.Data.DataColumn("cabang", typeof(string));
                this.Columns.Add(this.columncabang);
                this.columnplatnomer = new global::System.Data.DataColumn("platnomer", typeof(string));
                this.Columns.Add(this.columnplatnomer);
                this.columnSupir = new global::System.Data.DataColumn("Supir", typeof(string));
                this.Columns.Add(this.columnSupir);
                this.columnnama = new global::System.Data.DataColumn("nama", typeof(string));
                this.Columns.Add(this.columnnama);
                // With no Expression, subtotal is not derived. A row with jumlah 3 and hargasatuan
                // 50000 keeps whatever subtotal is set, rather than 150000 being filled in.
                this.columnjumlah = new global::System.Data.DataColumn("jumlah", typeof(decimal));
                this.Columns.Add(this.columnjumlah);
                this.columnhargasatuan = new global::System.Data.DataColumn("hargasatuan", typeof(decimal));
                this.Columns.Add(this.columnhargasatuan);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal));
                this.Columns.Add(this.columnsubtotal);
            }
            
            public global::System.Data.DataColumn TANGGALColumn {
                get {
                    return this.columnTANGGAL;
                }
            }
            
            public global::System.Data.DataColumn idmanifestColumn {
                get {
                    return this.columnidmanifest;
                }
            }
            
            public global::System.Data.DataColumn cabangColumn {
                get {
                    return this.columncabang;
                }
            }
            
            public global::System.Data.DataColumn platnomerColumn {
                get {
                    return this.columnplatnomer;
                }
            }
            
            public global::System.Data.DataColumn SupirColumn {
                get {
                    return this.columnSupir;
                }
            }
            
            public global::System.Data.DataColumn namaColumn {
                get {
                    return this.columnnama;
                }
            }
            
            public global::System.Data.DataColumn jumlahColumn {
                get {
                    return this.columnjumlah;
                }
            }
            
            public global::System.Data.DataColumn hargasatuanColumn {
                get {
                    return this.columnhargasatuan;
                }
            }
            
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
            
            /// <summary>
            /// Every row of this table is a TBLaporanDetilRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBLaporanDetilRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBLaporanDetilRow);
            }
        }
        
        public partial class TBMakanDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds eight columns, with Harga and Total as money and JmlPenumpang as a decimal
            /// count.
            /// </summary>
            private global::System.Data.DataColumn columnTanggal;
            private global::System.Data.DataColumn columnIDManifest;
            private global::System.Data.DataColumn columnPlatNomer;
            private global::System.Data.DataColumn columnSupir;
            private global::System.Data.DataColumn columnJmlPenumpang;
            private global::System.Data.DataColumn columnKeterangan;
            private global::System.Data.DataColumn columnHarga;
            private global::System.Data.DataColumn columnTotal;
            
            /// <summary>
            /// Each column is created, stored in its field and added in one step, so the fields and
            /// Columns always refer to the same objects.
            /// </summary>
            public TBMakanDataTable() {
                this.TableName = "TBMakan";
                this.columnTanggal = new global::System.Data.DataColumn("Tanggal", typeof(global::System.DateTime));
                this.Columns.Add(this.columnTanggal);
                this.columnIDManifest = new global::System.Data.DataColumn("IDManifest", typeof(string));
                this.Columns.Add(this.columnIDManifest);
                this.columnPlatNomer = new global::System.Data.DataColumn("PlatNomer", typeof(string));
                this.Columns.Add(this.columnPlatNomer);
                this.columnSupir = new global::System.Data.DataColumn("Supir", typeof(string));
                this.Columns.Add(this.columnSupir);
                this.columnJmlPenumpang = new global::System.Data.DataColumn("JmlPenumpang", typeof(decimal));
                this.Columns.Add(this.columnJmlPenumpang);
                this.columnKeterangan = new global::System.Data.DataColumn("Keterangan", typeof(string));
                this.Columns.Add(this.columnKeterangan);
                // Harga and Total are independent. A row with JmlPenumpang 4 and Harga 20000 keeps
                // the Total it is given, not 80000 worked out for it.
                this.columnHarga = new global::System.Data.DataColumn("Harga", typeof(decimal));
                this.Columns.Add(this.columnHarga);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal));
                this.Columns.Add(this.columnTotal);
            }
            
            public global::System.Data.DataColumn TanggalColumn {
                get {
                    return this.columnTanggal;
                }
            }
            
            public global::System.Data.DataColumn IDManifestColumn {
                get {
                    return this.columnIDManifest;
                }
            }
            
            public global::System.Data.DataColumn PlatNomerColumn {
                get {
                    return this.columnPlatNomer;
                }
            }
            
            public global::System.Data.DataColumn SupirColumn {
                get {
                    return this.columnSupir;
                }
            }
            
            public global::System.Data.DataColumn JmlPenumpangColumn {
                get {
                    return this.columnJmlPenumpang;
                }
            }
            
            public global::System.Data.DataColumn KeteranganColumn {
                get {
                    return this.columnKeterangan;
                }
            }
            
            public global::System.Data.DataColumn HargaColumn {
                get {
                    return this.columnHarga;
                }
            }
            
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            /// <summary>
            /// New rows of this table are TBMakanRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBMakanRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBMakanRow);
            }
        }
        
        public partial class TBManifestDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds twelve columns, IDManifest at index 0 to Cabang at index 11. JmlPenumpang and
            /// Jumlah are the two decimals.
            /// </summary>
            private global::System.Data.DataColumn columnIDManifest;
            private global::System.Data.DataColumn columnPlatnomer;
            private global::System.Data.DataColumn columntgl_berangkat;
            private global::System.Data.DataColumn columnJmlPenumpang;
            private global::System.Data.DataColumn columnNama;
            private global::System.Data.DataColumn columnAlamat_Jemput;
            private global::System.Data.DataColumn columnAlamat_Antar;
            private global::System.Data.DataColumn columnNo_HP;
            private global::System.Data.DataColumn columnJumlah;
            private global::System.Data.DataColumn columnKeterangan;
            private global::System.Data.DataColumn columnSupir;
            private global::System.Data.DataColumn columnCabang;
            
            /// <summary>
            /// No key is set on IDManifest, so a manifest with several passengers can repeat the
            /// same IDManifest on each row, and all of them are accepted.
            /// </summary>
            public TBManifestDataTable() {
                this.TableName = "TBManifest";
                this.columnIDManifest = new global::System.Data.DataColumn("IDManifest", typeof(string));
                this.Columns.Add(this.columnIDManifest);
                this.columnPlatnomer = new global::System.Data.DataColumn("Platnomer", typeof(string));
                this.Columns.Add(this.columnPlatnomer);
                // tgl_berangkat is DateTime, so an unset departure date is DBNull, not a default
                // date.
                this.columntgl_berangkat = new global::System.Data.DataColumn("tgl_berangkat", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgl_berangkat);
                this.columnJmlPenumpang = new global::System.Data.DataColumn("JmlPenumpang", typeof(decimal));
                this.Columns.Add(this.columnJmlPenumpang);
                this.columnNama = new global::System.Data.DataColumn("Nama", typeof(string));
                this.Columns.Add(this.columnNama);
                this.columnAlamat_Jemput = new global::System.Data.DataColumn("Alamat_Jemput", typeof(string));
                this.Columns.Add(this.columnAlamat_Jemput);
                this.columnAlamat_Antar = new global::System.Data.DataColumn("Alamat_Antar", typeof(string));
                this.Columns.Add(this.columnAlamat_Antar);
                // No_HP is text, so leading zeros and a plus sign are kept as typed. A numeric
                // column would drop them.
                this.columnNo_HP = new global::System.Data.DataColumn("No_HP", typeof(string));
                this.Columns.Add(this.columnNo_HP);
                this.columnJumlah = new global::System.Data.DataColumn("Jumlah", typeof(decimal));
                this.Columns.Add(this.columnJumlah);
                this.columnKeterangan = new global::System.Data.DataColumn("Keterangan", typeof(string));
                this.Columns.Add(this.columnKeterangan);
                this.columnSupir = new global::System.Data.DataColumn("Supir", typeof(string));
                this.Columns.Add(this.columnSupir);
                this.columnCabang = new global::System.Data.DataColumn("Cabang", typeof(string));
                this.Columns.Add(this.columnCabang);
            }
            
            public global::System.Data.DataColumn IDManifestColumn {
                get {
                    return this.columnIDManifest;
                }
            }
            
            public global::System.Data.DataColumn PlatnomerColumn {
                get {
                    return this.columnPlatnomer;
                }
            }
            
            public global::System.Data.DataColumn tgl_berangkatColumn {
                get {
                    return this.columntgl_berangkat;
                }
            }
            
            public global::System.Data.DataColumn JmlPenumpangColumn {
                get {
                    return this.columnJmlPenumpang;
                }
            }
            
            public global::System.Data.DataColumn NamaColumn {
                get {
                    return this.columnNama;
                }
            }
            
            public global::System.Data.DataColumn Alamat_JemputColumn {
                get {
                    return this.columnAlamat_Jemput;
                }
            }
            
            public global::System.Data.DataColumn Alamat_AntarColumn {
                get {
                    return this.columnAlamat_Antar;
                }
            }
            
            public global::System.Data.DataColumn No_HPColumn {
                get {
                    return this.columnNo_HP;
                }
            }
            
            public global::System.Data.DataColumn JumlahColumn {
                get {
                    return this.columnJumlah;
                }
            }
            
            public global::System.Data.DataColumn KeteranganColumn {
                get {
                    return this.columnKeterangan;
                }
            }
            
            public global::System.Data.DataColumn SupirColumn {
                get {
                    return this.columnSupir;
                }
            }
            
            public global::System.Data.DataColumn CabangColumn {
                get {
                    return this.columnCabang;
                }
            }
            
            /// <summary>
            /// Every row of this table is a TBManifestRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBManifestRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBManifestRow);
            }
        }
        
        public partial class TBPaketDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds three decimal columns and no text or date column, so every value has to
            /// convert to a number.
            /// </summary>
            private global::System.Data.DataColumn columnharga;
            private global::System.Data.DataColumn columnjumlah;
            private global::System.Data.DataColumn columnKomisi;
            
            /// <summary>
            /// No Expression ties jumlah to harga or Komisi. Each value is stored as it is set, and
            /// DBNull stays DBNull.
            /// </summary>
            public TBPaketDataTable() {
                this.TableName = "TBPaket";
                this.columnharga = new global::System.Data.DataColumn("harga", typeof(decimal));
                this.Columns.Add(this.columnharga);
                this.columnjumlah = new global::System.Data.DataColumn("jumlah", typeof(decimal));
                this.Columns.Add(this.columnjumlah);
                this.columnKomisi = new global::System.Data.DataColumn("Komisi", typeof(decimal));
                this.Columns.Add(this.columnKomisi);
            }
            
            public global::System.Data.DataColumn hargaColumn {
                get {
                    return this.columnharga;
                }
            }
            
            public global::System.Data.DataColumn jumlahColumn {
                get {
                    return this.columnjumlah;
                }
            }
            
            public global::System.Data.DataColumn KomisiColumn {
                get {
                    return this.columnKomisi;
                }
            }
            
            /// <summary>
            /// Creates TBPaketRow, whose constructor casts its table back to TBPaketDataTable. That
            /// cast works because this table is the one building the row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBPaketRow(builder);
            }
            
            /// <summary>
            /// Returns the same class NewRowFromBuilder creates, which keeps DataTable's typed row
            /// arrays and TBPaketRow's table cast consistent.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(TBPaketRow);
            }
        }
        
        public partial class TBPenjualanDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds fifteen columns, JmlPenumpang at index 0 to Platnomer at index 14. Eleven of
            /// them are decimal, Dari, Tujuan, Refrensi, IDTransaksi and Platnomer are text, and
            /// tgl_Berangkat is a date.
            /// </summary>
            private global::System.Data.DataColumn columnJmlPenumpang;
            private global::System.Data.DataColumn columnDari;
            private global::System.Data.DataColumn columnTujuan;
            private global::System.Data.DataColumn columnKSBY;
            private global::System.Data.DataColumn columnPEKO;
            private global::System.Data.DataColumn columnSOPIR;
            private global::System.Data.DataColumn columnAGEN;
            private global::System.Data.DataColumn columnKCabang;
            private global::System.Data.DataColumn columnHargasatuan;
            private global::System.Data.DataColumn columntotal;
            private global::System.Data.DataColumn columnKomisi;
            private global::System.Data.DataColumn columnRefrensi;
            private global::System.Data.DataColumn columnIDTransaksi;
            private global::System.Data.DataColumn columntgl_Berangkat;
            private global::System.Data.DataColumn columnPlatnomer;
            
            /// <summary>
            /// KSBY, PEKO, SOPIR, AGEN and KCabang are separate decimal amounts. Neither total nor
            /// Komisi is computed from them here.
            /// </summary>
            public TBPenjualanDataTable() {
                this.TableName = "TBPenjualan";
                this.columnJmlPenumpang = new global::System.Data.DataColumn("JmlPenumpang", typeof(decimal));
                this.Columns.Add(this.columnJmlPenumpang);
                this.columnDari = new global::System.Data.DataColumn("Dari", typeof(string));
                this.Columns.Add(this.columnDari);
                this.columnTujuan = new global::System.Data.DataColumn("Tujuan", typeof(string));
                this.Columns.Add(this.columnTujuan);
                this.columnKSBY = new global::System.Data.DataColumn("KSBY", typeof(decimal));
                this.Columns.Add(this.columnKSBY);
                this.columnPEKO = new global::System.Data.DataColumn("PEKO", typeof(decimal));
                this.Columns.Add(this.columnPEKO);
                this.columnSOPIR = new global::System.Data.DataColumn("SOPIR", typeof(decimal));
                this.Columns.Add(this.columnSOPIR);
                this.columnAGEN = new global::System.Data.DataColumn("AGEN", typeof(decimal));
                this.Columns.Add(this.columnAGEN);
                this.columnKCabang = new global::System.Data.DataColumn("KCabang", typeof(decimal));
                this.Columns.Add(this.columnKCabang);
                this.columnHargasatuan = new global::System.Data.DataColumn("Hargasatuan", typeof(decimal));
                this.Columns.Add(this.columnHargasatuan);
                // total is spelled in lower case while Komisi is capitalized. Name lookups that
                // use the exact case always find the right column.
                this.columntotal = new global::System.Data.DataColumn("total", typeof(decimal));
                this.Columns.Add(this.columntotal);
                this.columnKomisi = new global::System.Data.DataColumn("Komisi", typeof(decimal));
                this.Columns.Add(this.columnKomisi);
                this.columnRefrensi = new global::System.Data.DataColumn("Refrensi", typeof(string));
                this.Columns.Add(this.columnRefrensi);
                this.columnIDTransaksi = new global::System.Data.DataColumn("IDTransaksi", typeof(string));
                this.Columns.Add(this.columnIDTransaksi);
                // tgl_Berangkat is DateTime, so rows can be filtered by date range; an unset date
                // is DBNull.
                this.columntgl_Berangkat = new global::System.Data.DataColumn("tgl_Berangkat", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgl_Berangkat);
                this.columnPlatnomer = new global::System.Data.DataColumn("Platnomer", typeof(string));
                this.Columns.Add(this.columnPlatnomer);
            }
            
            public global::System.Data.DataColumn JmlPenumpangColumn {
                get {
                    return this.columnJmlPenumpang;
                }
            }
            
            public global::System.Data.DataColumn DariColumn {
                get {
                    return this.columnDari;
                }
            }
            
            public global::System.Data.DataColumn TujuanColumn {
                get {
                    return this.columnTujuan;
                }
            }
            
            public global::System.Data.DataColumn KSBYColumn {
                get {
                    return this.columnKSBY;
                }
            }
            
            public global::System.Data.DataColumn PEKOColumn {
                get {
                    return this.columnPEKO;
                }
            }
            
            public global::System.Data.DataColumn SOPIRColumn {
                get {
                    return this.columnSOPIR;
                }
            }
            
            public global::System.Data.DataColumn AGENColumn {
                get {
                    return this.columnAGEN;
                }
            }
            
            public global::System.Data.DataColumn KCabangColumn {
                get {
                    return this.columnKCabang;
                }
            }
            
            public global::System.Data.DataColumn HargasatuanColumn {
                get {
                    return this.columnHargasatuan;
                }
            }
            
            public global::System.Data.DataColumn totalColumn {
                get {
                    return this.columntotal;
                }
            }
            
            public global::System.Data.DataColumn KomisiColumn {
                get {
                    return this.columnKomisi;
                }
            }
            
            public global::System.Data.DataColumn RefrensiColumn {
                get {
                    return this.columnRefrensi;
                }
            }
            
            public global::System.Data.DataColumn IDTransaksiColumn {
                get {
                    return this.columnIDTransaksi;
                }
            }
            
            public global::System.Data.DataColumn tgl_BerangkatColumn {
                get {
                    return this.columntgl_Berangkat;
                }
            }
            
            public global::System.Data.DataColumn PlatnomerColumn {
                get {
                    return this.columnPlatnomer;
                }
            }
            
            /// <summary>
            /// Each row of this table is created as TBPenjualanRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBPenjualanRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBPenjualanRow);
            }
        }
        
        public partial class TBPerawatanDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds two columns: PlatNomer text and a nominal amount. Nothing keeps a plate to one
            /// row, so the same plate can appear many times.
            /// </summary>
            private global::System.Data.DataColumn columnPlatNomer;
            private global::System.Data.DataColumn columnnominal;
            
            /// <summary>
            /// Summing nominal for one plate takes a filter, for example Compute("Sum(nominal)",
            /// "PlatNomer = 'X'"). Rows for that plate of 100 and 250 give 350.
            /// </summary>
            public TBPerawatanDataTable() {
                this.TableName = "TBPerawatan";
                this.columnPlatNomer = new global::System.Data.DataColumn("PlatNomer", typeof(string));
                this.Columns.Add(this.columnPlatNomer);
                this.columnnominal = new global::System.Data.DataColumn("nominal", typeof(decimal));
                this.Columns.Add(this.columnnominal);
            }
            
            public global::System.Data.DataColumn PlatNomerColumn {
                get {
                    return this.columnPlatNomer;
                }
            }
            
            public global::System.Data.DataColumn nominalColumn {
                get {
                    return this.columnnominal;
                }
            }
            
            /// <summary>
            /// Rows of this table are TBPerawatanRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBPerawatanRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBPerawatanRow);
            }
        }
        
        public partial class TBUangSakuDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds six columns: a date, plate and driver fields, a passenger count and a Nominal
            /// amount.
            /// </summary>
            private global::System.Data.DataColumn columntgl_trx;
            private global::System.Data.DataColumn columnPlatNomer;
            private global::System.Data.DataColumn columnIDSopir;
            private global::System.Data.DataColumn columnNamaSupir;
            private global::System.Data.DataColumn columnJml_penumpang_B;
            private global::System.Data.DataColumn columnNominal;
            
            /// <summary>
            /// IDSopir here is spelled with a capital S, unlike IDsopir in SlipGaji. Each table is
            /// read with its own spelling.
            /// </summary>
            public TBUangSakuDataTable() {
                this.TableName = "TBUangSaku";
                this.columntgl_trx = new global::System.Data.DataColumn("tgl_trx", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgl_trx);
                this.columnPlatNomer = new global::System.Data.DataColumn("PlatNomer", typeof(string));
                this.Columns.Add(this.columnPlatNomer);
                this.columnIDSopir = new global::System.Data.DataColumn("IDSopir", typeof(string));
                this.Columns.Add(this.columnIDSopir);
                this.columnNamaSupir = new global::System.Data.DataColumn("NamaSupir", typeof(string));
                this.Columns.Add(this.columnNamaSupir);
                // Jml_penumpang_B is a decimal count, so 12 is stored as 12m. Text such as "12"
                // converts, and anything that is not a number throws ArgumentException.
                this.columnJml_penumpang_B = new global::System.Data.DataColumn("Jml_penumpang_B", typeof(decimal));
                this.Columns.Add(this.columnJml_penumpang_B);
                this.columnNominal = new global::System.Data.DataColumn("Nominal", typeof(decimal));
                this.Columns.Add(this.columnNominal);
            }
            
            public global::System.Data.DataColumn tgl_trxColumn {
                get {
                    return this.columntgl_trx;
                }
            }
            
            public global::System.Data.DataColumn PlatNomerColumn {
                get {
                    return this.columnPlatNomer;
                }
            }
            
            public global::System.Data.DataColumn IDSopirColumn {
                get {
                    return this.columnIDSopir;
                }
            }
            
            public global::System.Data.DataColumn NamaSupirColumn {
                get {
                    return this.columnNamaSupir;
                }
            }
            
            public global::System.Data.DataColumn Jml_penumpang_BColumn {
                get {
                    return this.columnJml_penumpang_B;
                }
            }
            
            public global::System.Data.DataColumn NominalColumn {
                get {
                    return this.columnNominal;
                }
            }
            
            /// <summary>
            /// Each new row of this table is a TBUangSakuRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBUangSakuRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TBUangSakuRow);
            }
        }
        
        public partial class TBUangsakuDetilDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds sixteen columns: tgl_trx, PlatNomer, thirteen decimal columns from
            /// Jml_penumpang_B to GajiAsisten, and Keterangan last at index 15.
            /// </summary>
            private global::System.Data.DataColumn columntgl_trx;
            private global::System.Data.DataColumn columnPlatNomer;
            private global::System.Data.DataColumn columnJml_penumpang_B;
            private global::System.Data.DataColumn columnJml_penumpang_p;
            private global::System.Data.DataColumn columnMakan;
            private global::System.Data.DataColumn columnAirMineral;
            private global::System.Data.DataColumn columnUM_Supir;
            private global::System.Data.DataColumn columnTol;
            private global::System.Data.DataColumn columnParkir_Bandara;
            private global::System.Data.DataColumn columnBBM;
            private global::System.Data.DataColumn columnParkir_RM;
            private global::System.Data.DataColumn columnParkir_Pelabuhan;
            private global::System.Data.DataColumn columnLain;
            private global::System.Data.DataColumn columnGajiSupir;
            private global::System.Data.DataColumn columnGajiAsisten;
            private global::System.Data.DataColumn columnKeterangan;
            
            /// <summary>
            /// No column has an Expression, so no total of the expense columns exists in this
            /// table. A report that needs one must add the values itself: Makan 50000 plus Tol
            /// 30000 plus BBM 200000 gives 280000.
            /// </summary>
            public TBUangsakuDetilDataTable() {
                this.TableName = "TBUangsakuDetil";
                this.columntgl_trx = new global::System.Data.DataColumn("tgl_trx", typeof(global::System.DateTime));
                this.Columns.Add(this.columntgl_trx);
                this.columnPlatNomer = new global::System.Data.DataColumn("PlatNomer", typeof(string));
                this.Columns.Add(this.columnPlatNomer);
                // Jml_penumpang_B and Jml_penumpang_p are two separate counts held side by side.
                // Neither one is derived from the other.
                this.columnJml_penumpang_B = new global::System.Data.DataColumn("Jml_penumpang_B", typeof(decimal));
                this.Columns.Add(this.columnJml_penumpang_B);
                this.columnJml_penumpang_p = new global::System.Data.DataColumn("Jml_penumpang_p", typeof(decimal));
                this.Columns.Add(this.columnJml_penumpang_p);
                this.columnMakan = new global::System.Data.DataColumn("Makan", typeof(decimal));
                this.Columns.Add(this.columnMakan);
                this.columnAirMineral = new global::System.Data.DataColumn("AirMineral", typeof(decimal));
                this.Columns.Add(this.columnAirMineral);
                this.columnUM_Supir = new global::System.Data.DataColumn("UM_Supir", typeof(decimal));
                this.Columns.Add(this.columnUM_Supir);
                this.columnTol = new global::System.Data.DataColumn("Tol", typeof(decimal));
                this.Columns.Add(this.columnTol);
                this.columnParkir_Bandara = new global::System.Data.DataColumn("Parkir_Bandara", typeof(decimal));
                this.Columns.Add(this.columnParkir_Bandara);
                this.columnBBM = new global::System.Data.DataColumn("BBM", typeof(decimal));
                this.Columns.Add(this.columnBBM);
                this.columnParkir_RM = new global::System.Data.DataColumn("Parkir_RM", typeof(decimal));
                this.Columns.Add(this.columnParkir_RM);
                this.columnParkir_Pelabuhan = new global::System.Data.DataColumn("Parkir_Pelabuhan", typeof(decimal));
                this.Columns.Add(this.columnParkir_Pelabuhan);
                this.columnLain = new global::System.Data.DataColumn("Lain", typeof(decimal));
                this.Columns.Add(this.columnLain);
                // GajiSupir and GajiAsisten are decimals like the expense columns, so each row can
                // pay a different amount and each value may be DBNull.
                this.columnGajiSupir = new global::System.Data.DataColumn("GajiSupir", typeof(decimal));
                this.Columns.Add(this.columnGajiSupir);
                this.columnGajiAsisten = new global::System.Data.DataColumn("GajiAsisten", typeof(decimal));
                this.Columns.Add(this.columnGajiAsisten);
                this.columnKeterangan = new global::System.Data.DataColumn("Keterangan", typeof(string));
                this.Columns.Add(this.columnKeterangan);
            }
            
            public global::System.Data.DataColumn tgl_trxColumn {
                get {
                    return this.columntgl_trx;
                }
            }
            
            public global::System.Data.DataColumn PlatNomerColumn {
                get {
                    return this.columnPlatNomer;
                }
            }
            
            public global::System.Data.DataColumn Jml_penumpang_BColumn {
                get {
                    return this.columnJml_penumpang_B;
                }
            }
            
            public global::System.Data.DataColumn Jml_penumpang_pColumn {
                get {
                    return this.columnJml_penumpang_p;
                }
            }
            
            public global::System.Data.DataColumn MakanColumn {
                get {
                    return this.columnMakan;
                }
            }
            
            public global::System.Data.DataColumn AirMineralColumn {
                get {
                    return this.columnAirMineral;
                }
            }
            
            public global::System.Data.DataColumn UM_SupirColumn {
                get {
                    return this.columnUM_Supir;
                }
            }
            
            public global::System.Data.DataColumn TolColumn {
                get {
                    return this.columnTol;
                }
            }
            
            public global::System.Data.DataColumn Parkir_BandaraColumn {
                get {
                    return this.columnParkir_Bandara;
                }
            }
            
            public global::System.Data.DataColumn BBMColumn {
                get {
                    return this.columnBBM;
                }
            }
            
            public global::System.Data.DataColumn Parkir_RMColumn {
                get {
                    return this.columnParkir_RM;
                }
            }
            
            public global::System.Data.DataColumn Parkir_PelabuhanColumn {
                get {
                    return this.columnParkir_Pelabuhan;
                }
            }
            
            public global::System.Data.DataColumn LainColumn {
                get {
                    return this.columnLain;
                }
            }
            
            public global::System.Data.DataColumn GajiSupirColumn {
                get {
                    return this.columnGajiSupir;
                }
            }
            
            public global::System.Data.DataColumn GajiAsistenColumn {
                get {
                    return this.columnGajiAsisten;
                }
            }
            
            /// <summary>
            /// Keterangan is the only text column after the amounts. Like every string column here,
            /// it has no length limit.
            /// </summary>
            public global::System.Data.DataColumn KeteranganColumn {
                get {
                    return this.columnKeterangan;
                }
            }
            
            /// <summary>
            /// Rows of this table are created as TBUangsakuDetilRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBUangsakuDetilRow(builder);
            }
            
            /// <summary>
            /// Names the same row class as NewRowFromBuilder, which DataTable relies on when it
            /// builds typed arrays of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(TBUangsakuDetilRow);
            }
        }
    }
}
