/*
 * Drives the salary payment entry form. It picks a freshly inserted sopir, adds three lines
 * through Tambah, removes the PAKET line with Hapus and saves with a footer button. It then checks
 * the single message, the header's total and date, and the saved lines in nourut order. The code
 * counters the form advances are saved first and restored in finally, where the sopir and all rows
 * saved for it are also deleted.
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
	/// Job: Entry Pembayaran Gaji (frmentrypengambilan), through the form's own code under Xvfb.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class PembayaranGajiTest
	{
		private static DataTable Query(string sql)
		{
			return DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql).Tables[0];
		}

		private static void Run(string sql)
		{
			DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
		}

		[Test, SetCulture("id-ID")]
		public void AddsThreeLinesRemovesOneAndSavesHeaderLinesAndTotal()
		{
			const string counters = "'Jual','Jualdetil'"; // the code counters the form advances
			// Snapshot of the counters, so the finally block can put them back as they were.
			DataTable countersBefore = Query("select * from tbidgenerator where \"Table Nama\" in (" + counters + ")");
			TbSopir sopir = new TbSopir();
			// A fresh id, and a name built from it, let the combo box pick this sopir by text and
			// the queries find only its rows.
			sopir.IdSopir = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			sopir.Nama = "Gaji " + sopir.IdSopir;
			DataRepository.TbSopirProvider.Insert(null, sopir);
			frmentrypengambilan form = new frmentrypengambilan();
			try
			{
				form.Show();
				FormDriver.Get<ComboBox>(form, "cbosupir").Text = sopir.Nama;
				string[,] lines = { { "PN BWI", "D", "500000" }, { "PAKET", "D", "200000" }, { "BON", "K", "150000" } };
				for (int i = 0; i < lines.GetLength(0); i++)
				{
					FormDriver.Get<ComboBox>(form, "cbojenis").Text = lines[i, 0];
					// Both radio buttons are set, so exactly one is checked for each line.
					FormDriver.Get<ELRadioButton>(form, "rDebet").Checked = lines[i, 1] == "D";
					FormDriver.Get<ELRadioButton>(form, "rKredit").Checked = lines[i, 1] == "K";
					FormDriver.Get<ELEntryBox>(form, "elEntryBox1").Text = lines[i, 2];
					FormDriver.Call(form, "buttonX1_Click", null, EventArgs.Empty); // Tambah
				}

				// The user clicks the PAKET line and Hapus.
				DataGridView grid = FormDriver.Get<DataGridView>(form, "dataGridViewX1");
				// Row 1 is PAKET because lines are added in order.
				Assert.AreEqual("PAKET", grid["Jenis", 1].Value);
				// CurrentCell is set before CellClick is raised, as a real click does both.
				grid.CurrentCell = grid[0, 1];
				FormDriver.Call(form, "dataGridViewX1_CellClick", grid, new DataGridViewCellEventArgs(0, 1));
				FormDriver.Call(form, "buttonX2_Click", null, EventArgs.Empty); // Hapus

				// Messages from Tambah and Hapus are cleared, so only the save's messages are
				// compared.
				FormDriver.Messages.Clear();
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton2"); // Simpan
				CollectionAssert.AreEqual(new string[] { "Data Telah Disimpan" }, FormDriver.Messages);
				DataTable header = Query("select * from tbpengambilangaji where idsopir = '" + sopir.IdSopir + "'");
				Assert.AreEqual(1, header.Rows.Count);
				// PN BWI's 500000 debet less BON's 150000 kredit gives 350000; the removed PAKET
				// 200000 is not counted.
				Assert.AreEqual(350000m, header.Rows[0]["totalgaji"]);
				Assert.AreEqual(DateTime.Today, header.Rows[0]["tanggal"]);
				DataTable saved = Query("select jenis, debet, kredit from tbpemngambilangajidetil where idpembayarangaji = '"
					+ header.Rows[0]["idpembayarangaji"] + "' order by nourut");
				// Two lines remain after Hapus, still in the order they were added.
				Assert.AreEqual(2, saved.Rows.Count);
				CollectionAssert.AreEqual(new object[] { "PN BWI", 500000m, 0m }, saved.Rows[0].ItemArray);
				CollectionAssert.AreEqual(new object[] { "BON", 0m, 150000m }, saved.Rows[1].ItemArray);
			}
			finally
			{
				// The form may already be disposed after saving, so Close runs only when it is
				// not.
				if (!form.IsDisposed)
					form.Close();
				// Detail rows go first, through a subquery on the header that must still exist;
				// the counters are then deleted and reinserted from the snapshot.
				Run("delete from tbpemngambilangajidetil where idpembayarangaji in (select idpembayarangaji from tbpengambilangaji where idsopir = '" + sopir.IdSopir + "');"
					+ "delete from tbpengambilangaji where idsopir = '" + sopir.IdSopir + "'; delete from tbidgenerator where \"Table Nama\" in (" + counters + ")");
				foreach (DataRow counter in countersBefore.Rows)
					Run("insert into tbidgenerator values (" + counter[0] + ", '" + counter[1] + "')");
				// The sopir is deleted last, after the rows saved for it.
				DataRepository.TbSopirProvider.Delete(null, sopir.IdSopir);
			}
		}
	}
}
