/*
 * Opens the main window and clicks each menu entry, checking which screens become MDI children and
 * which open as modal dialogs. A timer ticks every 100 ms and closes each modal form outside the
 * System namespaces, recording its type name. For the withdrawal form it also records the static
 * driver id and keterangan. A driver is inserted first so that the driver sub-menus have an entry
 * to click.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using App_TravelAgentSystem;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Job: the start. The main window opens and every menu entry opens its screen.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class StartTest
	{
		[Test]
		public void EveryMenuEntryOpensItsScreen()
		{
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "ST-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			sopir.Nama = "Budi Start";
			DataRepository.TbSopirProvider.Insert(null, sopir);
			Indexfrm main = new Indexfrm();
			List<string> dialogs = new List<string>();
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
			closer.Interval = 100;
			closer.Tick += delegate
			{
				// Walks a copy, because closing a form changes Application.OpenForms during the
				// loop.
				foreach (Form open in new List<Form>(OpenForms()))
					if (open.Modal && !(open.GetType().FullName.StartsWith("System.")))
					{
						dialogs.Add(open.GetType().Name + (open is frmpenarikangaji ? ":" + frmpenarikangaji.pIDSupir + ":" + frmpenarikangaji.pKeterangan : ""));
						open.Close();
					}
			};
			try
			{
				main.Show();
				closer.Start();
				FormDriver.AnswerMessages(delegate
				{
					Click(main, "mnuSupir");
					Click(main, "mnuPaket");
					Click(main, "mnuUangSaku");
					Click(main, "mnuPembayaranGaji");
					Click(main, "mnuLabaRugi");
					ClickDriver(main, "mnuPenarikanGaji", sopir.Nama);
					ClickDriver(main, "mnuBonSupir", sopir.Nama);
				});
				List<string> children = new List<string>();
				foreach (Form child in main.MdiChildren)
					children.Add(child.GetType().Name);
				CollectionAssert.AreEquivalent(new string[] { "frmsupir", "frmpaket", "frmpenggunaanuangsakusupir" }, children);
				// Dialogs are compared in the order they opened, while the MDI children are
				// compared only as a set.
				CollectionAssert.AreEqual(new string[] { "frmentrypengambilan", "frmlr",
					"frmpenarikangaji:" + sopir.IdSopir + ":Gaji", "frmpenarikangaji:" + sopir.IdSopir + ":Bon" }, dialogs);
			}
			finally
			{
				closer.Dispose();
				main.Close();
				DataRepository.TbSopirProvider.Delete(null, sopir.IdSopir);
			}
		}

		private static IEnumerable<Form> OpenForms()
		{
			foreach (Form open in Application.OpenForms)
				yield return open;
		}

		private static void Click(Indexfrm main, string item)
		{
			FormDriver.Get<ToolStripMenuItem>(main, item).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Opens the Transaksi menu (which fills the driver lists) and clicks the driver's entry.</summary>
		private static void ClickDriver(Indexfrm main, string list, string nama)
		{
			ToolStripMenuItem transaksi = FormDriver.Get<ToolStripMenuItem>(main, "mnuTransaksi");
			transaksi.ShowDropDown();
			transaksi.HideDropDown();
			ToolStripMenuItem menu = FormDriver.Get<ToolStripMenuItem>(main, list);
			// Clicks every entry whose text matches; the GUID fragment in the driver's name keeps
			// that to one entry.
			foreach (ToolStripItem item in menu.DropDownItems)
				if (item.Text == nama)
					item.PerformClick();
			Application.DoEvents();
		}
	}
}
