/*
 * Seeds rows with LRT- ids in each table the report reads and sets the form's period to 1–10 March
 * 1999. It then clicks Cetak through FormDriver and checks the report view's period label and
 * every line of the table bound to its grid. The culture is set to id-ID for the form's date
 * formatting. The finally block closes both forms, empties tblr and deletes the LRT- rows, so
 * cleanup happens even when an assert fails.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using App_TravelAgentSystem;
using TelbeVex.Data;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Job: Laporan Laba Rugi (frmlr), through the form's own code under Xvfb.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class LaporanLabaRugiTest
	{
		private static void Run(string sql)
		{
			// ExecuteDataSet also runs statements that return no rows; the seed and the cleanup
			// are each one multi-statement batch.
			DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
		}

		[Test, SetCulture("id-ID")]
		public void CetakFillsTblrWithThePeriodsSumsAndShowsTheReport()
		{
			// March 1999, days 1 to 10; a row on 5 April lies outside (a day/month swap would take it in).
			Run("insert into tbmanifest(idmanifest,tgl_berangkat,jenis) values ('LRT-M1','1999-03-05','Berangkat'),('LRT-M2','1999-03-07','Pulang');"
				+ "insert into tbpenjualan(idtransaksi,tgl,tagihan) values ('LRT-J1','1999-03-05',100000),('LRT-J2','1999-03-05',50000),('LRT-J3','1999-03-07',80000),('LRT-J4','1999-04-05',999);"
				+ "insert into tbpaket(idtrx,tgl,sisa) values ('LRT-P1','1999-03-06',90000),('LRT-P2','1999-04-05',999);"
				+ "insert into tbcarter(idtrx,tgltrx,jumlah) values ('LRT-C1','1999-03-06',300000);"
				+ "insert into tbgajisupir(idtrx,tgl,k) values ('LRT-G1','1999-03-08',40000);"
				+ "insert into tbperawatan(idtrx,tgl_trx,nominal) values ('LRT-R1','1999-03-08',25000);"
				+ "insert into tbuangsaku(iduangsaku,tgl_trx) values ('LRT-U1','1999-03-05');"
				+ "insert into tbuangsakudetil(idtrx,iduangsaku,makan,airmineral,um_supir,tol,parkir_bandara,bbm,parkir_rm,parkir_pelabuhan,lain,gajisupir,gajiasisten)"
				+ " values ('LRT-UD1','LRT-U1',10000,0,0,0,0,20000,0,0,0,0,0);"
				+ "insert into tbbiaya(idtrx,tanggal,nominal) values ('LRT-B1','1999-03-09',15000);"
				+ "insert into tbkasditangan(idtransaksi,tanggal,debet,kredit,keterangan) values ('LRT-K1','1999-03-02',500000,0,'Setoran'),"
				+ "('LRT-K2','1999-03-03',0,30000,'Tagihan BBM'),('LRT-K3','1999-03-03',0,20000,'Tagihan Rumah Makan'),('LRT-K4','1999-03-04',0,100000,'Gaji Admin'),"
				+ "('LRT-K5','1999-03-04',0,75000,'Gaji P.Budi'),('LRT-K6','1999-03-04',0,200000,'Cicilan Mobil'),('LRT-K7','1999-04-05',999,0,'Setoran');"
				+ "insert into tbkasdibank(idtransaksi,tanggal,debet,kredit,keterangan) values ('LRT-B1','1999-03-02',1000000,0,'Setor'),('LRT-B2','1999-03-09',0,250000.50,'Tarik');");
			frmlr form = new frmlr();
			frmreport report = null;
			try
			{
				form.Show();
				FormDriver.Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(1999, 3, 1);
				FormDriver.Get<DateTimePicker>(form, "dateTimePicker2").Value = new DateTime(1999, 3, 10);
				// Invoked with a null sender and empty args; FormDriver closes any message box the
				// handler shows.
				FormDriver.Call(form, "elButton1_Click", null, EventArgs.Empty); // Cetak
				foreach (Form open in Application.OpenForms)
					if (open is frmreport)
						report = (frmreport)open; // the newest report view
				Assert.IsNotNull(report, "the report view opens");
				Assert.AreEqual("Periode Tgl : 01-Mar-1999 s/d 10-Mar-1999", FormDriver.Get<Label>(report, "lblLembar").Text);

				// nomer, debet, kredit of each tblr line, as the report shows them.
				decimal[,] expected = {
					{ 0, 150000, 0 }, { 1, 80000, 0 }, { 2, 90000, 0 }, { 3, 300000, 0 }, { 4, 0, 40000 },
					{ 5, 0, 25000 }, { 6, 0, 30000 }, { 7, 0, 15000 }, { 8, 0, 30000 }, { 9, 0, 20000 },
					{ 91, 0, 100000 }, { 92, 0, 75000 }, { 93, 0, 200000 }, { 94, 75000, 0 }, { 95, 749999.50m, 0 } };
				DataTable rows = (DataTable)FormDriver.Get<DataGridView>(report, "dataGridView1").DataSource;
				// The line count must match exactly, so an extra or missing line fails before any
				// values are compared.
				Assert.AreEqual(expected.GetLength(0), rows.Rows.Count);
				// j picks nomer, debet or kredit in turn; the failure message names the line by
				// its expected nomer.
				for (int i = 0; i < rows.Rows.Count; i++)
					for (int j = 0; j < 3; j++)
						Assert.AreEqual(expected[i, j], Convert.ToDecimal(rows.Rows[i][j == 0 ? "nomer" : j == 1 ? "debet" : "kredit"]), "line " + expected[i, 0]);
			}
			finally
			{
				// The report exists only if Cetak got that far, hence the null check.
				if (report != null)
					report.Close();
				form.Close();
				// tblr is emptied whole, not just this test's lines. Other tables lose only rows
				// whose id starts with LRT-, with uang saku details deleted before their header.
				Run("delete from tblr; delete from tbmanifest where left(idmanifest, 4) = 'LRT-'; delete from tbpenjualan where left(idtransaksi, 4) = 'LRT-';"
					+ "delete from tbpaket where left(idtrx, 4) = 'LRT-'; delete from tbcarter where left(idtrx, 4) = 'LRT-'; delete from tbgajisupir where left(idtrx, 4) = 'LRT-';"
					+ "delete from tbperawatan where left(idtrx, 4) = 'LRT-'; delete from tbuangsakudetil where left(idtrx, 4) = 'LRT-'; delete from tbuangsaku where left(iduangsaku, 4) = 'LRT-';"
					+ "delete from tbbiaya where left(idtrx, 4) = 'LRT-'; delete from tbkasditangan where left(idtransaksi, 4) = 'LRT-'; delete from tbkasdibank where left(idtransaksi, 4) = 'LRT-'");
			}
		}
	}
}
