/*
 * Drives the Master Supir form against the database. One test adds a driver with a photo through
 * Tambah and Simpan. It then clicks a driver inserted straight into the database, checks that
 * driver's fields and photo, edits the name, and clicks the new driver again. The other test
 * checks that Simpan with an empty id and name reports exactly one message. Each test closes the
 * form in finally and deletes the rows it created.
 */
using System;
using System.Drawing;
using System.IO;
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
	/// Job: Master Supir (frmsupir), through the form's own code under Xvfb.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class MasterSupirTest
	{
		private static ELEntryBox Box(Form form, string name)
		{
			return FormDriver.Get<ELEntryBox>(form, name);
		}

		[Test, SetCulture("id-ID")]
		public void AddsADriverWithPhotoEditsAnotherAndShowsTheClickedOne()
		{
			// A blank 4×4 bitmap saved to the temp folder is the photo to browse. Its pixels are
			// left transparent, unlike the red photo below, so the two photos can be told apart.
			string photo = Path.Combine(Path.GetTempPath(), "sopir-test.png");
			using (Bitmap bitmap = new Bitmap(4, 4))
				bitmap.Save(photo);
			TbSopir other = new TbSopir();
			// A "T-" prefix with six hex digits of a new Guid never matches the "S-" plus digits
			// pattern the form generates for new drivers.
			other.IdSopir = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			other.Nama = "Andi";
			other.Alamat = "Jl. Sudirman 5";
			other.TptLahir = "Bogor";
			other.TglLahir = new DateTime(1985, 11, 2);
			other.NoHp = "0819999";
			using (Bitmap red = new Bitmap(4, 4))
			using (MemoryStream stream = new MemoryStream())
			{
				using (Graphics graphics = Graphics.FromImage(red))
					graphics.Clear(Color.Red);
				red.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				other.Foto = stream.ToArray();
			}
			DataRepository.TbSopirProvider.Insert(null, other);
			frmsupir form = frmsupir.Instance();
			string id = null;
			try
			{
				form.Show();
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton6"); // Tambah
				id = Box(form, "txtidSopir").Text;
				StringAssert.IsMatch("^S-[0-9]+$", id);
				Box(form, "txtnamasopir").Text = "Budi";
				Box(form, "txtalamat").Text = "Jl. Mawar 1";
				form.Size = new Size(form.Width - 100, form.Height - 100); // a resize keeps what is typed
				// The static imgPath is set to the temp file before the Browse handler runs; the
				// saved Foto is then expected to hold that file's exact bytes.
				FormDriver.Set(typeof(frmsupir), "imgPath", photo);
				FormDriver.Call(form, "buttonX3_Click", null, EventArgs.Empty); // Browse Foto
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton4"); // Simpan
				TbSopir saved = DataRepository.TbSopirProvider.GetByIdSopir(null, id);
				Assert.AreEqual("Budi", saved.Nama);
				CollectionAssert.AreEqual(File.ReadAllBytes(photo), saved.Foto);

				// A row clicked in the grid shows that driver; Edit and Simpan update it.
				DataGridView grid = FormDriver.Get<DataGridView>(form, "dataGridViewX1");
				int row = 0;
				// Scans grid rows until IdSopir matches; if the id is absent the index runs past
				// the last row and the lookup throws, failing the test.
				while (grid["IdSopir", row].Value.ToString() != other.IdSopir)
					row++;
				FormDriver.Call(form, "dataGridViewX1_CellClick", grid, new DataGridViewCellEventArgs(0, row));
				Assert.AreEqual("Andi", Box(form, "txtnamasopir").Text);
				Assert.AreEqual("Bogor", Box(form, "txttptlahir").Text);
				Assert.AreEqual("0819999", Box(form, "txtnohp").Text);
				Assert.AreEqual(other.TglLahir, FormDriver.Get<DateTimePicker>(form, "dateTimePicker1").Value.Date);
				Bitmap shown = (Bitmap)FormDriver.Get<PictureBox>(form, "pictureBox1").Image;
				// Pixel (0,0) is red only in the inserted driver's photo; the browsed one is
				// transparent there.
				Assert.AreEqual(Color.Red.ToArgb(), shown.GetPixel(0, 0).ToArgb(), "the clicked driver's photo, not the last browsed one");
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton5"); // Edit
				Box(form, "txtnamasopir").Text = "Andi Wijaya";
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton4"); // Simpan
				TbSopir edited = DataRepository.TbSopirProvider.GetByIdSopir(null, other.IdSopir);
				Assert.AreEqual("Andi Wijaya", edited.Nama);
				// Only the name was retyped, so birthplace, birth date and phone must come back
				// unchanged after Simpan.
				Assert.AreEqual(new object[] { "Bogor", other.TglLahir, "0819999" }, new object[] { edited.TptLahir, edited.TglLahir, edited.NoHp });
				CollectionAssert.AreEqual(other.Foto, edited.Foto);

				row = 0;
				while (grid["IdSopir", row].Value.ToString() != id)
					row++;
				FormDriver.Call(form, "dataGridViewX1_CellClick", grid, new DataGridViewCellEventArgs(0, row));
				Assert.AreEqual("Budi", Box(form, "txtnamasopir").Text);
				Assert.IsNotNull(FormDriver.Get<PictureBox>(form, "pictureBox1").Image, "the driver's photo is shown");
			}
			finally
			{
				form.Close();
				// Resetting the static imgPath keeps the temp path out of later tests; id stays
				// null if the test failed before Tambah produced one.
				FormDriver.Set(typeof(frmsupir), "imgPath", null);
				DataRepository.TbSopirProvider.Delete(null, other.IdSopir);
				if (id != null)
					DataRepository.TbSopirProvider.Delete(null, id);
			}
		}

		[Test]
		public void RefusesToSaveWithoutIdAndName()
		{
			frmsupir form = frmsupir.Instance();
			try
			{
				form.Show();
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton6"); // Tambah
				Box(form, "txtidSopir").Text = "";
				Box(form, "txtnamasopir").Text = "";
				// Earlier messages are cleared so the assertion sees only what Simpan reports.
				FormDriver.Messages.Clear();
				FormDriver.ClickFooter(form, "elRichPanel1", "headerButton4"); // Simpan
				CollectionAssert.AreEqual(new string[] { "Masukan Data Field" }, FormDriver.Messages);
			}
			finally
			{
				form.Close();
			}
		}
	}
}
