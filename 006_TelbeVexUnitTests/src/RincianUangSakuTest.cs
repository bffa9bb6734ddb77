/*
 * Drives the Rincian Uang Saku form against the database. The test inserts a driver and two open
 * allowances, then picks each from the open-allowance grid, types its expense detail and saves it.
 * It checks the stored detail, the cash-book entry and that the allowance leaves the open list. It
 * then searches by date and prints the rincian report. Query and Run send raw SQL through
 * DataRepository.Provider, and RowOf finds a row by column value. The finally block removes the
 * rows created and puts the code counter back as it was.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.EntryLib;
using NUnit.Framework;
using App_TravelAgentSystem;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Job: Rincian Uang Saku (frmpenggunaanuangsakusupir), through the form's own code under Xvfb.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class RincianUangSakuTest
	{
		private static DataTable Query(string sql)
		{
			return DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql).Tables[0];
		}

		/// <summary>
		/// Same call as Query, with the result discarded; used for inserts and deletes.
		/// </summary>
		private static void Run(string sql)
		{
			DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
		}

		/// <summary>
		/// Searches the grid's bound DataTable, not its displayed rows, and returns the first index
		/// whose column text equals value, or -1 when none does.
		/// </summary>
		private static int RowOf(DataGridView grid, string column, string value)
		{
			DataTable rows = (DataTable)grid.DataSource;
			for (int i = 0; i < rows.Rows.Count; i++)
				if (rows.Rows[i][column].ToString() == value)
					return i;
			return -1;
		}

		[Test, SetCulture("id-ID")]
		public void ListsTheOpenAllowanceSavesItsDetailSearchesAndPrints()
		{
			const string counter = "rincian"; // the code counter the form advances
			// The counter's rows are copied before the form advances it, so the finally block can
			// restore them.
			DataTable counterBefore = Query("select * from tbidgenerator where \"Table Nama\" = '" + counter + "'");
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			sopir.Nama = "Saku " + sopir.IdSopir;
			DataRepository.TbSopirProvider.Insert(null, sopir);
			// Two allowances for the same driver are dated May and July 1998 with rincian 'No';
			// the dates let the May search find only the first.
			string id = "U" + sopir.IdSopir, id2 = "V" + sopir.IdSopir;
			Run("insert into tbuangsaku(iduangsaku, idsopir, namasupir, platnomer, tgl_trx, nominal, jml_penumpang_b, rincian)"
				+ " values ('" + id + "', '" + sopir.IdSopir + "', '" + sopir.Nama + "', 'P 1 T', '1998-05-15', 1000000, 8, 'No'),"
				+ " ('" + id2 + "', '" + sopir.IdSopir + "', '" + sopir.Nama + "', 'P 1 T', '1998-07-15', 1000000, 8, 'No')");
			frmpenggunaanuangsakusupir form = frmpenggunaanuangsakusupir.Instance();
			frmreport report = null;
			try
			{
				form.Show();
				DataGridView open = FormDriver.Get<DataGridView>(form, "dataGridViewX2");
				int row = RowOf(open, "iduangsaku", id);
				Assert.AreNotEqual(-1, row, "the open allowance is listed");
				// The row is made current as well as passed in the event args before the click
				// handler runs.
				open.CurrentCell = open[0, row];
				FormDriver.Call(form, "dataGridViewX2_CellClick", open, new DataGridViewCellEventArgs(0, row));
				Assert.AreEqual(id, FormDriver.Get<ELEntryBox>(form, "txtiduangsaku").Text);
				FormDriver.ClickFooter(form, "elRichPanel3", "headerButton5"); // Tambah

				// The rest is computed when P. RM, the last box, is typed: 1000000 - 600000.
				string[,] boxes = { { "txtpenumpang", "6" }, { "txtmakan", "50000" }, { "txtairmineral", "10000" }, { "txtuangmakansupir", "40000" },
					{ "txttol", "30000" }, { "txtparkirbandara", "5000" }, { "txtparkirpelabuhan", "5000" }, { "txtlain2", "0" }, { "txtgajisupir", "150000" },
					{ "txtgajiasisten", "50000" }, { "txtbbm", "200000" }, { "elEntryBox2", "Trip" }, { "txtparkirirumahmakan", "60000" } };
				for (int i = 0; i < boxes.GetLength(0); i++)
					FormDriver.Get<ELEntryBox>(form, boxes[i, 0]).Text = boxes[i, 1];
				// The expenses sum to 600000: 50000 + 10000 + 40000 + 30000 + 5000 + 5000 + 0 +
				// 150000 + 50000 + 200000 + 60000.
				Assert.AreEqual("400000", FormDriver.Get<ELEntryBox>(form, "txtsisa").Text);
				FormDriver.Get<ComboBox>(form, "cbosupir").Text = sopir.Nama; // the assistant
				FormDriver.Messages.Clear();
				FormDriver.ClickFooter(form, "elRichPanel3", "headerButton4"); // Simpan
				CollectionAssert.AreEqual(new string[] { "Penyimpanan Berhasil" }, FormDriver.Messages);

				DataTable saved = Query("select d.makan, d.bbm, d.gajiasisten, d.kodeasisten, u.rincian, u.jml_penumpang_p, c.debet, c.keterangan"
					+ " from tbuangsakudetil d join tbuangsaku u on u.iduangsaku = d.iduangsaku join tbkasditangan c on c.idtransaksi = 'S-' || u.iduangsaku"
					+ " where u.iduangsaku = '" + id + "'");
				Assert.AreEqual(1, saved.Rows.Count);
				// Expected: the typed makan, bbm and assistant wage, and kodeasisten set to the
				// driver chosen in cbosupir. Rincian goes from 'No' to 'Yes', with six passengers
				// and a cash-book debit of the 400000 rest, joined on idtransaksi 'S-' plus the
				// allowance id.
				CollectionAssert.AreEqual(new object[] { 50000m, 200000m, 50000m, sopir.IdSopir, "Yes", 6, 400000m, "Sisa Uang Saku Sopir" }, saved.Rows[0].ItemArray);
				Assert.AreEqual(-1, RowOf(open, "iduangsaku", id), "the allowance is no longer open");

				// The next allowance, saved with no assistant's wage, keeps no assistant. P. RM typed
				// first, while the other boxes are empty, shows no rest; the cash book gets the saved one.
				row = RowOf(open, "iduangsaku", id2);
				open.CurrentCell = open[0, row];
				FormDriver.Call(form, "dataGridViewX2_CellClick", open, new DataGridViewCellEventArgs(0, row));
				FormDriver.ClickFooter(form, "elRichPanel3", "headerButton5"); // Tambah
				FormDriver.Get<ELEntryBox>(form, "txtparkirirumahmakan").Text = "70000";
				Assert.AreEqual("", FormDriver.Get<ELEntryBox>(form, "txtsisa").Text);
				// The assistant wage becomes 0 and the loop stops before the last box, leaving P.
				// RM at 70000: 600000 - 50000 - 60000 + 70000 = 560000, so the rest is 440000.
				boxes[9, 1] = "0"; // txtgajiasisten
				for (int i = 0; i < boxes.GetLength(0) - 1; i++)
					FormDriver.Get<ELEntryBox>(form, boxes[i, 0]).Text = boxes[i, 1];
				FormDriver.ClickFooter(form, "elRichPanel3", "headerButton4"); // Simpan
				Assert.AreEqual(DBNull.Value, Query("select kodeasisten from tbuangsakudetil where iduangsaku = '" + id2 + "'").Rows[0][0]);
				Assert.AreEqual(440000m, Query("select debet from tbkasditangan where idtransaksi = 'S-" + id2 + "'").Rows[0][0]);

				// Search and print by the allowance's dates.
				FormDriver.Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(1998, 5, 1);
				FormDriver.Get<DateTimePicker>(form, "dateTimePicker2").Value = new DateTime(1998, 5, 31);
				FormDriver.Call(form, "elButton1_Click", null, EventArgs.Empty); // Search
				DataTable found = (DataTable)FormDriver.Get<DataGridView>(form, "dataGridViewX1").DataSource;
				Assert.AreEqual(1, found.Rows.Count);
				Assert.AreEqual(id, found.Rows[0]["iduangsaku"]);
				FormDriver.Call(form, "buttonItem2_Click", null, EventArgs.Empty); // Cetak Rincian
				foreach (Form shown in Application.OpenForms)
					if (shown is frmreport)
						report = (frmreport)shown;
				Assert.IsNotNull(report, "the report view opens");
				// Mei is the id-ID month name, from the culture set on this test.
				Assert.AreEqual("Periode Tgl : 01-Mei-1998 s/d 31-Mei-1998", FormDriver.Get<Label>(report, "lblLembar").Text);
				DataTable printed = (DataTable)FormDriver.Get<DataGridView>(report, "dataGridView1").DataSource;
				Assert.AreEqual(1, printed.Rows.Count);
				Assert.AreEqual("Trip", printed.Rows[0]["keterangan"]);
			}
			finally
			{
				if (report != null)
					report.Close();
				form.Close();
				// Cash-book and detail rows are deleted before the allowances they refer to; then
				// every counter row is removed.
				Run("delete from tbkasditangan where idtransaksi in ('S-" + id + "', 'S-" + id2 + "'); delete from tbuangsakudetil where iduangsaku in ('" + id + "', '" + id2 + "');"
					+ "delete from tbuangsaku where iduangsaku in ('" + id + "', '" + id2 + "'); delete from tbidgenerator where \"Table Nama\" = '" + counter + "'");
				// Re-inserts the counter rows copied at the start; when none existed, the counter
				// simply stays removed.
				foreach (DataRow counterRow in counterBefore.Rows)
					Run("insert into tbidgenerator values (" + counterRow[0] + ", '" + counterRow[1] + "')");
				DataRepository.TbSopirProvider.Delete(null, sopir.IdSopir);
			}
		}
	}
}
