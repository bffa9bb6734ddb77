using System;
using System.Data;
using System.Windows.Forms;

namespace App_TravelAgentSystem
{
    /// <summary>
    /// The report viewer: the period caption (lembar) and the rows of the report's SQL. The report
    /// layouts are not part of the program, so this view stands in for them.
    /// </summary>
    public class frmreport : Form
    {
        /// <summary>The period caption printed on the report.</summary>
        public static string lembar;

        private Label lblLembar;
        private DataGridView dataGridView1;

        public frmreport(string report, DataSet data)
        {
            this.lblLembar = new Label();
            this.dataGridView1 = new DataGridView();
            this.lblLembar.Dock = DockStyle.Top;
            this.lblLembar.Height = 30;
            this.lblLembar.Text = lembar;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.DataSource = data.Tables[0];
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblLembar);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "frmreport";
            this.Text = report;
        }
    }
}
