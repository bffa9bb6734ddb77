/*
 * Builds the program's main MDI window and routes its menu commands to the screens. Master and
 * transaction screens open as child windows through ShowChild, while the salary entry and
 * profit-and-loss screens open as modal dialogs owned by this window. Each time the Transaksi menu
 * opens, FillDrivers rebuilds the Penarikan Gaji and Bon Supir submenus from the drivers read
 * through DataRepository. Choosing a driver there passes that driver and a "Gaji" or "Bon" tag to
 * frmpenarikangaji through static fields, then shows it.
 */
using System;
using System.Windows.Forms;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace App_TravelAgentSystem
{
    /// <summary>
    /// The main window: an MDI parent whose menu opens each screen, and the holder of sntpClient1.
    /// </summary>
    public class Indexfrm : Form
    {
        public SntpClient.SNTPClient sntpClient1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuMaster;
        private ToolStripMenuItem mnuSupir;
        private ToolStripMenuItem mnuTransaksi;
        private ToolStripMenuItem mnuPaket;
        private ToolStripMenuItem mnuUangSaku;
        private ToolStripMenuItem mnuPembayaranGaji;
        private ToolStripMenuItem mnuPenarikanGaji;
        private ToolStripMenuItem mnuBonSupir;
        private ToolStripMenuItem mnuLaporan;
        private ToolStripMenuItem mnuLabaRugi;

        public Indexfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MdiParent is set before Show so the form opens inside this window, and Activate brings
        /// it to the front.
        /// </summary>
        private void ShowChild(Form child)
        {
            child.MdiParent = this;
            child.Show();
            child.Activate();
        }

        private void mnuSupir_Click(object sender, EventArgs e)
        {
            ShowChild(frmsupir.Instance());
        }

        private void mnuPaket_Click(object sender, EventArgs e)
        {
            ShowChild(frmpaket.Instance());
        }

        private void mnuUangSaku_Click(object sender, EventArgs e)
        {
            ShowChild(frmpenggunaanuangsakusupir.Instance());
        }

        private void mnuPembayaranGaji_Click(object sender, EventArgs e)
        {
            new frmentrypengambilan().ShowDialog(this);
        }

        private void mnuLabaRugi_Click(object sender, EventArgs e)
        {
            new frmlr().ShowDialog(this);
        }

        /// <summary>One sub-entry per driver; "Bon" marks a driver's advance (Bon Supir).</summary>
        private void FillDrivers(ToolStripMenuItem menu, string keterangan)
        {
            // The submenu is rebuilt on every opening, so clearing it first keeps drivers from
            // being listed twice.
            menu.DropDownItems.Clear();
            foreach (TbSopir sopir in DataRepository.TbSopirProvider.GetAll())
            {
                ToolStripMenuItem item = new ToolStripMenuItem(sopir.Nama);
                // These locals give each item's handler its own driver's id and name.
                string idSupir = sopir.IdSopir, namaSupir = sopir.Nama;
                item.Click += delegate
                {
                    // The static fields are set before the dialog is created and stay set after it
                    // closes.
                    frmpenarikangaji.pIDSupir = idSupir;
                    frmpenarikangaji.pNamaSupir = namaSupir;
                    frmpenarikangaji.pKeterangan = keterangan;
                    new frmpenarikangaji().ShowDialog(this);
                };
                menu.DropDownItems.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.sntpClient1 = new SntpClient.SNTPClient();
            this.menuStrip1 = new MenuStrip();
            this.mnuMaster = new ToolStripMenuItem("&Master");
            this.mnuSupir = new ToolStripMenuItem("Master &Supir", null, this.mnuSupir_Click);
            this.mnuTransaksi = new ToolStripMenuItem("&Transaksi");
            this.mnuPaket = new ToolStripMenuItem("Pengiriman &Paket", null, this.mnuPaket_Click);
            this.mnuUangSaku = new ToolStripMenuItem("Rincian &Uang Saku", null, this.mnuUangSaku_Click);
            this.mnuPembayaranGaji = new ToolStripMenuItem("Entry Pembayaran &Gaji", null, this.mnuPembayaranGaji_Click);
            this.mnuPenarikanGaji = new ToolStripMenuItem("Penarikan G&aji");
            this.mnuBonSupir = new ToolStripMenuItem("&Bon Supir");
            this.mnuLaporan = new ToolStripMenuItem("&Laporan");
            this.mnuLabaRugi = new ToolStripMenuItem("Laporan &Laba Rugi", null, this.mnuLabaRugi_Click);
            this.SuspendLayout();
            this.mnuMaster.DropDownItems.Add(this.mnuSupir);
            this.mnuTransaksi.DropDownItems.AddRange(new ToolStripItem[] { this.mnuPaket, this.mnuUangSaku, this.mnuPembayaranGaji, this.mnuPenarikanGaji, this.mnuBonSupir });
            this.mnuLaporan.DropDownItems.Add(this.mnuLabaRugi);
            // The driver lists are filled each time the Transaksi menu opens.
            this.mnuTransaksi.DropDownOpening += delegate
            {
                FillDrivers(this.mnuPenarikanGaji, "Gaji");
                FillDrivers(this.mnuBonSupir, "Bon");
            };
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.mnuMaster, this.mnuTransaksi, this.mnuLaporan });
            this.menuStrip1.Dock = DockStyle.Top;
            this.menuStrip1.Name = "menuStrip1";
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Name = "Indexfrm";
            this.Text = "TelbeVex - Travel Agent System";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
