/*
 * Records a driver's salary withdrawal or advance for the driver passed in through the static
 * fields before the form opens. On load it shows the driver's balance, which is the sum of debits
 * minus the sum of credits in the salary table. On save it generates a code into the hidden
 * txttemp box and inserts a salary credit row and a matching cash-in-hand credit row under that
 * code. If the cash insert fails, the salary row is deleted again.
 */
using System;
using System.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Data;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.Common;
using Klik.Windows.Forms.v1.EntryLib;
using TelbeVex.Entities;
using TelbeVex.Servise;
using App_TravelAgentSystem.Class;



namespace App_TravelAgentSystem
{
    public partial class frmpenarikangaji : Form
    {
        /// <summary>
        /// Next counter value that BuatKode computes as the generator's NextNo plus one.
        /// </summary>
        private int IDs;
        /// <summary>
        /// These static fields must be set before the form is shown, because Load reads them; a
        /// pKeterangan of "Bon" selects the "Bon Supir" label and any other value selects
        /// "Penarikan Gaji".
        /// </summary>
        public static string pIDSupir;
        public static string pNamaSupir;
        public static string pKeterangan;
        public frmpenarikangaji()
        {
            InitializeComponent();
        }

        private void HitungSaldo(string IDSupir)
        {
            // Doubling single quotes escapes the ID inside the literal, and isnull turns the
            // no-rows case into 0; for example, debits of 500000 and credits of 200000 give a
            // Saldo of 300000.
            string sql = "select isnull((sum(d)-sum(k)),0)as Saldo from tbgajisupir where idsopir='" + (IDSupir ?? "").Replace("'", "''") + "'";
            DataSet ds = DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
            // The aggregate query yields one row, so the text box is set once.
            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                txttotalgaji.Text = ds.Tables[0].Rows[i]["Saldo"].ToString();
                txttotalgaji.Enabled = false;
            }
        }

        private void SimpanData()
        {
            // Must run first so that txttemp holds the new code that both inserts use as their
            // key.
            BuatKode();
            TbGajiSupirService TSPService = new TbGajiSupirService();
            TbGajiSupir TSP = new TbGajiSupir();
            TSP.Idtrx = txttemp.Text;
            TSP.IdSopir = txtidsupir.Text;
            TSP.Tgl = DateTime.Today;
            TSP.Nama = txtnamasupir.Text;
            TSP.D = 0;
            // A blank or non-numeric amount throws here before anything is inserted, and the click
            // handler shows the error.
            TSP.K = decimal.Parse(txtpenarikan.Text);
            if (pKeterangan == "Bon") 
            {
                TSP.Refrensi = "Bon Supir";
            }
            else
            {
                TSP.Refrensi = "Penarikan Gaji";
            }
               
            TSPService.Insert(TSP);

            TbKasDitanganService TerimadanService = new TbKasDitanganService();
            TbKasDitangan Terimadan = new TbKasDitangan();

            // The cash entry is attempted only after the salary entry is saved, and the salary
            // entry is removed again if the cash entry fails.
            try
            {
                Terimadan.Idtransaksi = txttemp.Text;
                Terimadan.Tanggal = DateTime.Today;
                Terimadan.Debet = 0;
                Terimadan.Kredit = decimal.Parse(txtpenarikan.Text);
                if (pKeterangan == "Bon")
                {
                    Terimadan.Keterangan = "Bon Supir";
                }
                else
                {
                    Terimadan.Keterangan = "Penarikan Gaji";
                }
                TerimadanService.Insert(Terimadan);
            }
            catch
            {
                // Rethrowing lets the click handler show the message and keep the form open.
                TSPService.Delete(TSP);
                throw;
            }

        }

        private void BuatKode()
        {
            TbidGeneratorService Idgeneratorservice = new TbidGeneratorService();
            TList<TbidGenerator> idGenerator = Idgeneratorservice.Find("Table Nama=Penarikan");
            if (idGenerator.Count >= 1)
            {
                // For example, a NextNo of 7 gives an IDs value of 8, which setIDGenerator stores.
                IDs = int.Parse(idGenerator[0].NextNo.ToString()) + 1;
            }
            if (idGenerator.Count == 0)
            {
                ClsSetting.setInsertID("Penarikan", 2);
            }
            else
            {
                ClsSetting.setIDGenerator("Penarikan", IDs);
            }
            // Writes the generated code, prefixed "GK-", into txttemp.
            ClsSetting.setGenerator(txttemp, "Penarikan", "GK-", "frmkota");
        }

        private void elRichPanel1_FooterButtonClick(object sender, Klik.Windows.Forms.v1.Common.HeaderButtonClickEventArgs e)
        {
            if (e.HeaderButton == headerButton1)
            {
                this.Close();
            }
            else if (e.HeaderButton == headerButton2)
            {
                Indexfrm ix = new Indexfrm();
                ix.sntpClient1.RemoteSNTPServer.ToString();
                // When this returns false, the handler exits without saving and without any
                // message.
                if (!ix.sntpClient1.QueryServerAsync())
                    return;
            
                    try
                    {
                        SimpanData();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show("Data Telah Disimpan", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                
                // The form closes only after a successful save; on an error the form stays open.
                this.Close();

            }
        }

        private void frmpenarikangaji_Load(object sender, EventArgs e)
        {
            // The balance is loaded from pIDSupir, and the ID and name boxes are then filled and
            // disabled so they stay read-only.
            HitungSaldo(pIDSupir);
            txtidsupir.Text = pIDSupir;
            txtidsupir.Enabled = false;
            txtnamasupir.Text = pNamaSupir;
            txtnamasupir.Enabled = false;
        }

    }
}
