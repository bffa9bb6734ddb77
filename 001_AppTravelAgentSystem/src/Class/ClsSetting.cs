using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.EntryLib;
using TelbeVex.Data;
using TelbeVex.Entities;
using TelbeVex.Servise;

namespace App_TravelAgentSystem.Class
{
    /// <summary>
    /// What the screens share: codes from TbidGenerator, messages, the driver's photo, and the
    /// report SQL and its viewer.
    /// </summary>
    public static class ClsSetting
    {
        /// <summary>The photo last browsed, saved with the driver.</summary>
        public static byte[] sBarrImg;
        /// <summary>The application's title, used as caption.</summary>
        public static string sMessageBox = "TelbeVex Travel Agent System";
        /// <summary>The full name of the user who works the program.</summary>
        public static string sUserFullname;

        /// <summary>Writes the code in use for the key, prefix plus NextNo - 1, into the box.</summary>
        public static void setGenerator(ELEntryBox box, string key, string prefix, string form)
        {
            TList<TbidGenerator> rows = new TbidGeneratorService().Find("Table Nama=" + key);
            box.Text = prefix + (rows[0].NextNo - 1);
        }

        /// <summary>Stores the next number of the key's counter.</summary>
        public static void setIDGenerator(string key, int next)
        {
            TbidGeneratorService service = new TbidGeneratorService();
            TbidGenerator row = service.Find("Table Nama=" + key)[0];
            row.NextNo = next;
            service.Update(row);
        }

        /// <summary>Creates the key's counter with its next number.</summary>
        public static void setInsertID(string key, int start)
        {
            TbidGenerator row = new TbidGenerator();
            row.TableNama = key;
            row.NextNo = start;
            new TbidGeneratorService().Insert(row);
        }

        public static void setMessageBox(string message, FormMsg.FormMsgStyle style = FormMsg.FormMsgStyle.information)
        {
            MessageBox.Show(message, sMessageBox, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void setEmptyField(string message)
        {
            MessageBox.Show(message, sMessageBox, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Loads a picture into the box and into sBarrImg; without a path the user picks the file.
        /// </summary>
        public static void setBrowsePicture(PictureBox picture, Label label, string path)
        {
            if (path == null)
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Gambar|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    path = dialog.FileName;
                }
            }
            sBarrImg = File.ReadAllBytes(path);
            picture.Image = Image.FromStream(new MemoryStream(sBarrImg));
            label.Text = path;
        }

        /// <summary>
        /// Shows a picture stored in the database (none when the bytes are empty); it becomes the
        /// picture a save writes back, until another is browsed.
        /// </summary>
        public static void setPicToDB(PictureBox picture, Label label, byte[] image)
        {
            sBarrImg = image;
            picture.Image = image == null || image.Length == 0 ? null : Image.FromStream(new MemoryStream(image));
            label.Text = "";
        }

        /// <summary>Runs the SQL (a query or a command) and returns its result.</summary>
        public static DataSet setReport(DST ds, string sql)
        {
            return DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
        }

        /// <summary>Opens the report viewer on the rows of the report's SQL.</summary>
        public static void setReportViewer(bool print, string report, string sql)
        {
            new frmreport(report, setReport(new DST(), sql)).Show();
        }
    }
}
