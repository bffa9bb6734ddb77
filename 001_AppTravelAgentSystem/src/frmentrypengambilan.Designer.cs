namespace App_TravelAgentSystem
{
    partial class frmentrypengambilan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            this.elRichPanel1 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.elContainer1 = new Klik.Windows.Forms.v1.EntryLib.ELContainer();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cbosupir = new System.Windows.Forms.ComboBox();
            this.elLabel3 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.elLabel1 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.cbojenis = new System.Windows.Forms.ComboBox();
            this.rDebet = new Klik.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.rKredit = new Klik.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.elEntryBox1 = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.txttemp = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.headerButton1 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton2 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
            this.elContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDebet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rKredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttemp)).BeginInit();
            this.SuspendLayout();
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.Controls.Add(this.dataGridViewX1);
            this.elRichPanel1.Controls.Add(this.elContainer1);
            this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton1);
            this.elRichPanel1.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton2);
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel1.FooterStyle.Height = 40;
            this.elRichPanel1.FooterStyle.TextStyle.Text = "Footer of elRichPanel1";
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel1.HeaderStyle.Height = 24;
            this.elRichPanel1.HeaderStyle.TextStyle.Text = "Entry Pembayaran Gaji";
            this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(1, 24, 1, 40);
            this.elRichPanel1.Size = new System.Drawing.Size(680, 381);
            this.elRichPanel1.TabIndex = 0;
            this.elRichPanel1.FooterButtonClick += new Klik.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel1_FooterButtonClick);
            // 
            // elContainer1
            // 
            this.elContainer1.Controls.Add(this.txttemp);
            this.elContainer1.Controls.Add(this.buttonX2);
            this.elContainer1.Controls.Add(this.buttonX1);
            this.elContainer1.Controls.Add(this.textBoxX1);
            this.elContainer1.Controls.Add(this.labelX1);
            this.elContainer1.Controls.Add(this.elEntryBox1);
            this.elContainer1.Controls.Add(this.rKredit);
            this.elContainer1.Controls.Add(this.rDebet);
            this.elContainer1.Controls.Add(this.cbojenis);
            this.elContainer1.Controls.Add(this.elLabel1);
            this.elContainer1.Controls.Add(this.cbosupir);
            this.elContainer1.Controls.Add(this.elLabel3);
            this.elContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elContainer1.Location = new System.Drawing.Point(1, 24);
            this.elContainer1.Name = "elContainer1";
            this.elContainer1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.elContainer1.Size = new System.Drawing.Size(678, 134);
            this.elContainer1.TabIndex = 1;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(1, 158);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(678, 183);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // cbosupir
            // 
            this.cbosupir.FormattingEnabled = true;
            this.cbosupir.Location = new System.Drawing.Point(118, 7);
            this.cbosupir.Name = "cbosupir";
            this.cbosupir.Size = new System.Drawing.Size(152, 21);
            this.cbosupir.TabIndex = 77;
            // 
            // elLabel3
            // 
            this.elLabel3.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle1.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle1.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elLabel3.FlashStyle = paintStyle1;
            this.elLabel3.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel3.Location = new System.Drawing.Point(7, 6);
            this.elLabel3.Name = "elLabel3";
            this.elLabel3.Size = new System.Drawing.Size(268, 23);
            this.elLabel3.TabIndex = 78;
            this.elLabel3.TabStop = false;
            this.elLabel3.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elLabel3.TextStyle.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.elLabel3.TextStyle.Text = "Supir";
            // 
            // elLabel1
            // 
            this.elLabel1.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle2.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle2.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elLabel1.FlashStyle = paintStyle2;
            this.elLabel1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel1.Location = new System.Drawing.Point(7, 35);
            this.elLabel1.Name = "elLabel1";
            this.elLabel1.Size = new System.Drawing.Size(268, 23);
            this.elLabel1.TabIndex = 79;
            this.elLabel1.TabStop = false;
            this.elLabel1.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elLabel1.TextStyle.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.elLabel1.TextStyle.Text = "Jenis";
            // 
            // cbojenis
            // 
            this.cbojenis.FormattingEnabled = true;
            this.cbojenis.Items.AddRange(new object[] {
            "PN BWI",
            "PN SBY",
            "PAKET",
            "CARTER",
            "UANG MAKAN + PULSA",
            "SIMPANAN WAJIB",
            "BON"});
            this.cbojenis.Location = new System.Drawing.Point(118, 37);
            this.cbojenis.Name = "cbojenis";
            this.cbojenis.Size = new System.Drawing.Size(152, 21);
            this.cbojenis.TabIndex = 80;
            // 
            // rDebet
            // 
            this.rDebet.Checked = true;
            this.rDebet.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.rDebet.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.rDebet.Location = new System.Drawing.Point(12, 65);
            this.rDebet.Name = "rDebet";
            this.rDebet.Size = new System.Drawing.Size(114, 23);
            this.rDebet.TabIndex = 81;
            this.rDebet.TextStyle.Text = "Debet";
            this.rDebet.Value = true;
            // 
            // rKredit
            // 
            this.rKredit.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.rKredit.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.rKredit.Location = new System.Drawing.Point(156, 65);
            this.rKredit.Name = "rKredit";
            this.rKredit.Size = new System.Drawing.Size(114, 23);
            this.rKredit.TabIndex = 82;
            this.rKredit.TabStop = false;
            this.rKredit.TextStyle.Text = "Kredit";
            this.rKredit.Value = false;
            // 
            // elEntryBox1
            // 
            this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elEntryBox1.CaptionStyle.TextStyle.Text = "Nominal";
            this.elEntryBox1.Location = new System.Drawing.Point(7, 94);
            this.elEntryBox1.Name = "elEntryBox1";
            this.elEntryBox1.Size = new System.Drawing.Size(268, 25);
            this.elEntryBox1.TabIndex = 83;
            this.elEntryBox1.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox1.Value = "";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(295, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 84;
            this.labelX1.Text = "Keterangan";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(295, 31);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(372, 57);
            this.textBoxX1.TabIndex = 85;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(295, 94);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 86;
            this.buttonX1.Text = "Tambah";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(376, 94);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 87;
            this.buttonX2.Text = "Hapus";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // txttemp
            // 
            this.txttemp.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txttemp.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txttemp.CaptionStyle.TextStyle.Text = "Nominal";
            this.txttemp.Location = new System.Drawing.Point(490, 141);
            this.txttemp.Name = "txttemp";
            this.txttemp.Size = new System.Drawing.Size(268, 25);
            this.txttemp.TabIndex = 88;
            this.txttemp.ValidationStyle.PasswordChar = '\0';
            this.txttemp.Value = "";
            this.txttemp.Visible = false;
            // 
            // headerButton1
            // 
            this.headerButton1.BackgroundStyle.GradientAngle = 45F;
            this.headerButton1.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Close;
            this.headerButton1.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton2
            // 
            this.headerButton2.BackgroundStyle.GradientAngle = 45F;
            this.headerButton2.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Save;
            this.headerButton2.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // frmentrypengambilan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 381);
            this.Controls.Add(this.elRichPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmentrypengambilan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entry Pembayaran Gaji";
            this.Load += new System.EventHandler(this.frmentrypengambilan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
            this.elContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDebet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rKredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttemp)).EndInit();
            this.ResumeLayout(false);

        }

        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private Klik.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
        private System.Windows.Forms.ComboBox cbosupir;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel3;
        private System.Windows.Forms.ComboBox cbojenis;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel1;
        private Klik.Windows.Forms.v1.EntryLib.ELRadioButton rKredit;
        private Klik.Windows.Forms.v1.EntryLib.ELRadioButton rDebet;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txttemp;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton1;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton2;
    }
}
