/*
 * A Windows Forms screen for recording parcel shipments. The left panel takes sender, receiver,
 * route and price details, and the right panel lists every saved shipment in a grid. A footer
 * button starts an entry: it unlocks the boxes and asks the generator table for the next
 * transaction code. Save copies the boxes into one shared entity and inserts it. The grid's
 * context menu deletes the row last clicked or prints a report for a date range. The form is kept
 * as a single instance through Instance and Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Klik.Windows.Forms.v1.Common;
using Klik.Windows.Forms.v1.EntryLib;
using System.Windows.Forms;
using App_TravelAgentSystem.Class;
using TelbeVex.Entities;
using TelbeVex.Data.SqlClient;
using TelbeVex.Servise;
using TelbeVex.Data;

namespace App_TravelAgentSystem
{
    /// <summary>
    /// One shipment entry and list screen, normally reached through Instance so that only one copy
    /// is open at a time.
    /// </summary>
    public class frmpaket : System.Windows.Forms.Form
    {
        public frmpaket()
        {
            #region Constructors

            #endregion
            InitializeComponent();
        }

        #region member Variable
          /// <summary>
          /// ds inserts rows, and dp is a single entity that SimpanData refills and reuses for
          /// every save.
          /// </summary>
          TbPaketService ds = new TbPaketService();
          TbPaket dp = new TbPaket();
        #endregion
        #region CRUD

        /// <summary>
        /// Copies every entry box into dp and inserts it. The four money boxes go through
        /// decimal.Parse, so an empty or non-numeric box throws before Insert. Any exception,
        /// whether from parsing or from the insert, ends in the same message box.
        /// </summary>
        private void SimpanData()
        {
            try 
            {
                // The transaction key is the ID box, the code BuatKode generated; HapusData later deletes by it.
                dp.IdTrx = txtidtrx.Text;
                dp.Tgl = DateTime.Today;
                dp.NoResi = txtnoresi.Text;
                dp.NamaPengirim = txtnamapengirim.Text;
                dp.AlamatPengirim = txtalamatpengirim.Text;
                dp.NoHppengirim = txtnohppengirim.Text;
                dp.NamaPenerima = txtnamapenerima.Text;
                dp.AlamatPenerima = txtalamatpenerima.Text;
                dp.NoHpPenerima = txtnohpenerima.Text;
                dp.Asal =cboasal.Text;
                dp.Tujuan = cbotujuan.Text;
                dp.Jumlah = decimal.Parse(txtjumlah.Text);
                dp.Harga = decimal.Parse(txtharga.Text);
                dp.Komisi = decimal.Parse(txtkomisi.Text);
                // Sisa stores the net amount that Hitung wrote into the grand total box, not a
                // separate input.
                dp.Sisa = decimal.Parse(txtgrandtotal.Text);
                ds.Insert(dp);
                LoadData();
                System.Windows.Forms.MessageBox.Show("Data Telah Disimpan","", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadData();
            }
            catch
            {
                ClsSetting.setMessageBox("Data Yang Anda Masukkan Sudah Ada");
            }
        }
        #endregion
        #region metode

        /// <summary>
        /// Fills both city combos, fetching the list twice so that each combo gets its own list and
        /// its own binding position. With one shared list, choosing an origin would also move the
        /// destination. The local ds here hides the field ds.
        /// </summary>
        private void isi_kota()
        {
            TList<TbKota> dk = DataRepository.TbKotaProvider.GetAll();
            cbotujuan.DataSource = dk;
            cbotujuan.ValueMember = "IDkota";
            cbotujuan.DisplayMember = "Nama";
            

            TList<TbKota> ds = DataRepository.TbKotaProvider.GetAll();
            cboasal.DataSource = ds;
            cboasal.ValueMember = "IDkota";
            cboasal.DisplayMember = "Nama";
        }
        /// <summary>
        /// Holds the next number read in BuatKode; it is only meaningful in the branch where a
        /// generator row exists.
        /// </summary>
        int IDs;
        /// <summary>
        /// Reserves the next "paket" number and writes the code into txtidtrx. If a generator row
        /// exists, IDs becomes NextNo + 1 and is stored back, so NextNo 7 gives 8. If no row
        /// exists, a new one is inserted with 2, and the stale IDs value is not used.
        /// </summary>
        private void BuatKode()
        {
            TbidGeneratorService _db = new TbidGeneratorService();
            TList<TbidGenerator> db = _db.Find("Table Nama=paket");
            if (db.Count >= 1)
            {
                IDs = int.Parse(db[0].NextNo.ToString()) + 1;
            }
            if (db.Count <= 0)
            {
                ClsSetting.setInsertID("paket", 2);
            }
            else
            {
                ClsSetting.setIDGenerator("paket", IDs);
            }
            ClsSetting.setGenerator(txtidtrx, "paket", "PK-", "frmkota");
        }
        /// <summary>
        /// The numeric boxes reset to "0" rather than empty, so Hitung, which these assignments
        /// trigger through TextChanged, can still parse them.
        /// </summary>
        private void KontrolKosong()
        {
            txtalamatpenerima.Text = "";
            txtalamatpengirim.Text = "";
            txtgrandtotal.Text = "0";
            txtharga.Text = "0";
            txtidtrx.Text = "";
            txtjumlah.Text = "0";
            txtkomisi.Text = "0";
            txtnamapenerima.Text = "";
            txtnamapengirim.Text = "";
            txtnohpenerima.Text = "";
            txtnohppengirim.Text = "";
            txtnoresi.Text = "";
        }
        
        /// <summary>
        /// Only the text boxes are locked; the origin and destination combos stay selectable.
        /// </summary>
        private void KontrolMati()
        {
            txtalamatpenerima.Enabled = false;
            txtalamatpengirim.Enabled = false;
            txtgrandtotal.Enabled = false;
            txtharga.Enabled = false;
            txtidtrx.Enabled = false;
            txtjumlah.Enabled = false;
            txtkomisi.Enabled = false;
            txtnamapenerima.Enabled = false;
            txtnamapengirim.Enabled = false;
            txtnohpenerima.Enabled = false;
            txtnohppengirim.Enabled = false;
            txtnoresi.Enabled = false;
        }
        /// <summary>
        /// The grand total stays disabled even in edit mode because Hitung computes it.
        /// </summary>
        private void Kontrolhidup()
        {
            txtalamatpenerima.Enabled = true;
            txtalamatpengirim.Enabled = true;
            txtgrandtotal.Enabled = false;
            txtharga.Enabled = true;
            txtidtrx.Enabled = true;
            txtjumlah.Enabled = true;
            txtkomisi.Enabled = true;
            txtnamapenerima.Enabled = true;
            txtnamapengirim.Enabled = true;
            txtnohpenerima.Enabled = true;
            txtnohppengirim.Enabled = true;
            txtnoresi.Enabled = true;
        }

      
        /// <summary>
        /// The net amount is price times quantity minus the commission percentage. For example,
        /// price 50000, quantity 2 and commission 10 give t = 100000 and x = 10000, so the total is
        /// 90000. While a box is empty or half-typed, Parse throws and the total keeps its last
        /// value.
        /// </summary>
        private void Hitung()
        {
            try
            {
                decimal t = decimal.Parse(txtharga.Text) * decimal.Parse(txtjumlah.Text);
                decimal x = t * decimal.Parse(txtkomisi.Text) / 100;
                t = t - x;
                txtgrandtotal.Text = t.ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rebinds the grid to all rows, clears and locks the entry panel, and reloads both city
        /// lists; the form's Load and the refresh button use it.
        /// </summary>
        private void LoadData()
        {

            dataGridViewX1.DataSource = DataRepository.TbPaketProvider.GetAll();
            KontrolKosong();
            isi_kota();
            KontrolMati(); 
        }
        /// <summary>
        /// Deletes by the ID taken from the last grid click and then reloads. A failed delete only
        /// shows a message and leaves the grid as it was.
        /// </summary>
        private void HapusData(string pID)
        {
            try
            {
                DataRepository.TbPaketProvider.Delete(pID);
                System.Windows.Forms.MessageBox.Show("Data Telah Dihapus", "Rice Factory System 1.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadData();
            }
            catch
            {
                ClsSetting.setMessageBox("Data Yang Anda Pilih Tidak Dapat Dihapus");
            }
        }
        public static string IdTransaksi;
            /// <summary>
            /// Set by dataGridViewX1_CellClick and read by the delete menu item.
            /// </summary>
            string ID;
        #endregion
        #region Events

        private void frmpaket_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void frmpaket_Resize(object sender, EventArgs e)
        {
            // Runs on every resize, so the control box and title are reapplied each time the
            // window changes size.
            ControlBox = false;
            this.Text = "Pengiriman Paket";
        }

        /// <summary>
        /// The five footer buttons, in order, are: new entry, save, cancel, refresh and close.
        /// </summary>
        private void elRichPanel3_FooterButtonClick(object sender, HeaderButtonClickEventArgs e)
        {
            if (e.HeaderButton == headerButton1)
            {
                Kontrolhidup();
                BuatKode();
            }
            else if (e.HeaderButton == headerButton2)
            {
                Indexfrm frm = new Indexfrm();
                // Saving goes ahead only when QueryServerAsync on a fresh Indexfrm's sntpClient1
                // returns true; otherwise nothing happens and no message is shown.
                if (frm.sntpClient1.QueryServerAsync())
                {
                    SimpanData();
                }
            }
            else if (e.HeaderButton == headerButton3)
            {
                KontrolKosong();
                KontrolMati();
            }
            else if (e.HeaderButton == headerButton4)
            {
                LoadData();
            }
            else if (e.HeaderButton == headerButton5)
            {
                Close();
            }
        }

        /// <summary>
        /// Each keystroke in price, quantity or commission recomputes the total.
        /// </summary>
        private void txtharga_TextChanged(object sender, EventArgs e)
        {
            Hitung();
        }

        private void txtjumlah_TextChanged(object sender, EventArgs e)
        {
            Hitung();
        }

        private void txtkomisi_TextChanged(object sender, EventArgs e)
        {
            Hitung();
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a column header gives RowIndex -1, and an empty cell gives a null
                // Value. Either throws here, the exception is swallowed, and ID keeps the previous
                // row's key.
                ID = dataGridViewX1["IdTrx", e.RowIndex].Value.ToString();
            }
            catch
            {
            }
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            HapusData(ID);
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // The range uses the picker dates in MM/dd/yyyy order, while the title below shows
            // them as dd-MMM-yyyy. Both ends of BETWEEN are inclusive.
            sql = "SELECT IDTrx, NoResi, asal, tujuan, harga, jumlah, komisi FROM TBPaket where tgl between '" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "' and '" + dateTimePicker3.Value.ToString("MM/dd/yyyy") + "'";
            // frmreport.lembar is static, so the caption is set before the report viewer is
            // opened.
            frmreport.lembar = "Periode Tgl : " + dateTimePicker2.Value.ToString("dd-MMM-yyyy") + " s/d " + dateTimePicker3.Value.ToString("dd-MMM-yyyy");
            ClsSetting.setReportViewer(false, "setpaket", sql);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Creates a static instance of frmpaket
        /// </summary>
        /// <returns>Singleton instance of the object</returns>
        private static frmpaket sForm = null;
        /// <summary>
        /// Creates the form lazily on first use and then returns the same object on later calls.
        /// </summary>
        public static frmpaket Instance()
        {
            if (sForm == null) sForm = new frmpaket();
            return sForm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Clearing sForm lets the next Instance call build a new form once this one has been
            // closed and disposed.
            sForm = null;
        }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private static string imgPath;
        /// <summary>
        /// Holds the report query that buttonItem2_Click builds and passes to setReportViewer.
        /// </summary>
        private string sql;

        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel3;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private Klik.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
        private Klik.Windows.Forms.v1.EntryLib.ELButton elButton1;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel5;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel4;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton1;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton2;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton3;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton4;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton5;
        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel pPanelEntri;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtgrandtotal;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtkomisi;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtjumlah;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtharga;
        private System.Windows.Forms.ComboBox cbotujuan;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel1;
        private System.Windows.Forms.ComboBox cboasal;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel2;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtnohpenerima;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtalamatpenerima;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtnamapenerima;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtnohppengirim;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtalamatpengirim;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtnamapengirim;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtnoresi;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtidtrx;

        #endregion

        #region Load Data
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The entry panel is docked left, the list panel fills the rest, and a
        /// context menu with print and delete items is attached to the grid. Only the price,
        /// quantity and commission boxes have TextChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle3 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle4 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            this.elRichPanel1 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.elRichPanel3 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.elContainer1 = new Klik.Windows.Forms.v1.EntryLib.ELContainer();
            this.elButton1 = new Klik.Windows.Forms.v1.EntryLib.ELButton();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.elLabel5 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.elLabel4 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.headerButton1 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton2 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton3 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton4 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton5 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pPanelEntri = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.txtgrandtotal = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtkomisi = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtjumlah = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtharga = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.cbotujuan = new System.Windows.Forms.ComboBox();
            this.elLabel1 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.cboasal = new System.Windows.Forms.ComboBox();
            this.elLabel2 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.txtnohpenerima = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtalamatpenerima = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtnamapenerima = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtnohppengirim = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtalamatpengirim = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtnamapengirim = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtnoresi = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtidtrx = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel3)).BeginInit();
            this.elRichPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
            this.elContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPanelEntri)).BeginInit();
            this.pPanelEntri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrandtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkomisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjumlah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtharga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnohpenerima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtalamatpenerima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnamapenerima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnohppengirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtalamatpengirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnamapengirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnoresi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtidtrx)).BeginInit();
            this.SuspendLayout();
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.Controls.Add(this.elRichPanel3);
            this.elRichPanel1.Controls.Add(this.expandableSplitter1);
            this.elRichPanel1.Controls.Add(this.pPanelEntri);
            this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel1.FooterStyle.Height = 25;
            this.elRichPanel1.FooterStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elRichPanel1.FooterStyle.TextStyle.Text = "Travel Agent System 1.5";
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel1.HeaderStyle.Height = 10;
            this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(1, 10, 1, 25);
            this.elRichPanel1.Size = new System.Drawing.Size(748, 553);
            this.elRichPanel1.TabIndex = 1;
            // 
            // elRichPanel3
            // 
            this.elRichPanel3.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel3.ContainerStyle.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel3.ContainerStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elRichPanel3.Controls.Add(this.contextMenuBar1);
            this.elRichPanel3.Controls.Add(this.dataGridViewX1);
            this.elRichPanel3.Controls.Add(this.elContainer1);
            this.elRichPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel3.Expanded = true;
            this.elRichPanel3.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel3.FooterStyle.ButtonStyle.ButtonAlignment = System.Windows.Forms.LeftRightAlignment.Left;
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton1);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton2);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton3);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton4);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton5);
            this.elRichPanel3.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel3.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel3.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel3.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel3.FooterStyle.Height = 40;
            this.elRichPanel3.FooterStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elRichPanel3.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(76, 83, 92);
            this.elRichPanel3.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel3.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel3.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel3.HeaderStyle.Height = 24;
            this.elRichPanel3.HeaderStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elRichPanel3.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(76, 83, 92);
            this.elRichPanel3.HeaderStyle.TextStyle.Text = "Daftar Penjualan Paket";
            this.elRichPanel3.Location = new System.Drawing.Point(372, 10);
            this.elRichPanel3.Name = "elRichPanel3";
            this.elRichPanel3.Padding = new System.Windows.Forms.Padding(1, 24, 1, 40);
            this.elRichPanel3.Size = new System.Drawing.Size(375, 518);
            this.elRichPanel3.TabIndex = 3;
            this.elRichPanel3.FooterButtonClick += new Klik.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel3_FooterButtonClick);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.contextMenuBar1.Location = new System.Drawing.Point(135, 299);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.contextMenuBar1.TabIndex = 4;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem4});
            this.buttonItem1.Text = "buttonItem1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = global::App_TravelAgentSystem.Properties.Resources.Printer_1;
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Cetak Laporan Pengiriman Paket";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Image = global::App_TravelAgentSystem.Properties.Resources.Delete1;
            this.buttonItem4.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "Hapus Transaksi";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contextMenuBar1.SetContextMenuEx(this.dataGridViewX1, this.buttonItem1);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(1, 74);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(373, 404);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // elContainer1
            // 
            this.elContainer1.BackgroundStyle.GradientAngle = 45F;
            this.elContainer1.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elContainer1.Controls.Add(this.elButton1);
            this.elContainer1.Controls.Add(this.dateTimePicker3);
            this.elContainer1.Controls.Add(this.elLabel5);
            this.elContainer1.Controls.Add(this.dateTimePicker2);
            this.elContainer1.Controls.Add(this.elLabel4);
            this.elContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elContainer1.Location = new System.Drawing.Point(1, 24);
            this.elContainer1.Name = "elContainer1";
            this.elContainer1.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elContainer1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.elContainer1.Size = new System.Drawing.Size(373, 50);
            this.elContainer1.TabIndex = 1;
            // 
            // elButton1
            // 
            this.elButton1.BackgroundImageStyle.Alpha = 100;
            this.elButton1.BackgroundImageStyle.FadeStart = 25;
            this.elButton1.BackgroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Browse_3;
            this.elButton1.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elButton1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(20, 20);
            this.elButton1.BorderStyle.EdgeRadius = 7;
            this.elButton1.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elButton1.DropDownArrowColor = System.Drawing.Color.FromArgb(76, 83, 92);
            this.elButton1.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elButton1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elButton1.Location = new System.Drawing.Point(287, 11);
            this.elButton1.Name = "elButton1";
            this.elButton1.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elButton1.Size = new System.Drawing.Size(75, 23);
            this.elButton1.TabIndex = 35;
            this.elButton1.TextStyle.ForeColor = System.Drawing.Color.FromArgb(76, 83, 92);
            this.elButton1.TextStyle.Text = "&Search";
            this.elButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(191, 12);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.RightToLeftLayout = true;
            this.dateTimePicker3.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker3.TabIndex = 34;
            // 
            // elLabel5
            // 
            this.elLabel5.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle1.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle1.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elLabel5.FlashStyle = paintStyle1;
            this.elLabel5.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel5.Location = new System.Drawing.Point(146, 11);
            this.elLabel5.Name = "elLabel5";
            this.elLabel5.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elLabel5.Size = new System.Drawing.Size(135, 23);
            this.elLabel5.TabIndex = 33;
            this.elLabel5.TabStop = false;
            this.elLabel5.TextStyle.ForeColor = System.Drawing.Color.FromArgb(76, 83, 92);
            this.elLabel5.TextStyle.Text = "s/d";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(49, 12);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker2.TabIndex = 32;
            // 
            // elLabel4
            // 
            this.elLabel4.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle2.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle2.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elLabel4.FlashStyle = paintStyle2;
            this.elLabel4.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel4.Location = new System.Drawing.Point(5, 11);
            this.elLabel4.Name = "elLabel4";
            this.elLabel4.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicSilver;
            this.elLabel4.Size = new System.Drawing.Size(135, 23);
            this.elLabel4.TabIndex = 31;
            this.elLabel4.TabStop = false;
            this.elLabel4.TextStyle.ForeColor = System.Drawing.Color.FromArgb(76, 83, 92);
            this.elLabel4.TextStyle.Text = "Mulai";
            // 
            // headerButton1
            // 
            this.headerButton1.BackgroundStyle.GradientAngle = 45F;
            this.headerButton1.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Add_Window_2;
            this.headerButton1.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton2
            // 
            this.headerButton2.BackgroundStyle.GradientAngle = 45F;
            this.headerButton2.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Save;
            this.headerButton2.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton3
            // 
            this.headerButton3.BackgroundStyle.GradientAngle = 45F;
            this.headerButton3.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Download1;
            this.headerButton3.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton4
            // 
            this.headerButton4.BackgroundStyle.GradientAngle = 45F;
            this.headerButton4.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Symbol_Refresh;
            this.headerButton4.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton5
            // 
            this.headerButton5.BackgroundStyle.GradientAngle = 45F;
            this.headerButton5.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Close1;
            this.headerButton5.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(369, 10);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 518);
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // pPanelEntri
            // 
            this.pPanelEntri.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.pPanelEntri.ContainerStyle.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.pPanelEntri.ContainerStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.pPanelEntri.Controls.Add(this.txtgrandtotal);
            this.pPanelEntri.Controls.Add(this.txtkomisi);
            this.pPanelEntri.Controls.Add(this.txtjumlah);
            this.pPanelEntri.Controls.Add(this.txtharga);
            this.pPanelEntri.Controls.Add(this.cbotujuan);
            this.pPanelEntri.Controls.Add(this.elLabel1);
            this.pPanelEntri.Controls.Add(this.cboasal);
            this.pPanelEntri.Controls.Add(this.elLabel2);
            this.pPanelEntri.Controls.Add(this.txtnohpenerima);
            this.pPanelEntri.Controls.Add(this.txtalamatpenerima);
            this.pPanelEntri.Controls.Add(this.txtnamapenerima);
            this.pPanelEntri.Controls.Add(this.txtnohppengirim);
            this.pPanelEntri.Controls.Add(this.txtalamatpengirim);
            this.pPanelEntri.Controls.Add(this.txtnamapengirim);
            this.pPanelEntri.Controls.Add(this.txtnoresi);
            this.pPanelEntri.Controls.Add(this.txtidtrx);
            this.pPanelEntri.Dock = System.Windows.Forms.DockStyle.Left;
            this.pPanelEntri.Expanded = true;
            this.pPanelEntri.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.pPanelEntri.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.pPanelEntri.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.pPanelEntri.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.pPanelEntri.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pPanelEntri.FooterStyle.Height = 20;
            this.pPanelEntri.FooterStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.pPanelEntri.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.pPanelEntri.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.pPanelEntri.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.pPanelEntri.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pPanelEntri.HeaderStyle.Height = 20;
            this.pPanelEntri.HeaderStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.pPanelEntri.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.pPanelEntri.HeaderStyle.TextStyle.Text = "Entry Penjualan Paket";
            this.pPanelEntri.Location = new System.Drawing.Point(1, 10);
            this.pPanelEntri.Name = "pPanelEntri";
            this.pPanelEntri.Padding = new System.Windows.Forms.Padding(1, 20, 1, 20);
            this.pPanelEntri.Size = new System.Drawing.Size(368, 518);
            this.pPanelEntri.TabIndex = 1;
            // 
            // txtgrandtotal
            // 
            this.txtgrandtotal.CaptionStyle.CaptionSize = 110;
            this.txtgrandtotal.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtgrandtotal.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtgrandtotal.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtgrandtotal.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtgrandtotal.CaptionStyle.TextStyle.Text = "Grand Total";
            this.txtgrandtotal.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtgrandtotal.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtgrandtotal.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtgrandtotal.Enabled = false;
            this.txtgrandtotal.Location = new System.Drawing.Point(20, 424);
            this.txtgrandtotal.Name = "txtgrandtotal";
            this.txtgrandtotal.Size = new System.Drawing.Size(327, 25);
            this.txtgrandtotal.TabIndex = 47;
            this.txtgrandtotal.ValidationStyle.PasswordChar = '\0';
            this.txtgrandtotal.Value = "";
            // 
            // txtkomisi
            // 
            this.txtkomisi.CaptionStyle.CaptionSize = 110;
            this.txtkomisi.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtkomisi.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtkomisi.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtkomisi.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtkomisi.CaptionStyle.TextStyle.Text = "Komisi (%)";
            this.txtkomisi.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtkomisi.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtkomisi.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtkomisi.Location = new System.Drawing.Point(20, 393);
            this.txtkomisi.Name = "txtkomisi";
            this.txtkomisi.Size = new System.Drawing.Size(327, 25);
            this.txtkomisi.TabIndex = 46;
            this.txtkomisi.ValidationStyle.PasswordChar = '\0';
            this.txtkomisi.Value = "";
            this.txtkomisi.TextChanged += new System.EventHandler(this.txtkomisi_TextChanged);
            // 
            // txtjumlah
            // 
            this.txtjumlah.CaptionStyle.CaptionSize = 110;
            this.txtjumlah.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtjumlah.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtjumlah.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtjumlah.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtjumlah.CaptionStyle.TextStyle.Text = "Jumlah";
            this.txtjumlah.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtjumlah.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtjumlah.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtjumlah.Location = new System.Drawing.Point(20, 362);
            this.txtjumlah.Name = "txtjumlah";
            this.txtjumlah.Size = new System.Drawing.Size(327, 25);
            this.txtjumlah.TabIndex = 45;
            this.txtjumlah.ValidationStyle.PasswordChar = '\0';
            this.txtjumlah.Value = "";
            this.txtjumlah.TextChanged += new System.EventHandler(this.txtjumlah_TextChanged);
            // 
            // txtharga
            // 
            this.txtharga.CaptionStyle.CaptionSize = 110;
            this.txtharga.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtharga.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtharga.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtharga.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtharga.CaptionStyle.TextStyle.Text = "Harga";
            this.txtharga.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtharga.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtharga.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtharga.Location = new System.Drawing.Point(20, 331);
            this.txtharga.Name = "txtharga";
            this.txtharga.Size = new System.Drawing.Size(327, 25);
            this.txtharga.TabIndex = 44;
            this.txtharga.ValidationStyle.PasswordChar = '\0';
            this.txtharga.Value = "";
            this.txtharga.TextChanged += new System.EventHandler(this.txtharga_TextChanged);
            // 
            // cbotujuan
            // 
            this.cbotujuan.FormattingEnabled = true;
            this.cbotujuan.Location = new System.Drawing.Point(131, 303);
            this.cbotujuan.Name = "cbotujuan";
            this.cbotujuan.Size = new System.Drawing.Size(211, 21);
            this.cbotujuan.TabIndex = 43;
            // 
            // elLabel1
            // 
            this.elLabel1.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle3.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle3.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elLabel1.FlashStyle = paintStyle3;
            this.elLabel1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel1.Location = new System.Drawing.Point(20, 302);
            this.elLabel1.Name = "elLabel1";
            this.elLabel1.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.elLabel1.Size = new System.Drawing.Size(327, 23);
            this.elLabel1.TabIndex = 42;
            this.elLabel1.TabStop = false;
            this.elLabel1.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elLabel1.TextStyle.Text = "Tujuan";
            // 
            // cboasal
            // 
            this.cboasal.FormattingEnabled = true;
            this.cboasal.Location = new System.Drawing.Point(131, 274);
            this.cboasal.Name = "cboasal";
            this.cboasal.Size = new System.Drawing.Size(211, 21);
            this.cboasal.TabIndex = 41;
            // 
            // elLabel2
            // 
            this.elLabel2.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle4.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle4.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elLabel2.FlashStyle = paintStyle4;
            this.elLabel2.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel2.Location = new System.Drawing.Point(20, 273);
            this.elLabel2.Name = "elLabel2";
            this.elLabel2.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.elLabel2.Size = new System.Drawing.Size(327, 23);
            this.elLabel2.TabIndex = 40;
            this.elLabel2.TabStop = false;
            this.elLabel2.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elLabel2.TextStyle.Text = "Asal";
            // 
            // txtnohpenerima
            // 
            this.txtnohpenerima.CaptionStyle.CaptionSize = 110;
            this.txtnohpenerima.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtnohpenerima.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtnohpenerima.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnohpenerima.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtnohpenerima.CaptionStyle.TextStyle.Text = "No Hp Penerima";
            this.txtnohpenerima.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtnohpenerima.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtnohpenerima.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnohpenerima.Location = new System.Drawing.Point(20, 242);
            this.txtnohpenerima.Name = "txtnohpenerima";
            this.txtnohpenerima.Size = new System.Drawing.Size(327, 25);
            this.txtnohpenerima.TabIndex = 39;
            this.txtnohpenerima.ValidationStyle.PasswordChar = '\0';
            this.txtnohpenerima.Value = "";
            // 
            // txtalamatpenerima
            // 
            this.txtalamatpenerima.CaptionStyle.CaptionSize = 110;
            this.txtalamatpenerima.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtalamatpenerima.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtalamatpenerima.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtalamatpenerima.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtalamatpenerima.CaptionStyle.TextStyle.Text = "Alamat Penerima";
            this.txtalamatpenerima.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtalamatpenerima.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtalamatpenerima.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtalamatpenerima.Location = new System.Drawing.Point(20, 211);
            this.txtalamatpenerima.Name = "txtalamatpenerima";
            this.txtalamatpenerima.Size = new System.Drawing.Size(327, 25);
            this.txtalamatpenerima.TabIndex = 38;
            this.txtalamatpenerima.ValidationStyle.PasswordChar = '\0';
            this.txtalamatpenerima.Value = "";
            // 
            // txtnamapenerima
            // 
            this.txtnamapenerima.CaptionStyle.CaptionSize = 110;
            this.txtnamapenerima.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtnamapenerima.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtnamapenerima.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnamapenerima.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtnamapenerima.CaptionStyle.TextStyle.Text = "Nama Penerima";
            this.txtnamapenerima.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtnamapenerima.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtnamapenerima.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnamapenerima.Location = new System.Drawing.Point(20, 180);
            this.txtnamapenerima.Name = "txtnamapenerima";
            this.txtnamapenerima.Size = new System.Drawing.Size(327, 25);
            this.txtnamapenerima.TabIndex = 37;
            this.txtnamapenerima.ValidationStyle.PasswordChar = '\0';
            this.txtnamapenerima.Value = "";
            // 
            // txtnohppengirim
            // 
            this.txtnohppengirim.CaptionStyle.CaptionSize = 110;
            this.txtnohppengirim.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtnohppengirim.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtnohppengirim.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnohppengirim.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtnohppengirim.CaptionStyle.TextStyle.Text = "No Hp Pengirim";
            this.txtnohppengirim.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtnohppengirim.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtnohppengirim.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnohppengirim.Location = new System.Drawing.Point(20, 149);
            this.txtnohppengirim.Name = "txtnohppengirim";
            this.txtnohppengirim.Size = new System.Drawing.Size(327, 25);
            this.txtnohppengirim.TabIndex = 36;
            this.txtnohppengirim.ValidationStyle.PasswordChar = '\0';
            this.txtnohppengirim.Value = "";
            // 
            // txtalamatpengirim
            // 
            this.txtalamatpengirim.CaptionStyle.CaptionSize = 110;
            this.txtalamatpengirim.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtalamatpengirim.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtalamatpengirim.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtalamatpengirim.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtalamatpengirim.CaptionStyle.TextStyle.Text = "Alamat Pengirim";
            this.txtalamatpengirim.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtalamatpengirim.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtalamatpengirim.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtalamatpengirim.Location = new System.Drawing.Point(20, 118);
            this.txtalamatpengirim.Name = "txtalamatpengirim";
            this.txtalamatpengirim.Size = new System.Drawing.Size(327, 25);
            this.txtalamatpengirim.TabIndex = 34;
            this.txtalamatpengirim.ValidationStyle.PasswordChar = '\0';
            this.txtalamatpengirim.Value = "";
            // 
            // txtnamapengirim
            // 
            this.txtnamapengirim.CaptionStyle.CaptionSize = 110;
            this.txtnamapengirim.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtnamapengirim.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtnamapengirim.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnamapengirim.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtnamapengirim.CaptionStyle.TextStyle.Text = "Nama Pengirim";
            this.txtnamapengirim.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtnamapengirim.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtnamapengirim.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnamapengirim.Location = new System.Drawing.Point(20, 87);
            this.txtnamapengirim.Name = "txtnamapengirim";
            this.txtnamapengirim.Size = new System.Drawing.Size(327, 25);
            this.txtnamapengirim.TabIndex = 33;
            this.txtnamapengirim.ValidationStyle.PasswordChar = '\0';
            this.txtnamapengirim.Value = "";
            // 
            // txtnoresi
            // 
            this.txtnoresi.CaptionStyle.CaptionSize = 110;
            this.txtnoresi.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtnoresi.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtnoresi.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnoresi.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtnoresi.CaptionStyle.TextStyle.Text = "Nomer Resi";
            this.txtnoresi.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtnoresi.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtnoresi.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtnoresi.Location = new System.Drawing.Point(20, 56);
            this.txtnoresi.Name = "txtnoresi";
            this.txtnoresi.Size = new System.Drawing.Size(327, 25);
            this.txtnoresi.TabIndex = 32;
            this.txtnoresi.ValidationStyle.PasswordChar = '\0';
            this.txtnoresi.Value = "";
            // 
            // txtidtrx
            // 
            this.txtidtrx.CaptionStyle.CaptionSize = 110;
            this.txtidtrx.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtidtrx.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtidtrx.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtidtrx.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtidtrx.CaptionStyle.TextStyle.Text = "ID Transaksi";
            this.txtidtrx.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.Single;
            this.txtidtrx.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtidtrx.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.ClassicBlack;
            this.txtidtrx.Location = new System.Drawing.Point(20, 25);
            this.txtidtrx.Name = "txtidtrx";
            this.txtidtrx.Size = new System.Drawing.Size(327, 25);
            this.txtidtrx.TabIndex = 24;
            this.txtidtrx.ValidationStyle.PasswordChar = '\0';
            this.txtidtrx.Value = "";
            // 
            // frmpaket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 553);
            this.Controls.Add(this.elRichPanel1);
            this.Name = "frmpaket";
            this.Text = "Paket";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmpaket_Load);
            this.Resize += new System.EventHandler(this.frmpaket_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel3)).EndInit();
            this.elRichPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
            this.elContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPanelEntri)).EndInit();
            this.pPanelEntri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtgrandtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkomisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjumlah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtharga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnohpenerima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtalamatpenerima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnamapenerima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnohppengirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtalamatpengirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnamapengirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnoresi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtidtrx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
