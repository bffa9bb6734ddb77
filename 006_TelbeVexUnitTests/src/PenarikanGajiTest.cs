/*
 * Drives the driver withdrawal form against the real database. It seeds salary rows for a new
 * driver, then opens the form first for a Gaji withdrawal and then for a Bon withdrawal. Each time
 * it checks the balance the form shows, and at the end it checks the rows the form saved. Withdraw
 * sets the form's static pIDSupir, pNamaSupir and pKeterangan before building it. The test changes
 * the shared Penarikan row of tbidgenerator, so it snapshots that row first and restores it in the
 * finally block.
 */
using System;
using System.Data;
using System.Threading;
using Klik.Windows.Forms.v1.EntryLib;
using NUnit.Framework;
using App_TravelAgentSystem;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Job: Penarikan Gaji / Bon Supir (frmpenarikangaji), through the form's own code under Xvfb.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class PenarikanGajiTest
	{
		private static DataTable Query(string sql)
		{
			return DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql).Tables[0];
		}

		private static void Run(string sql)
		{
			DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
		}

		/// <summary>Opens the form as the menu does, checks the balance shown and saves a withdrawal.</summary>
		private static void Withdraw(TbSopir sopir, string keterangan, string balance, string amount)
		{
			frmpenarikangaji.pIDSupir = sopir.IdSopir;
			frmpenarikangaji.pNamaSupir = sopir.Nama;
			frmpenarikangaji.pKeterangan = keterangan;
			frmpenarikangaji form = new frmpenarikangaji();
			try
			{
				form.Show();
				Assert.AreEqual(balance, FormDriver.Get<ELEntryBox>(form, "txttotalgaji").Text);
				FormDriver.Get<ELEntryBox>(form, "txtpenarikan").Text = amount;
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton2"); // Simpan
			}
			finally
			{
				if (!form.IsDisposed)
					form.Close();
			}
		}

		[Test, SetCulture("id-ID")]
		public void ShowsTheUnpaidBalanceAndSavesWithdrawalAndBon()
		{
			// tbidgenerator rows are looked up by this name, both for the snapshot and for the
			// cleanup.
			const string counter = "Penarikan"; // the code counter the form advances
			DataTable counterBefore = Query("select * from tbidgenerator where \"Table Nama\" = '" + counter + "'");
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			sopir.Nama = "Tarik " + sopir.IdSopir;
			DataRepository.TbSopirProvider.Insert(null, sopir);
			string id = "'" + sopir.IdSopir + "'";
			try
			{
				// Seeds debits of 500000 and 250000 and one credit of 200000, so the unpaid
				// balance is 750000 - 200000 = 550000. The prefixes G1, G2 and G3 give the three
				// rows distinct ids.
				Run("insert into tbgajisupir(idtrx, idsopir, d, k) values ('G1-' || " + id + ", " + id + ", 500000, 0), ('G2-' || " + id + ", " + id
					+ ", 250000, 0), ('G3-' || " + id + ", " + id + ", 0, 200000)");
				FormDriver.Messages.Clear();
				// With an empty amount the form must raise exactly one message, and that message
				// must not be the saved message.
				Withdraw(sopir, "Gaji", "550000", ""); // no amount: nothing is saved, and the form says so
				Assert.AreEqual(1, FormDriver.Messages.Count);
				Assert.AreNotEqual("Data Telah Disimpan", FormDriver.Messages[0]);
				Withdraw(sopir, "Gaji", "550000", "100000");
				// The Gaji withdrawal of 100000 lowers the balance to 550000 - 100000 = 450000,
				// which the Bon form must then show.
				Withdraw(sopir, "Bon", "450000", "50000");

				// Joins each salary row to its cash row by transaction id, and exactly two joined
				// rows are expected. Ordering by k desc puts the 100000 Gaji row before the 50000
				// Bon row.
				DataTable saved = Query("select g.refrensi, g.d, g.k, c.keterangan, c.kredit, g.tgl, c.tanggal from tbgajisupir g join tbkasditangan c on c.idtransaksi = g.idtrx"
					+ " where g.idsopir = " + id + " order by g.k desc");
				Assert.AreEqual(2, saved.Rows.Count);
				CollectionAssert.AreEqual(new object[] { "Penarikan Gaji", 0m, 100000m, "Penarikan Gaji", 100000m, DateTime.Today, DateTime.Today }, saved.Rows[0].ItemArray);
				CollectionAssert.AreEqual(new object[] { "Bon Supir", 0m, 50000m, "Bon Supir", 50000m, DateTime.Today, DateTime.Today }, saved.Rows[1].ItemArray);
			}
			finally
			{
				// Deletes the cash rows before the salary rows they point at. It then drops the
				// counter rows so that the loop below can reinsert the snapshot.
				Run("delete from tbkasditangan where idtransaksi in (select idtrx from tbgajisupir where idsopir = " + id + ");"
					+ "delete from tbgajisupir where idsopir = " + id + "; delete from tbidgenerator where \"Table Nama\" = '" + counter + "'");
				foreach (DataRow row in counterBefore.Rows)
					Run("insert into tbidgenerator values (" + row[0] + ", '" + row[1] + "')");
				DataRepository.TbSopirProvider.Delete(null, sopir.IdSopir);
			}
		}
	}
}
