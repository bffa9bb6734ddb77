/*
 * Collects salary-payment lines for one driver in the in-memory table dt.tJual, shows them in the
 * grid, and on save writes one header record plus one detail record per row. Tambah maps the
 * chosen type to a sequence number, puts the amount in Debet or Kredit, draws a detail ID into the
 * hidden txttemp and adds a row. Clicking a grid cell remembers that row's ID so Hapus can remove
 * it. The footer save button runs Simpan and then closes the form.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.Common;
using Klik.Windows.Forms.v1.EntryLib;
using App_TravelAgentSystem.Class;
using System.Data.OleDb;
using TelbeVex.Servise;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace App_TravelAgentSystem
{
    public partial class frmentrypengambilan : Form
    {
        /// <summary>
        /// Holds tJual, the table bound to the grid and read row by row in Simpan.
        /// </summary>
        DST dt = new DST();
        /// <summary>
        /// Next generator number, written by BuatKode and BuatKode_Detil.
        /// </summary>
        private int ID; 
        /// <summary>
        /// Running total of Debet minus Kredit over all rows, written to totalgaji.
        /// </summary>
        private decimal pPengurang;
        private string pID;
        private int noUrut;
        private decimal pDebet;
        private decimal pKredit;
        /// <summary>
        /// Detail ID of the last clicked grid row; DelRow looks it up.
        /// </summary>
        private string pIdDetil;
        public frmentrypengambilan()
        {
            InitializeComponent();
        }
        private void isiSupir()
        {
            TList<TbSopir> p = DataRepository.TbSopirProvider.GetAll();
            cbosupir.DataSource = p;
            cbosupir.ValueMember = "IDsopir";
            cbosupir.DisplayMember = "Nama";
        }
        /// <summary>
        /// If a "Jualdetil" generator row exists, ID becomes NextNo + 1 (NextNo 5 gives 6) and is
        /// stored back; otherwise a new entry is inserted with 2 and ID keeps its previous value.
        /// The code then reads txttemp.Text as the new detail ID.
        /// </summary>
        private void BuatKode_Detil()
        {
            TbidGeneratorService svcC = new TbidGeneratorService();
            TList<TbidGenerator> _TList = svcC.Find("Table Nama=Jualdetil");
            if (_TList.Count >= 1)
            {
                ID = int.Parse(_TList[0].NextNo.ToString()) + 1;
            }
            if (_TList.Count <= 0)
            {
                App_TravelAgentSystem.Class.ClsSetting.setInsertID("Jualdetil", 2);
            }
            else
            {
                App_TravelAgentSystem.Class.ClsSetting.setIDGenerator("Jualdetil", ID);
            }
            App_TravelAgentSystem.Class.ClsSetting.setGenerator(txttemp, "Jualdetil", "PG-Det-", "frmhargatiket");
        }
        /// <summary>
        /// Same steps as BuatKode_Detil, but for the "Jual" generator with the "PG-" prefix, giving
        /// the header ID.
        /// </summary>
        private void BuatKode()
        {
            TbidGeneratorService svcC = new TbidGeneratorService();
            TList<TbidGenerator> _TList = svcC.Find("Table Nama=Jual");
            if (_TList.Count >= 1)
            {
                ID = int.Parse(_TList[0].NextNo.ToString()) + 1;
            }
            if (_TList.Count <= 0)
            {
                App_TravelAgentSystem.Class.ClsSetting.setInsertID("Jual", 2);
            }
            else
            {
                App_TravelAgentSystem.Class.ClsSetting.setIDGenerator("Jual", ID);
            }
            App_TravelAgentSystem.Class.ClsSetting.setGenerator(txttemp, "Jual", "PG-", "frmhargatiket");
        }
        private void frmentrypengambilan_Load(object sender, EventArgs e)
        {
            elRichPanel1.FooterText = ClsSetting.sMessageBox;
            // Binds the grid to the still-empty table so rows added later show up.
            dataGridViewX1.DataSource = dt.tJual;
            isiSupir();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            ADDTable();
        }
        private void ADDTable()
        {
            // Any error in the try block, such as a non-numeric amount making decimal.Parse throw,
            // is swallowed: no row is added and no message appears.
            pPengurang=0;
            try
            {
                // A type not in this list leaves noUrut at its last value; "CARTER", for example,
                // gives 4.
                if (cbojenis.Text == "PN BWI")
                {
                    noUrut = 1;
                }
                else if (cbojenis.Text == "PN SBY")
                {
                    noUrut = 2;
                }
                else if (cbojenis.Text == "PAKET")
                {
                    noUrut = 3;
                }
                else if (cbojenis.Text == "CARTER")
                {
                    noUrut = 4;
                }
                else if (cbojenis.Text == "UANG MAKAN + PULSA")
                {
                    noUrut = 5;
                }
                else if (cbojenis.Text == "SIMPANAN WAJIB")
                {
                    noUrut = 6;
                }
                else if (cbojenis.Text == "BON")
                {
                    noUrut = 7;
                }
                if (rDebet.Checked == true)
                {
                    pKredit = 0;
                    pDebet = decimal.Parse(elEntryBox1.Text);
                }
                else
                {
                    pDebet = 0;
                    pKredit = decimal.Parse(elEntryBox1.Text);
                }

                // Each added row advances the detail generator, although Simpan later gives every
                // row a fresh ID.
                BuatKode_Detil();
                
                dt.tJual.Columns["IDPembayaranGajiDetil"].AllowDBNull = false;
                System.Data.DataRow row = dt.tJual.NewRow();
                row["IDPembayaranGajiDetil"] = txttemp.Text;
                row["NoUrut"] = noUrut;
                row["Jenis"] = cbojenis.Text;
                row["Keterangan"] = textBoxX1.Text;
                row["Debet"] = pDebet;
                row["Kredit"] = pKredit;
                
                dt.tJual.Rows.Add(row);
                dataGridViewX1.DataSource = dt.tJual;
            }
            catch
            {
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            DelRow();
        }
        private void DelRow()
        {
            try
            {
                DataColumn[] colPrimaryKey = new DataColumn[1];
                colPrimaryKey[0] = dt.tJual.Columns["IDPembayaranGajiDetil"];
                
                // The key has to be set before Rows.Find can search by ID. Duplicate IDs, or a
                // missing or unknown pIdDetil, end in the catch with the prompt.
                dt.tJual.PrimaryKey = colPrimaryKey;
                DataRow row = dt.tJual.Rows.Find(pIdDetil);
                row.Delete();
                // After Delete, AcceptChanges removes the row from the table for good, so Simpan's
                // loop never sees it.
                dt.tJual.AcceptChanges();
            }
            catch
            {
                MessageBox.Show("Pilih Data Yang Akan Dihapus");
            }
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click has RowIndex -1, so the indexer throws and pIdDetil keeps its old
                // value.
                pIdDetil = this.dataGridViewX1["IDPembayaranGajiDetil", e.RowIndex].Value.ToString();
            }
            catch
            {
            }
        }

        private void elRichPanel1_FooterButtonClick(object sender, HeaderButtonClickEventArgs e)
        {
            if (e.HeaderButton == headerButton1)
            {
                this.Close();
            }
            else if (e.HeaderButton == headerButton2)
            {
                // The form closes even when saving fails, because Simpan catches its own errors.
                Simpan();
                this.Close();
            }
        }
        private void Simpan()
        {
            TbPengambilanGajiService svcUser = new TbPengambilanGajiService();
            TbPengambilanGaji _table = new TbPengambilanGaji();
            try
            {
                BuatKode();
                // Formatting and parsing back drops the time, so Tanggal is stored at midnight.
                string date = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                DateTime d = DateTime.Parse(date, CultureInfo.InvariantCulture);
                _table.IdPembayaranGaji = txttemp.Text;
                pID = txttemp.Text;
                _table.Tanggal = DateTime.Parse(date, CultureInfo.InvariantCulture);
                string sql = "select * from tbsopir where nama = '" + cbosupir.Text.Replace("'", "''") + "'";
                System.Data.DataSet ds2 = DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);

                // When several drivers share a name, the last match's idsopir wins; with no match
                // IdSopir stays unset.
                for (int l = 0; l <= ds2.Tables[0].Rows.Count - 1; l++)
                {
                    _table.IdSopir = ds2.Tables[0].Rows[l]["idsopir"].ToString();
                }

                _table.NamaUser = ClsSetting.sUserFullname;

                // The header is inserted before the details so pID already exists when they refer
                // to it. If a later step fails, the header stays saved.
                svcUser.Insert(_table);

                pPengurang=0;

                foreach (System.Data.DataRow rows in dt.tJual.Rows)
                {
                    TbPemngambilanGajiDetilService svcUser1 = new TbPemngambilanGajiDetilService();
                    TbPemngambilanGajiDetil _table1 = new TbPemngambilanGajiDetil();
                    _table1.IdPembayaranGaji = pID;
                    // Draws a new detail ID for each row as it is saved.
                    BuatKode_Detil();
                    _table1.IdPembayaranGajiDetil = txttemp.Text;

                    _table1.NoUrut =int.Parse(rows["NoUrut"].ToString());
                    _table1.Jenis = rows["Jenis"].ToString();
                    _table1.Debet = decimal.Parse(rows["Debet"].ToString());
                    _table1.Kredit = decimal.Parse(rows["Kredit"].ToString());
                    _table1.Keterangan = rows["Keterangan"].ToString();


                    // For example, rows of Debet 100000 and Kredit 25000 leave 75000.
                    pPengurang = pPengurang + decimal.Parse(rows["Debet"].ToString()) - decimal.Parse(rows["Kredit"].ToString());



                    svcUser1.Insert(_table1);
                }

                // Writes the computed total onto the header row. Quotes in the ID are doubled, and
                // the invariant culture keeps '.' as the decimal separator.
                string sql2 = "update TbPengambilanGaji set totalgaji="+pPengurang.ToString(CultureInfo.InvariantCulture)+" where IdPembayaranGaji='"+(pID ?? "").Replace("'", "''")+"'";
                System.Data.DataSet ds3 = DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql2);
                MessageBox.Show("Data Telah Disimpan", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Data GAGAL Disimpan\n" + ex.ToString(), ClsSetting.sMessageBox, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
