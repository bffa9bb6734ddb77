/*
 * Builds a profit-and-loss summary for a chosen date range and hands it to a report viewer.
 * Clicking the print button first empties tblr, then cek runs one aggregate query per income or
 * expense source over the two picked dates and inserts each total as a numbered row into tblr.
 * Income-style totals go into the third inserted column and cost totals into the fourth, with 0 in
 * the other. The handler then sets the period caption on frmreport, passes a query over TBLR
 * ordered by nomer to the report setup, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace App_TravelAgentSystem
{
    /// <summary>
    /// Borderless, centred dialog holding two date pickers, a print button and a small close
    /// button.
    /// </summary>
    public class frmlr : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent adds nothing to it, so it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel panelcetakbbm;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Klik.Windows.Forms.v1.EntryLib.ELButton elButton1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        /// <summary>
        /// Statement text rebuilt before every database call; after the click handler runs it holds
        /// the final report query.
        /// </summary>
        string sql;
        DST ds = new DST();
        /// <summary>
        /// Receives each result set in turn; insert statements also overwrite it.
        /// </summary>
        System.Data.DataSet dsAgen;
        /// <summary>
        /// Penjualan carries each aggregate from its select into the insert that follows it.
        /// </summary>
        decimal Penjualan, Paket, Carter, Gaji, Perawatan, uangsaku, biaya;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Builds the controls; no data is loaded until the print button is clicked.
        /// </summary>
        public frmlr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the dialog without touching tblr.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs fifteen select-then-insert pairs, in order, all filtered by the same two picker
        /// dates. Each insert gives a fixed row number and label. tblr is not cleared here, so
        /// calling this twice without the delete in elButton1_Click would duplicate every row.
        /// </summary>
        void cek() {
            //Penjualan
            sql = "select isnull((sum(tagihan)),0)as penjualan from tbpenjualan where tgl in";
            sql = sql + " (select tgl_berangkat from tbmanifest  where jenis='Berangkat' and tgl_berangkat between ";
            // Dates are sent as MM/dd/yyyy literals, although the pickers show dd/MM/yyyy; BETWEEN
            // includes both end dates.
            sql = sql + " '" + dateTimePicker1.Value.ToString("MM/dd/yyyy")+ "' and ";
            sql = sql + " '" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "')";

            dsAgen =TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text,sql);
            // An aggregate with no GROUP BY returns exactly one row, and isnull turns an empty sum
            // into 0, so this loop assigns once.
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i) {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
            // Invariant culture keeps the decimal point a dot in the SQL literal, e.g. 1500000.5
            // becomes 1500000.5 rather than 1500000,5. The values rely on tblr's column order:
            // number, label, third column, fourth column.
            sql = "insert into tblr values (0,'Penjualan Tiket Travel Banyuwangi'," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);


            // Same total as above, but for manifest dates with jenis 'Pulang'; row 1 follows row
            // 0.
            sql = "select isnull((sum(tagihan)),0)as penjualan from tbpenjualan where tgl in";
            sql = sql + " (select tgl_berangkat from tbmanifest  where jenis='Pulang' and tgl_berangkat between ";
            sql = sql + " '" +dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and ";
            sql = sql + " '" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "')";


            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
            sql = "insert into tblr values (1,'Penjualan Tiket Travel Surabaya'," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

            
            //Paket
         sql = "select isnull((sum(sisa)),0)as penjualan from tbpaket where tgl between '";
            // Sums remaining amounts (sisa) of packages whose tgl falls in the range.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
            // Package total is inserted as row 2 in the third column, like the ticket sales.
            sql = "insert into tblr values (2,'Pengiriman Paket'," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

         //Carter
         sql = "select isnull((sum(jumlah)),0)as penjualan from tbcarter where tgltrx between '";
         // Charter income comes from the jumlah column, filtered on tgltrx instead of tgl.
         sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
         sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

         dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
         for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
         {
             Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
         }
         sql = "insert into tblr values (3,'Pendapatan Carter'," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)";

         dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
         
            //Gaji
         sql = "select isnull((sum(k)),0)as penjualan from TBGajiSupir where tgl between '";
         // Driver pay sums column k of TBGajiSupir over the range.
         sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
         sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

         dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
         for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
         {
             Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
         }
            // From here through row 93, amounts go in the fourth column with 0 in the third.
            sql = "insert into tblr values (4,'Pembayaran Gaji Supir',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

           //Perawatan
         sql = "select isnull((sum(nominal)),0)as penjualan from TBPerawatan where Tgl_trx between '";
            // Fleet maintenance sums nominal of TBPerawatan filtered on Tgl_trx.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
            sql = "insert into tblr values (5,'Biaya Perawatan Armada',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

           // Uang Saku
         sql = "SELECT isnull(sum(a.Makan+a.AirMineral+a.UM_Supir+a.Tol+a.Parkir_Bandara+a.BBM+a.Parkir_RM+a.Parkir_Pelabuhan+a.Lain+a.GajiSupir+a.GajiAsisten),0)as penjualan";
            // Detail rows are joined to their header on iduangsaku so the date filter on the
            // header's tgl_trx applies to them.
            sql = sql + " FROM TBUangSakuDetil a ,TBUangSaku b"; 
            // Each detail row contributes the sum of its eleven expense columns before the outer
            // sum.
            sql = sql + " where a.iduangsaku = b.iduangsaku and b.tgl_trx between '";
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";
            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }

            // Row 6 stores that combined allowance total as a cost.
            sql = "insert into tblr values (6,'Pengeluaran Rutin (TOL, Parkir, UM,BBM Sby, dll)',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
             
            
            //Biaya Lain - Lain
            sql = "select isnull((sum(nominal)),0)as penjualan from TbBiaya where Tanggal between '";
            // Other expenses sum nominal of TbBiaya filtered on Tanggal.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
           
            

            sql = "insert into tblr values (7,'Biaya Lain - Lain',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            
            //Tagihan BBM            
            sql = "select isnull(sum(kredit),0)as Penjualan from tbkasditangan where keterangan='Tagihan BBM' and tanggal between '";
            // Rows 8, 9 and 91 to 93 sum only kredit entries of tbkasditangan whose keterangan
            // equals one exact label; any other spelling is not counted.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());   
            }
            sql = "insert into tblr values (8,'Tagihan BBM',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
//Tagihan Rumah Makan
            sql = "select isnull(sum(kredit),0)as Penjualan from tbkasditangan where keterangan='Tagihan Rumah Makan' and tanggal between '";
            // Same cash-book query with the keterangan label for restaurant bills.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
           
            sql = "insert into tblr values (9,'Tagihan Rumah Makan',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);  


 //Gaji Admin
            sql = "select isnull(sum(kredit),0)as Penjualan from tbkasditangan where keterangan='Gaji Admin' and tanggal between '";
            // Same cash-book query with the admin salary label.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
            
            // Numbering jumps to 91, so with ORDER BY nomer these rows print after rows 0 to 9.
            sql = "insert into tblr values (91,'Gaji Admin',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

//Gaji
            sql = "select isnull(sum(kredit),0)as Penjualan from tbkasditangan where keterangan='Gaji P.Budi' and tanggal between '";
            // Same cash-book query with a second salary label; the inserted label spells the name
            // slightly differently from the filter.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());     
            }
            sql = "insert into tblr values (92,'Gaji P. Budi',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

//Cicilan Mobil
            sql = "select isnull(sum(kredit),0)as Penjualan from tbkasditangan where keterangan='Cicilan Mobil' and tanggal between '";
            // Same cash-book query with the car instalment label.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
           
            sql = "insert into tblr values (93,'Cicilan Mobil',0," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

//sisa kas ditangan
            sql = "select isnull(sum(debet-kredit),0) as Penjualan from tbkasditangan where tanggal between  '";
            // Net of all cash-book entries in the range, not only the labelled ones; e.g. debet
            // 500 and kredit 200 give 300.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
           
            // The net cash figure goes into the third column as row 94.
            sql = "insert into tblr values (94,'Sisa Kas Ditangan'," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

//sisa kas dibank
            sql = "select isnull(sum(debet-kredit),0) as Penjualan from tbkasdibank where tanggal between  '";
            // Same net debet minus kredit calculation over tbkasdibank for row 95.
            sql = sql + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' and '";
            sql = sql + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "'";

            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            for (int i = 0; i <= dsAgen.Tables[0].Rows.Count - 1; ++i)
            {
                Penjualan = decimal.Parse(dsAgen.Tables[0].Rows[i]["penjualan"].ToString());
            }
            
            sql = "insert into tblr values (95,'Sisa Kas DIbank'," + Penjualan.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)";
            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            
        }

        /// <summary>
        /// Order matters: clear tblr, refill it through cek, then build the report query and
        /// caption. The report reads whatever tblr holds when it runs.
        /// </summary>
        private void elButton1_Click(object sender, EventArgs e)
        {
              // Removes every row, including rows left by an earlier run.
              sql = "delete from tblr";
            dsAgen = TelbeVex.Data.DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            cek();
            // Rows come back by nomer, so 0 to 9 precede 91 to 95.
            sql = "SELECT * FROM dbo.TBLR order by nomer asc ";
            // Static caption on frmreport, written as dd-MMM-yyyy to dd-MMM-yyyy with the month as
            // a short name.
            frmreport.lembar =  "Periode Tgl : " + dateTimePicker1.Value.ToString("dd-MMM-yyyy") + " s/d " + dateTimePicker2.Value.ToString("dd-MMM-yyyy");
            // Passes false, the report key "lr" and the query text to the shared report setup.
            Class.ClsSetting.setReportViewer(false, "lr", sql);
            // Closes this dialog once the report has been requested.
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the container only on an explicit dispose, not from a finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Places the pickers, the s/d label and both buttons inside a panel docked to fill the
        /// form, and wires the two click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelcetakbbm = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.elButton1 = new Klik.Windows.Forms.v1.EntryLib.ELButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.panelcetakbbm)).BeginInit();
            this.panelcetakbbm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelcetakbbm
            // 
            this.panelcetakbbm.ContainerStyle.BackgroundStyle.GradientAngle = 45;
            this.panelcetakbbm.Controls.Add(this.buttonX2);
            this.panelcetakbbm.Controls.Add(this.labelX1);
            this.panelcetakbbm.Controls.Add(this.elButton1);
            this.panelcetakbbm.Controls.Add(this.dateTimePicker2);
            this.panelcetakbbm.Controls.Add(this.dateTimePicker1);
            this.panelcetakbbm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelcetakbbm.Expanded = true;
            this.panelcetakbbm.FooterStyle.BackgroundStyle.GradientAngle = 45;
            this.panelcetakbbm.FooterStyle.FlashStyle.GradientAngle = 0;
            this.panelcetakbbm.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.SolidColorPaint;
            this.panelcetakbbm.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.panelcetakbbm.FooterStyle.Height = 20;
            this.panelcetakbbm.FooterStyle.TextStyle.Text = "Travel Agen System";
            this.panelcetakbbm.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.SolidColorPaint;
            this.panelcetakbbm.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.panelcetakbbm.HeaderStyle.Height = 24;
            this.panelcetakbbm.HeaderStyle.TextStyle.Text = "Cetak Laporan Laba Rugi";
            this.panelcetakbbm.Location = new System.Drawing.Point(0, 0);
            this.panelcetakbbm.Name = "panelcetakbbm";
            this.panelcetakbbm.Padding = new System.Windows.Forms.Padding(1, 24, 1, 20);
            this.panelcetakbbm.Size = new System.Drawing.Size(309, 134);
            this.panelcetakbbm.TabIndex = 24;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Image = global::App_TravelAgentSystem.Properties.Resources.Close;
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(284, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.buttonX2.Size = new System.Drawing.Size(18, 18);
            this.buttonX2.TabIndex = 25;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(143, 43);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(17, 15);
            this.labelX1.TabIndex = 35;
            this.labelX1.Text = "s/d";
            // 
            // elButton1
            // 
            this.elButton1.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.SolidColorPaint;
            this.elButton1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elButton1.Location = new System.Drawing.Point(107, 85);
            this.elButton1.Name = "elButton1";
            this.elButton1.Size = new System.Drawing.Size(75, 23);
            this.elButton1.TabIndex = 34;
            this.elButton1.TextStyle.Text = "Cetak";
            this.elButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elButton1.Click += new System.EventHandler(this.elButton1_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(166, 39);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker2.Size = new System.Drawing.Size(132, 20);
            this.dateTimePicker2.TabIndex = 33;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 39);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker1.Size = new System.Drawing.Size(123, 20);
            this.dateTimePicker1.TabIndex = 32;
            // 
            // frmlr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 134);
            this.Controls.Add(this.panelcetakbbm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmlr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmlr";
            ((System.ComponentModel.ISupportInitialize)(this.panelcetakbbm)).EndInit();
            this.panelcetakbbm.ResumeLayout(false);
            this.panelcetakbbm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
    }
}
