namespace App_TravelAgentSystem
{
    partial class frmpenarikangaji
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
            this.elRichPanel1 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.headerButton1 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton2 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.txtidsupir = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtnamasupir = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txttotalgaji = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtpenarikan = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txttemp = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtidsupir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnamasupir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttotalgaji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpenarikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttemp)).BeginInit();
            this.SuspendLayout();
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.Controls.Add(this.txttemp);
            this.elRichPanel1.Controls.Add(this.txtpenarikan);
            this.elRichPanel1.Controls.Add(this.txttotalgaji);
            this.elRichPanel1.Controls.Add(this.txtnamasupir);
            this.elRichPanel1.Controls.Add(this.txtidsupir);
            this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton1);
            this.elRichPanel1.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton2);
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel1.FooterStyle.Height = 40;
            this.elRichPanel1.FooterStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.elRichPanel1.FooterStyle.TextStyle.Text = "Travel Agent System 1.5";
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.elRichPanel1.HeaderStyle.Height = 24;
            this.elRichPanel1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elRichPanel1.HeaderStyle.TextStyle.Text = "Add Penarikan Gaji / Bon Supir";
            this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(1, 24, 1, 40);
            this.elRichPanel1.Size = new System.Drawing.Size(397, 204);
            this.elRichPanel1.TabIndex = 0;
            this.elRichPanel1.FooterButtonClick += new Klik.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel1_FooterButtonClick);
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
            // txtidsupir
            // 
            this.txtidsupir.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtidsupir.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtidsupir.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtidsupir.CaptionStyle.TextStyle.Text = "ID Supir";
            this.txtidsupir.Location = new System.Drawing.Point(39, 34);
            this.txtidsupir.Name = "txtidsupir";
            this.txtidsupir.Size = new System.Drawing.Size(321, 25);
            this.txtidsupir.TabIndex = 17;
            this.txtidsupir.ValidationStyle.PasswordChar = '\0';
            this.txtidsupir.Value = "";
            // 
            // txtnamasupir
            // 
            this.txtnamasupir.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtnamasupir.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtnamasupir.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtnamasupir.CaptionStyle.TextStyle.Text = "Nama Supir";
            this.txtnamasupir.Location = new System.Drawing.Point(39, 65);
            this.txtnamasupir.Name = "txtnamasupir";
            this.txtnamasupir.Size = new System.Drawing.Size(321, 25);
            this.txtnamasupir.TabIndex = 18;
            this.txtnamasupir.ValidationStyle.PasswordChar = '\0';
            this.txtnamasupir.Value = "";
            // 
            // txttotalgaji
            // 
            this.txttotalgaji.CaptionStyle.CaptionSize = 130;
            this.txttotalgaji.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txttotalgaji.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txttotalgaji.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txttotalgaji.CaptionStyle.TextStyle.Text = "Gaji Yg Belum Dibayar";
            this.txttotalgaji.Location = new System.Drawing.Point(39, 96);
            this.txttotalgaji.Name = "txttotalgaji";
            this.txttotalgaji.Size = new System.Drawing.Size(321, 25);
            this.txttotalgaji.TabIndex = 19;
            this.txttotalgaji.ValidationStyle.PasswordChar = '\0';
            this.txttotalgaji.Value = "";
            // 
            // txtpenarikan
            // 
            this.txtpenarikan.CaptionStyle.CaptionSize = 110;
            this.txtpenarikan.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtpenarikan.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txtpenarikan.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtpenarikan.CaptionStyle.TextStyle.Text = "Nominal Penarikan";
            this.txtpenarikan.Location = new System.Drawing.Point(39, 127);
            this.txtpenarikan.Name = "txtpenarikan";
            this.txtpenarikan.Size = new System.Drawing.Size(321, 25);
            this.txtpenarikan.TabIndex = 20;
            this.txtpenarikan.ValidationStyle.PasswordChar = '\0';
            this.txtpenarikan.Value = "";
            // 
            // txttemp
            // 
            this.txttemp.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txttemp.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
            this.txttemp.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txttemp.CaptionStyle.TextStyle.Text = "ID Supir";
            this.txttemp.Location = new System.Drawing.Point(349, 24);
            this.txttemp.Name = "txttemp";
            this.txttemp.Size = new System.Drawing.Size(321, 25);
            this.txttemp.TabIndex = 21;
            this.txttemp.ValidationStyle.PasswordChar = '\0';
            this.txttemp.Value = "";
            this.txttemp.Visible = false;
            // 
            // frmpenarikangaji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 204);
            this.Controls.Add(this.elRichPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmpenarikangaji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Penarikan Gaji / Bon Supir";
            this.Load += new System.EventHandler(this.frmpenarikangaji_Load);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtidsupir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnamasupir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttotalgaji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpenarikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttemp)).EndInit();
            this.ResumeLayout(false);

        }

        public Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton1;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton2;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtidsupir;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtnamasupir;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtpenarikan;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txttotalgaji;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txttemp;
    }
}
