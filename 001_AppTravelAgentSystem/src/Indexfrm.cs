using System;
using System.Windows.Forms;

namespace App_TravelAgentSystem
{
    /// <summary>
    /// The main window: an MDI parent whose menu opens each screen, and the holder of sntpClient1.
    /// </summary>
    public class Indexfrm : Form
    {
        public SntpClient.SNTPClient sntpClient1;
        private MenuStrip menuStrip1;

        public Indexfrm()
        {
            InitializeComponent();
        }

        private void ShowChild(Form child)
        {
            child.MdiParent = this;
            child.Show();
            child.Activate();
        }

        private void InitializeComponent()
        {
            this.sntpClient1 = new SntpClient.SNTPClient();
            this.menuStrip1 = new MenuStrip();
            this.SuspendLayout();
            this.menuStrip1.Dock = DockStyle.Top;
            this.menuStrip1.Name = "menuStrip1";
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Name = "Indexfrm";
            this.Text = "TelbeVex - Travel Agent System";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
