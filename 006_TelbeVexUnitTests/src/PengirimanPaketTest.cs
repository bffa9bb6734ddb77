/*
 * Drives the Pengiriman Paket form. AddParcel enters and saves a parcel through Tambah and Simpan,
 * checking the generated PK- code and the grand total. The test saves two parcels and checks each
 * stored Sisa. It deletes the second by clicking its row and running the delete handler, then
 * prints today's report and checks the period label and rows. The finally block closes the form
 * and deletes whichever parcels were created.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.EntryLib;
using NUnit.Framework;
using App_TravelAgentSystem;
using TelbeVex.Data;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Job: Pengiriman Paket (frmpaket), through the form's own code under Xvfb.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class PengirimanPaketTest
	{
		/// <summary>
		/// Returns the code read from txtidtrx right after Tambah; the caller uses it to fetch and
		/// later delete the row. The total is checked before Simpan, so a wrong computation fails
		/// here rather than in the stored row.
		/// </summary>
		private static string AddParcel(frmpaket form, string sender, string harga, string jumlah, string komisi, string total)
		{
			FormDriver.ClickFooter(form, "elRichPanel3", "headerButton1"); // Tambah
			string code = FormDriver.Get<ELEntryBox>(form, "txtidtrx").Text;
			StringAssert.IsMatch("^PK-[0-9]+$", code);
			FormDriver.Get<ELEntryBox>(form, "txtnamapengirim").Text = sender;
			FormDriver.Get<ELEntryBox>(form, "txtharga").Text = harga;
			FormDriver.Get<ELEntryBox>(form, "txtjumlah").Text = jumlah;
			FormDriver.Get<ELEntryBox>(form, "txtkomisi").Text = komisi;
			Assert.AreEqual(total, FormDriver.Get<ELEntryBox>(form, "txtgrandtotal").Text, "grand total as typed");
			FormDriver.ClickFooter(form, "elRichPanel3", "headerButton2"); // Simpan
			return code; // saved under the generated code
		}

		[Test]
		public void SavesTwoParcelsDeletesTheClickedOneAndPrintsThePeriod()
		{
			frmpaket form = frmpaket.Instance();
			string first = null, second = null;
			try
			{
				form.Show();
				// Expected totals fit harga × jumlah less komisi percent: 50000 × 2 = 100000 minus
				// 10% gives 90000, and 20000 × 3 = 60000 minus 5% gives 57000.
				first = AddParcel(form, "Andi", "50000", "2", "10", "90000");
				second = AddParcel(form, "Citra", "20000", "3", "5", "57000");
				Assert.AreEqual(90000m, DataRepository.TbPaketProvider.GetByIdTrx(first).Sisa);
				Assert.AreEqual(57000m, DataRepository.TbPaketProvider.GetByIdTrx(second).Sisa);

				// Click the second parcel's row, then "Hapus Transaksi".
				DataGridView grid = FormDriver.Get<DataGridView>(form, "dataGridViewX1");
				int row = 0;
				while (grid["IdTrx", row].Value.ToString() != second)
					row++;
				FormDriver.Call(form, "dataGridViewX1_CellClick", grid, new DataGridViewCellEventArgs(0, row));
				FormDriver.Call(form, "buttonItem4_Click", null, EventArgs.Empty);
				Assert.IsNull(DataRepository.TbPaketProvider.GetByIdTrx(second));
				Assert.IsNotNull(DataRepository.TbPaketProvider.GetByIdTrx(first));

				// "Cetak Laporan Pengiriman Paket" for today shows the kept parcel and the period.
				FormDriver.Call(form, "buttonItem2_Click", null, EventArgs.Empty);
				frmreport report = null;
				foreach (Form open in Application.OpenForms)
					if (open is frmreport)
						report = (frmreport)open; // the newest report view
				Assert.IsNotNull(report, "the report view opens");
				try
				{
					// No culture is set on this test, so the date is formatted with the thread's
					// current culture.
					string today = DateTime.Today.ToString("dd-MMM-yyyy");
					Assert.AreEqual("Periode Tgl : " + today + " s/d " + today, FormDriver.Get<Label>(report, "lblLembar").Text);
					DataTable rows = (DataTable)FormDriver.Get<DataGridView>(report, "dataGridView1").DataSource;
					// DataTable.Select filters the printed rows by idtrx: the kept parcel appears
					// once and the deleted one not at all.
					Assert.AreEqual(1, rows.Select("idtrx = '" + first + "'").Length);
					Assert.AreEqual(0, rows.Select("idtrx = '" + second + "'").Length);
				}
				finally
				{
					report.Close();
				}
			}
			finally
			{
				form.Close();
				if (first != null)
					DataRepository.TbPaketProvider.Delete(first);
				if (second != null)
					DataRepository.TbPaketProvider.Delete(second);
			}
		}
	}
}
