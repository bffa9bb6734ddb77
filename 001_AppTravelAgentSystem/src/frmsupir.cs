/*
 * Maintains driver records in a grid-backed form. The grid is bound to every TbSopir row, and
 * clicking a row copies its values and photo into the entry boxes. Footer buttons switch between
 * add mode (new generated id, empty fields) and edit mode (id locked). The shared Edit flag then
 * tells SimpanData whether to insert or update. Only one form is kept at a time, through the
 * static sForm, which Dispose clears.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelbeVex.Data;
using TelbeVex.Data.SqlClient;
using TelbeVex.Entities;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using TelbeVex.Data.Bases;
using TelbeVex.Servise;
using App_TravelAgentSystem.Class;
namespace App_TravelAgentSystem
{
    /// <summary>
    /// Form Supir
    /// </summary>
    public partial class frmsupir : Form
    {
        /// <summary>
        /// ds is used only for inserts. The single dp entity is reused by every save, with all its
        /// fields overwritten each time.
        /// </summary>
        TbSopirService ds=new TbSopirService();
        TbSopir dp = new TbSopir();

        public frmsupir()
        {
            InitializeComponent();
        }
        string ID;
        int IDs;
        public static string IdTransaksi;
        /// <summary>
        /// Because Dispose sets this back to null, a later Instance call builds a new form rather
        /// than returning a disposed one.
        /// </summary>
        private static frmsupir sForm = null;
        public static frmsupir Instance() // part of the singleton pattern
        {
            if (sForm == null) // sForm is null when the form is closing
            {
                sForm = new frmsupir();
            }
            return sForm;
        }
        /// <summary>
        /// Resets Edit to false, so the next save inserts unless Edit is pressed again. It rebinds
        /// the grid to all rows and clears and disables the entry boxes. The date picker and photo
        /// keep their values.
        /// </summary>
        private void LoadData()
        {
            Edit = false;
            TbSopir Entity = new TbSopir();
            dataGridViewX1.DataSource=DataRepository.TbSopirProvider.GetAll();
            txtidSopir.Enabled = false;
            txtalamat.Enabled = false;
            txtnamasopir.Enabled = false;
            txtnohp.Enabled = false;
            txttptlahir.Text = "";
            txttptlahir.Enabled = false;
            txtidSopir.Text = "";
            txtalamat.Text = "";
            txtnamasopir.Text = "";
            txtnohp.Text = "";
        }
   
        /// <summary>
        /// Produces the next driver id from the generator row found by the "Table Nama=frmsopir"
        /// filter. The two Count checks are the same case: if a row exists, IDs is NextNo + 1 and
        /// is written back. For example, NextNo 7 gives IDs 8. If no row exists, a row starting at
        /// 2 is inserted.
        /// </summary>
        private void BuatKode()
        {
            TbidGeneratorService TS = new TbidGeneratorService();
            TList<TbidGenerator> Ds = TS.Find("Table Nama=frmsopir");
   
            if (Ds.Count >= 1)
            {
                // int.Parse throws if NextNo does not print as a whole number.
                IDs = int.Parse(Ds[0].NextNo.ToString()) + 1;
            }
            if (Ds.Count > 0)
            {
              ClsSetting.setIDGenerator("frmsopir", IDs);   
            }    

            if (Ds.Count < 1)
            {
                ClsSetting.setInsertID("frmsopir",2);
            }
          
            // Writes the generated id, with the "S-" prefix, into txtidSopir.
            ClsSetting.setGenerator(txtidSopir, "frmsopir", "S-", "frmkota");
        }

        protected override void Dispose(bool disposing)
        {
            // Clean up any components being used.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            sForm = null; // sets sForm to null
        }

        /// <summary>
        /// Both branches call the same picture browser. Edit mode also raises Foto. Any exception
        /// from browsing is caught and discarded, so the form stays open.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (Edit)
            {
               
                Foto = true;
                try
                {
                    ClsSetting.setBrowsePicture(pictureBox1, label1, imgPath);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

            }
            else
            {
                try
                {
                    ClsSetting.setBrowsePicture(pictureBox1, label1, imgPath);
                  
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }

        }

        /// <summary>
        /// Static, so every instance passes the same path to the picture browser.
        /// </summary>
        private static string imgPath;
        private bool Edit;
        private bool Foto;
        private void frmsupir_Resize(object sender, EventArgs e)
        {
            ControlBox = false;
            Text = "Master Supir";
            // The first resize, when the form opens maximized, loads the grid; later ones keep the typed fields.
            if (dataGridViewX1.DataSource == null) LoadData();
        }

        /// <summary>
        /// Each footer button is matched by reference in independent checks, so a click runs only
        /// the block for that button.
        /// </summary>
        private void elRichPanel1_FooterButtonClick(object sender, Klik.Windows.Forms.v1.Common.HeaderButtonClickEventArgs e)
        {
            if (e.HeaderButton == headerButton1)//close
            {
                this.Close();
            }
            if (e.HeaderButton == headerButton2)//Print
            {

            }
            if (e.HeaderButton == headerButton3)//refres
            {
                LoadData();
            }
            if (e.HeaderButton == headerButton4)//simpan
            {
                SimpanData();
            }
            // The id stays disabled because the update uses it as the original key of the row to
            // change.
            if (e.HeaderButton == headerButton5)//Edit
            {
                txtidSopir.Enabled = false;
                txtalamat.Enabled = true;
                txtnamasopir.Enabled = true;
                txtnohp.Enabled = true;
                txttptlahir.Enabled = true;
                Edit = true;

            }
            // Clears and enables every field, then fills the id box with a newly generated code.
            // Edit is left as it was.
            if (e.HeaderButton == headerButton6)//tambah
            {
                txtidSopir.Enabled = true;
                txtalamat.Enabled = true;
                txtnamasopir.Enabled = true;
                txtnohp.Enabled = true;
                txttptlahir.Text = "";
                txttptlahir.Enabled =true;
                txtidSopir.Text = "";
                txtalamat.Text = "";
                txtnamasopir.Text = "";
                txtnohp.Text = "";
                BuatKode();
            }
       
        }
        /// <summary>
        /// The guard rejects the save only when both the id and the name are empty. One filled
        /// field is enough to continue.
        /// </summary>
        private void SimpanData()
        {

            if (txtidSopir.Text == "" && txtnamasopir.Text == "")
            {
                ClsSetting.setEmptyField("Masukan Data Field");
                txtnamasopir.Focus();
            }
            else
            {
                if (Edit == false)
                {
                    try
                    {
                        dp.IdSopir = txtidSopir.Text;
                        dp.Nama = txtnamasopir.Text;
                        dp.Alamat = txtalamat.Text;
                        dp.TptLahir = txttptlahir.Text;
                        // Taking only the date part drops the time of day from the picker value.
                        dp.TglLahir = dateTimePicker1.Value.Date;
                        dp.NoHp = txtnohp.Text;
                        // The photo comes from the shared ClsSetting.sBarrImg value, not from
                        // pictureBox1 directly.
                        dp.Foto = ClsSetting.sBarrImg;

                        ds.Insert(dp);

                        LoadData();
                        MessageBox.Show("Data Telah Disimpan", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        LoadData();
                    }
                    catch
                    {
                        // Any failure of the insert, whatever its cause, is reported with this
                        // already-exists message.
                        ClsSetting.setMessageBox("Data Yang Anda Masukkan Sudah Ada", 0);

                    }
                }
                else
                {
                    dp.IdSopir = txtidSopir.Text;
                    // OriginalIdSopir equals the current id, which is valid because edit mode
                    // keeps the id box locked.
                    dp.OriginalIdSopir = txtidSopir.Text;
                    dp.Nama = txtnamasopir.Text;
                    dp.Alamat = txtalamat.Text;
                    dp.TptLahir = txttptlahir.Text;
                    dp.TglLahir = dateTimePicker1.Value.Date;
                    dp.NoHp = txtnohp.Text;
                    dp.Foto = ClsSetting.sBarrImg;

                    DataRepository.TbSopirProvider.Update(dp);
                    // After Update, the entity is marked Changed and passed to Save as well.
                    dp.EntityState = EntityState.Changed;
                    DataRepository.TbSopirProvider.Save(dp);
                    LoadData();
                }

            }
        }

        /// <summary>
        /// Fields are filled in column order, so a failure stops the remaining ones. A header click
        /// (RowIndex -1), a null cell or a non-DateTime TglLahir throws partway, and the empty
        /// catch then leaves earlier fields updated and later ones unchanged.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
          
            try
            {
                txtidSopir.Text = dataGridViewX1["IdSopir", e.RowIndex].Value.ToString();
                txtnamasopir.Text = dataGridViewX1["Nama", e.RowIndex].Value.ToString();
                txtalamat.Text= dataGridViewX1["Alamat", e.RowIndex].Value.ToString();
                dateTimePicker1.Value = (DateTime)dataGridViewX1["TglLahir", e.RowIndex].Value;
                txttptlahir.Text = dataGridViewX1["TptLahir", e.RowIndex].Value.ToString();
                txtnohp.Text = dataGridViewX1["NoHp", e.RowIndex].Value.ToString();


                // The filter is the literal "IdSopir = " followed by the id text. If nothing
                // matches, Sopir[0] throws and the photo is not changed.
                TList<TbSopir> Sopir = DataRepository.TbSopirProvider.Find("IdSopir = " + txtidSopir.Text);
                ClsSetting.setPicToDB(pictureBox1, label1, Sopir[0].Foto);
            }
            catch { }
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
       
        }
        private void buttonItem1_Click(object sender, EventArgs e)
        {
        }   
    }
}
