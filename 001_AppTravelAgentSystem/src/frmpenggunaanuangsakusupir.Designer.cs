using System;
using System.Windows.Forms;

namespace App_TravelAgentSystem
{
    public class frmpenggunaanuangsakusupir : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            sForm = null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle3 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            Klik.Windows.Forms.v1.Common.PaintStyle paintStyle4 = new Klik.Windows.Forms.v1.Common.PaintStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.elRichPanel1 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.elContainer2 = new Klik.Windows.Forms.v1.EntryLib.ELContainer();
            this.elContainer1 = new Klik.Windows.Forms.v1.EntryLib.ELContainer();
            this.elButton1 = new Klik.Windows.Forms.v1.EntryLib.ELButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.elLabel5 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.elLabel4 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.elRichPanel3 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.txtparkirirumahmakan = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtbbm = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtrincian = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox2 = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtsisa = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.cbosupir = new System.Windows.Forms.ComboBox();
            this.elLabel3 = new Klik.Windows.Forms.v1.EntryLib.ELLabel();
            this.txtgajiasisten = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtgajisupir = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtlain2 = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox1 = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtparkirpelabuhan = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtparkirbandara = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txttol = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtuangmakansupir = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtairmineral = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtmakan = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtpenumpang = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.txtiduangsaku = new Klik.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.headerButton1 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton2 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton3 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton4 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton5 = new Klik.Windows.Forms.v1.Common.HeaderButton();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.elRichPanel2 = new Klik.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
            this.elContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel3)).BeginInit();
            this.elRichPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtparkirirumahmakan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrincian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgajiasisten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgajisupir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtparkirpelabuhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtparkirbandara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtuangmakansupir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtairmineral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmakan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpenumpang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtiduangsaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).BeginInit();
            this.elRichPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            this.SuspendLayout();
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.Controls.Add(this.contextMenuBar1);
            this.elRichPanel1.Controls.Add(this.dataGridViewX1);
            this.elRichPanel1.Controls.Add(this.elContainer2);
            this.elRichPanel1.Controls.Add(this.elContainer1);
            this.elRichPanel1.Controls.Add(this.expandableSplitter2);
            this.elRichPanel1.Controls.Add(this.elRichPanel3);
            this.elRichPanel1.Controls.Add(this.expandableSplitter1);
            this.elRichPanel1.Controls.Add(this.elRichPanel2);
            this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel1.FooterStyle.TextStyle.Text = "Travel Agent System 1.5";
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel1.HeaderStyle.Height = 24;
            this.elRichPanel1.HeaderStyle.TextStyle.Text = "Rincian Penggunaan Uang Saku";
            this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(1, 24, 1, 16);
            this.elRichPanel1.Size = new System.Drawing.Size(906, 465);
            this.elRichPanel1.TabIndex = 0;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.contextMenuBar1.Location = new System.Drawing.Point(642, 235);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.contextMenuBar1.TabIndex = 9;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contextMenuBar1.SetContextMenuEx(this.dataGridViewX1, this.buttonItem1);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(603, 89);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(302, 295);
            this.dataGridViewX1.TabIndex = 7;
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.buttonItem1.Text = "buttonItem1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Cetak Rincian";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // elContainer2
            // 
            this.elContainer2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.elContainer2.Location = new System.Drawing.Point(603, 384);
            this.elContainer2.Name = "elContainer2";
            this.elContainer2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.elContainer2.Size = new System.Drawing.Size(302, 65);
            this.elContainer2.TabIndex = 6;
            // 
            // elContainer1
            // 
            this.elContainer1.Controls.Add(this.elButton1);
            this.elContainer1.Controls.Add(this.dateTimePicker2);
            this.elContainer1.Controls.Add(this.elLabel5);
            this.elContainer1.Controls.Add(this.dateTimePicker1);
            this.elContainer1.Controls.Add(this.elLabel4);
            this.elContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elContainer1.Location = new System.Drawing.Point(603, 24);
            this.elContainer1.Name = "elContainer1";
            this.elContainer1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.elContainer1.Size = new System.Drawing.Size(302, 65);
            this.elContainer1.TabIndex = 5;
            // 
            // elButton1
            // 
            this.elButton1.BackgroundImageStyle.Alpha = 100;
            this.elButton1.BackgroundImageStyle.FadeStart = 25;
            this.elButton1.BackgroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Browse_3;
            this.elButton1.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elButton1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(20, 20);
            this.elButton1.BorderStyle.EdgeRadius = 7;
            this.elButton1.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elButton1.DropDownArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(83)))), ((int)(((byte)(92)))));
            this.elButton1.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elButton1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elButton1.Location = new System.Drawing.Point(289, 21);
            this.elButton1.Name = "elButton1";
            this.elButton1.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Green;
            this.elButton1.Size = new System.Drawing.Size(75, 23);
            this.elButton1.TabIndex = 40;
            this.elButton1.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(83)))), ((int)(((byte)(92)))));
            this.elButton1.TextStyle.Text = "&Search";
            this.elButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.elButton1.Click += new System.EventHandler(this.elButton1_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(193, 22);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker2.TabIndex = 39;
            // 
            // elLabel5
            // 
            this.elLabel5.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle2.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle2.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elLabel5.FlashStyle = paintStyle2;
            this.elLabel5.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel5.Location = new System.Drawing.Point(148, 21);
            this.elLabel5.Name = "elLabel5";
            this.elLabel5.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Green;
            this.elLabel5.Size = new System.Drawing.Size(135, 23);
            this.elLabel5.TabIndex = 38;
            this.elLabel5.TabStop = false;
            this.elLabel5.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(83)))), ((int)(((byte)(92)))));
            this.elLabel5.TextStyle.Text = "s/d";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(51, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker1.TabIndex = 37;
            // 
            // elLabel4
            // 
            this.elLabel4.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle3.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle3.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elLabel4.FlashStyle = paintStyle3;
            this.elLabel4.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel4.Location = new System.Drawing.Point(7, 21);
            this.elLabel4.Name = "elLabel4";
            this.elLabel4.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Green;
            this.elLabel4.Size = new System.Drawing.Size(135, 23);
            this.elLabel4.TabIndex = 36;
            this.elLabel4.TabStop = false;
            this.elLabel4.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(83)))), ((int)(((byte)(92)))));
            this.elLabel4.TextStyle.Text = "Mulai";
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(600, 24);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(3, 425);
            this.expandableSplitter2.TabIndex = 4;
            this.expandableSplitter2.TabStop = false;
            // 
            // elRichPanel3
            // 
            this.elRichPanel3.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel3.Controls.Add(this.txtparkirirumahmakan);
            this.elRichPanel3.Controls.Add(this.txtbbm);
            this.elRichPanel3.Controls.Add(this.txtrincian);
            this.elRichPanel3.Controls.Add(this.elEntryBox2);
            this.elRichPanel3.Controls.Add(this.txtsisa);
            this.elRichPanel3.Controls.Add(this.cbosupir);
            this.elRichPanel3.Controls.Add(this.elLabel3);
            this.elRichPanel3.Controls.Add(this.txtgajiasisten);
            this.elRichPanel3.Controls.Add(this.txtgajisupir);
            this.elRichPanel3.Controls.Add(this.txtlain2);
            this.elRichPanel3.Controls.Add(this.elEntryBox1);
            this.elRichPanel3.Controls.Add(this.txtparkirpelabuhan);
            this.elRichPanel3.Controls.Add(this.txtparkirbandara);
            this.elRichPanel3.Controls.Add(this.txttol);
            this.elRichPanel3.Controls.Add(this.txtuangmakansupir);
            this.elRichPanel3.Controls.Add(this.txtairmineral);
            this.elRichPanel3.Controls.Add(this.txtmakan);
            this.elRichPanel3.Controls.Add(this.txtpenumpang);
            this.elRichPanel3.Controls.Add(this.txtiduangsaku);
            this.elRichPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.elRichPanel3.Expanded = true;
            this.elRichPanel3.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton1);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton2);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton3);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton4);
            this.elRichPanel3.FooterStyle.ButtonStyle.Buttons.Add(this.headerButton5);
            this.elRichPanel3.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel3.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel3.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel3.FooterStyle.Height = 40;
            this.elRichPanel3.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel3.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel3.HeaderStyle.Height = 24;
            this.elRichPanel3.HeaderStyle.TextStyle.Text = "Rincian Penggunaan";
            this.elRichPanel3.Location = new System.Drawing.Point(247, 24);
            this.elRichPanel3.Name = "elRichPanel3";
            this.elRichPanel3.Padding = new System.Windows.Forms.Padding(1, 24, 1, 40);
            this.elRichPanel3.Size = new System.Drawing.Size(353, 425);
            this.elRichPanel3.TabIndex = 3;
            this.elRichPanel3.FooterButtonClick += new Klik.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel3_FooterButtonClick);
            // 
            // txtparkirirumahmakan
            // 
            this.balloonTip1.SetBalloonCaption(this.txtparkirirumahmakan, "Parkir Rumah Makan");
            this.txtparkirirumahmakan.CaptionStyle.CaptionSize = 70;
            this.txtparkirirumahmakan.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtparkirirumahmakan.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtparkirirumahmakan.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtparkirirumahmakan.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtparkirirumahmakan.CaptionStyle.TextStyle.Text = "P. RM";
            this.txtparkirirumahmakan.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtparkirirumahmakan.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtparkirirumahmakan.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtparkirirumahmakan.Location = new System.Drawing.Point(179, 211);
            this.txtparkirirumahmakan.Name = "txtparkirirumahmakan";
            this.txtparkirirumahmakan.Size = new System.Drawing.Size(173, 25);
            this.txtparkirirumahmakan.TabIndex = 64;
            this.txtparkirirumahmakan.ValidationStyle.PasswordChar = '\0';
            this.txtparkirirumahmakan.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtparkirirumahmakan.Value = 0;
            this.txtparkirirumahmakan.TextChanged += new System.EventHandler(this.txtparkirirumahmakan_TextChanged);
            // 
            // txtbbm
            // 
            this.balloonTip1.SetBalloonCaption(this.txtbbm, "BBM");
            this.balloonTip1.SetBalloonText(this.txtbbm, null);
            this.txtbbm.CaptionStyle.CaptionSize = 70;
            this.txtbbm.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtbbm.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtbbm.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtbbm.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtbbm.CaptionStyle.TextStyle.Text = "BBM";
            this.txtbbm.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtbbm.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtbbm.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtbbm.Location = new System.Drawing.Point(179, 180);
            this.txtbbm.Name = "txtbbm";
            this.txtbbm.Size = new System.Drawing.Size(173, 25);
            this.txtbbm.TabIndex = 63;
            this.txtbbm.ValidationStyle.PasswordChar = '\0';
            this.txtbbm.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtbbm.Value = 0;
            // 
            // txtrincian
            // 
            this.txtrincian.CaptionStyle.CaptionSize = 70;
            this.txtrincian.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtrincian.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtrincian.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtrincian.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtrincian.CaptionStyle.TextStyle.Text = "IDRincian";
            this.txtrincian.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtrincian.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtrincian.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtrincian.Location = new System.Drawing.Point(4, 275);
            this.txtrincian.Name = "txtrincian";
            this.txtrincian.Size = new System.Drawing.Size(173, 25);
            this.txtrincian.TabIndex = 62;
            this.txtrincian.ValidationStyle.PasswordChar = '\0';
            this.txtrincian.ValidationStyle.ReadOnly = true;
            this.txtrincian.Value = "";
            this.txtrincian.Visible = false;
            // 
            // elEntryBox2
            // 
            this.elEntryBox2.CaptionStyle.CaptionSize = 50;
            this.elEntryBox2.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox2.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.elEntryBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elEntryBox2.CaptionStyle.TextStyle.Text = "Ket";
            this.elEntryBox2.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.elEntryBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox2.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.elEntryBox2.Location = new System.Drawing.Point(180, 273);
            this.elEntryBox2.Name = "elEntryBox2";
            this.elEntryBox2.Size = new System.Drawing.Size(173, 25);
            this.elEntryBox2.TabIndex = 61;
            this.elEntryBox2.ValidationStyle.Multiline = true;
            this.elEntryBox2.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox2.Value = "";
            // 
            // txtsisa
            // 
            this.txtsisa.CaptionStyle.CaptionSize = 50;
            this.txtsisa.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtsisa.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtsisa.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtsisa.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtsisa.CaptionStyle.TextStyle.Text = "Sisa";
            this.txtsisa.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtsisa.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtsisa.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtsisa.Enabled = false;
            this.txtsisa.Location = new System.Drawing.Point(179, 242);
            this.txtsisa.Name = "txtsisa";
            this.txtsisa.Size = new System.Drawing.Size(173, 25);
            this.txtsisa.TabIndex = 60;
            this.txtsisa.ValidationStyle.PasswordChar = '\0';
            this.txtsisa.Value = "";
            // 
            // cbosupir
            // 
            this.cbosupir.FormattingEnabled = true;
            this.cbosupir.Location = new System.Drawing.Point(234, 151);
            this.cbosupir.Name = "cbosupir";
            this.cbosupir.Size = new System.Drawing.Size(113, 21);
            this.cbosupir.TabIndex = 59;
            // 
            // elLabel3
            // 
            this.elLabel3.BorderStyle.SmoothingMode = Klik.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            paintStyle4.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle4.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elLabel3.FlashStyle = paintStyle4;
            this.elLabel3.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel3.Location = new System.Drawing.Point(179, 151);
            this.elLabel3.Name = "elLabel3";
            this.elLabel3.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.elLabel3.Size = new System.Drawing.Size(173, 23);
            this.elLabel3.TabIndex = 58;
            this.elLabel3.TabStop = false;
            this.elLabel3.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elLabel3.TextStyle.Text = "Asisten";
            // 
            // txtgajiasisten
            // 
            this.balloonTip1.SetBalloonCaption(this.txtgajiasisten, "Gaji Asisten");
            this.txtgajiasisten.CaptionStyle.CaptionSize = 70;
            this.txtgajiasisten.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtgajiasisten.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtgajiasisten.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtgajiasisten.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtgajiasisten.CaptionStyle.TextStyle.Text = "Gaji Asisten";
            this.txtgajiasisten.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtgajiasisten.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtgajiasisten.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtgajiasisten.Location = new System.Drawing.Point(179, 120);
            this.txtgajiasisten.Name = "txtgajiasisten";
            this.txtgajiasisten.Size = new System.Drawing.Size(173, 25);
            this.txtgajiasisten.TabIndex = 37;
            this.txtgajiasisten.ValidationStyle.PasswordChar = '\0';
            this.txtgajiasisten.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtgajiasisten.Value = 0;
            // 
            // txtgajisupir
            // 
            this.balloonTip1.SetBalloonCaption(this.txtgajisupir, "Gaji Supir");
            this.balloonTip1.SetBalloonText(this.txtgajisupir, null);
            this.txtgajisupir.CaptionStyle.CaptionSize = 70;
            this.txtgajisupir.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtgajisupir.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtgajisupir.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtgajisupir.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtgajisupir.CaptionStyle.TextStyle.Text = "Gaji Supir";
            this.txtgajisupir.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtgajisupir.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtgajisupir.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtgajisupir.Location = new System.Drawing.Point(179, 89);
            this.txtgajisupir.Name = "txtgajisupir";
            this.txtgajisupir.Size = new System.Drawing.Size(173, 25);
            this.txtgajisupir.TabIndex = 36;
            this.txtgajisupir.ValidationStyle.PasswordChar = '\0';
            this.txtgajisupir.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtgajisupir.Value = 0;
            // 
            // txtlain2
            // 
            this.balloonTip1.SetBalloonCaption(this.txtlain2, "Diisi Dengan Pengeluaran Lain-lain");
            this.txtlain2.CaptionStyle.CaptionSize = 70;
            this.txtlain2.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtlain2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtlain2.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtlain2.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtlain2.CaptionStyle.TextStyle.Text = "Lain-lain";
            this.txtlain2.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtlain2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlain2.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtlain2.Location = new System.Drawing.Point(179, 58);
            this.txtlain2.Name = "txtlain2";
            this.txtlain2.Size = new System.Drawing.Size(173, 25);
            this.txtlain2.TabIndex = 35;
            this.txtlain2.ValidationStyle.PasswordChar = '\0';
            this.txtlain2.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtlain2.Value = 0;
            // 
            // elEntryBox1
            // 
            this.elEntryBox1.CaptionStyle.CaptionSize = 50;
            this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox1.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.elEntryBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elEntryBox1.CaptionStyle.TextStyle.Text = "Jumlah";
            this.elEntryBox1.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.elEntryBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox1.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.elEntryBox1.Enabled = false;
            this.elEntryBox1.Location = new System.Drawing.Point(179, 27);
            this.elEntryBox1.Name = "elEntryBox1";
            this.elEntryBox1.Size = new System.Drawing.Size(173, 25);
            this.elEntryBox1.TabIndex = 34;
            this.elEntryBox1.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox1.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.elEntryBox1.Value = 0;
            // 
            // txtparkirpelabuhan
            // 
            this.balloonTip1.SetBalloonCaption(this.txtparkirpelabuhan, "Biaya Parkir Pelabuhan");
            this.balloonTip1.SetBalloonText(this.txtparkirpelabuhan, null);
            this.txtparkirpelabuhan.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtparkirpelabuhan.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtparkirpelabuhan.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtparkirpelabuhan.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtparkirpelabuhan.CaptionStyle.TextStyle.Text = "P. Pelabuhan";
            this.txtparkirpelabuhan.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtparkirpelabuhan.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtparkirpelabuhan.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtparkirpelabuhan.Location = new System.Drawing.Point(4, 244);
            this.txtparkirpelabuhan.Name = "txtparkirpelabuhan";
            this.txtparkirpelabuhan.Size = new System.Drawing.Size(173, 25);
            this.txtparkirpelabuhan.TabIndex = 33;
            this.txtparkirpelabuhan.Tag = "";
            this.txtparkirpelabuhan.ValidationStyle.PasswordChar = '\0';
            this.txtparkirpelabuhan.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtparkirpelabuhan.Value = 0;
            // 
            // txtparkirbandara
            // 
            this.balloonTip1.SetBalloonCaption(this.txtparkirbandara, "Biaya Parkir Bandara");
            this.txtparkirbandara.CaptionStyle.CaptionSize = 70;
            this.txtparkirbandara.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtparkirbandara.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtparkirbandara.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtparkirbandara.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtparkirbandara.CaptionStyle.TextStyle.Text = "P. Bandara";
            this.txtparkirbandara.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtparkirbandara.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtparkirbandara.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtparkirbandara.Location = new System.Drawing.Point(4, 213);
            this.txtparkirbandara.Name = "txtparkirbandara";
            this.txtparkirbandara.Size = new System.Drawing.Size(173, 25);
            this.txtparkirbandara.TabIndex = 32;
            this.txtparkirbandara.Tag = "";
            this.txtparkirbandara.ValidationStyle.PasswordChar = '\0';
            this.txtparkirbandara.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtparkirbandara.Value = 0;
            // 
            // txttol
            // 
            this.balloonTip1.SetBalloonCaption(this.txttol, "Bayar Tol");
            this.balloonTip1.SetBalloonText(this.txttol, null);
            this.txttol.CaptionStyle.CaptionSize = 70;
            this.txttol.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txttol.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txttol.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txttol.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txttol.CaptionStyle.TextStyle.Text = "Byr. Tol";
            this.txttol.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txttol.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txttol.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txttol.Location = new System.Drawing.Point(4, 182);
            this.txttol.Name = "txttol";
            this.txttol.Size = new System.Drawing.Size(173, 25);
            this.txttol.TabIndex = 31;
            this.txttol.Tag = "";
            this.txttol.ValidationStyle.PasswordChar = '\0';
            this.txttol.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txttol.Value = 0;
            // 
            // txtuangmakansupir
            // 
            this.balloonTip1.SetBalloonCaption(this.txtuangmakansupir, "Uang Makan Supir");
            this.balloonTip1.SetBalloonText(this.txtuangmakansupir, null);
            this.txtuangmakansupir.CaptionStyle.CaptionSize = 70;
            this.txtuangmakansupir.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtuangmakansupir.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtuangmakansupir.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtuangmakansupir.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtuangmakansupir.CaptionStyle.TextStyle.Text = "UM. Supir";
            this.txtuangmakansupir.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtuangmakansupir.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtuangmakansupir.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtuangmakansupir.Location = new System.Drawing.Point(4, 151);
            this.txtuangmakansupir.Name = "txtuangmakansupir";
            this.txtuangmakansupir.Size = new System.Drawing.Size(173, 25);
            this.txtuangmakansupir.TabIndex = 30;
            this.txtuangmakansupir.Tag = "";
            this.txtuangmakansupir.ValidationStyle.PasswordChar = '\0';
            this.txtuangmakansupir.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtuangmakansupir.Value = 0;
            // 
            // txtairmineral
            // 
            this.balloonTip1.SetBalloonCaption(this.txtairmineral, "Jumlah Pembelian Air Mineral");
            this.balloonTip1.SetBalloonText(this.txtairmineral, null);
            this.txtairmineral.CaptionStyle.CaptionSize = 70;
            this.txtairmineral.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtairmineral.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtairmineral.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtairmineral.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtairmineral.CaptionStyle.TextStyle.Text = "A. Mineral";
            this.txtairmineral.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtairmineral.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtairmineral.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtairmineral.Location = new System.Drawing.Point(4, 120);
            this.txtairmineral.Name = "txtairmineral";
            this.txtairmineral.Size = new System.Drawing.Size(173, 25);
            this.txtairmineral.TabIndex = 29;
            this.txtairmineral.ValidationStyle.PasswordChar = '\0';
            this.txtairmineral.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtairmineral.Value = 0;
            // 
            // txtmakan
            // 
            this.balloonTip1.SetBalloonCaption(this.txtmakan, "Jumlah Pembayaran Uang Makan Di Restoren");
            this.balloonTip1.SetBalloonText(this.txtmakan, null);
            this.txtmakan.CaptionStyle.CaptionSize = 70;
            this.txtmakan.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtmakan.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtmakan.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtmakan.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtmakan.CaptionStyle.TextStyle.Text = "Restoran";
            this.txtmakan.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtmakan.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtmakan.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtmakan.Location = new System.Drawing.Point(4, 89);
            this.txtmakan.Name = "txtmakan";
            this.txtmakan.Size = new System.Drawing.Size(173, 25);
            this.txtmakan.TabIndex = 28;
            this.txtmakan.ValidationStyle.PasswordChar = '\0';
            this.txtmakan.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtmakan.Value = 0;
            // 
            // txtpenumpang
            // 
            this.balloonTip1.SetBalloonCaption(this.txtpenumpang, "Jumlah Penumpang Pulang");
            this.balloonTip1.SetBalloonText(this.txtpenumpang, null);
            this.txtpenumpang.CaptionStyle.CaptionSize = 70;
            this.txtpenumpang.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtpenumpang.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtpenumpang.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtpenumpang.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtpenumpang.CaptionStyle.TextStyle.Text = "PN. Pulang";
            this.txtpenumpang.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtpenumpang.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtpenumpang.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtpenumpang.Location = new System.Drawing.Point(4, 58);
            this.txtpenumpang.Name = "txtpenumpang";
            this.txtpenumpang.Size = new System.Drawing.Size(173, 25);
            this.txtpenumpang.TabIndex = 27;
            this.txtpenumpang.ValidationStyle.PasswordChar = '\0';
            this.txtpenumpang.ValidationStyle.ValidationType = Klik.Windows.Forms.v1.EntryLib.ValidationTypes.NullFree;
            this.txtpenumpang.Value = 0;
            // 
            // txtiduangsaku
            // 
            this.txtiduangsaku.CaptionStyle.CaptionSize = 70;
            this.txtiduangsaku.CaptionStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.txtiduangsaku.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.txtiduangsaku.CaptionStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtiduangsaku.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.txtiduangsaku.CaptionStyle.TextStyle.Text = "ID U. Saku";
            this.txtiduangsaku.EditBoxStyle.BorderStyle.BorderType = Klik.Windows.Forms.v1.Common.BorderTypes.None;
            this.txtiduangsaku.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtiduangsaku.EditBoxStyle.Office2007Scheme = Klik.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.txtiduangsaku.Location = new System.Drawing.Point(4, 27);
            this.txtiduangsaku.Name = "txtiduangsaku";
            this.txtiduangsaku.Size = new System.Drawing.Size(173, 25);
            this.txtiduangsaku.TabIndex = 26;
            this.txtiduangsaku.ValidationStyle.PasswordChar = '\0';
            this.txtiduangsaku.ValidationStyle.ReadOnly = true;
            this.txtiduangsaku.Value = "";
            // 
            // headerButton1
            // 
            this.headerButton1.BackgroundStyle.GradientAngle = 45F;
            this.headerButton1.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Close1;
            this.headerButton1.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton2
            // 
            this.headerButton2.BackgroundStyle.GradientAngle = 45F;
            this.headerButton2.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Delete1;
            this.headerButton2.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton3
            // 
            this.headerButton3.BackgroundStyle.GradientAngle = 45F;
            this.headerButton3.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Download1;
            this.headerButton3.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton4
            // 
            this.headerButton4.BackgroundStyle.GradientAngle = 45F;
            this.headerButton4.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Save;
            this.headerButton4.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // headerButton5
            // 
            this.headerButton5.BackgroundStyle.GradientAngle = 45F;
            this.headerButton5.ForegroundImageStyle.Image = global::App_TravelAgentSystem.Properties.Resources.Add_Window_2;
            this.headerButton5.ForegroundImageStyle.ImageSize = new System.Drawing.Size(30, 30);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(244, 24);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 425);
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // elRichPanel2
            // 
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel2.Controls.Add(this.dataGridViewX2);
            this.elRichPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.elRichPanel2.Expanded = true;
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel2.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel2.FooterStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel2.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel2.HeaderStyle.FlashStyle.PaintType = Klik.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel2.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel2.HeaderStyle.Height = 24;
            this.elRichPanel2.HeaderStyle.TextStyle.Text = "Uang Saku Supir";
            this.elRichPanel2.Location = new System.Drawing.Point(1, 24);
            this.elRichPanel2.Name = "elRichPanel2";
            this.elRichPanel2.Padding = new System.Windows.Forms.Padding(1, 24, 1, 16);
            this.elRichPanel2.Size = new System.Drawing.Size(243, 425);
            this.elRichPanel2.TabIndex = 1;
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX2.Location = new System.Drawing.Point(1, 24);
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.Size = new System.Drawing.Size(241, 385);
            this.dataGridViewX2.TabIndex = 8;
            this.dataGridViewX2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellClick);
            // 
            // balloonTip1
            // 
            this.balloonTip1.ShowBalloonOnFocus = true;
            // 
            // frmpenggunaanuangsakusupir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 465);
            this.Controls.Add(this.elRichPanel1);
            this.Name = "frmpenggunaanuangsakusupir";
            this.Text = "Rincian Penggunaan Uang Saku";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmpenggunaanuangsakusupir_Load);
            this.Resize += new System.EventHandler(this.frmpenggunaanuangsakusupir_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
            this.elContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel3)).EndInit();
            this.elRichPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtparkirirumahmakan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrincian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgajiasisten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgajisupir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtparkirpelabuhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtparkirbandara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtuangmakansupir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtairmineral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmakan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpenumpang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtiduangsaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).EndInit();
            this.elRichPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelbeVex.Servise.TbUangSakuDetilService ds = new TelbeVex.Servise.TbUangSakuDetilService();
        private TelbeVex.Entities.TbUangSakuDetil dp = new TelbeVex.Entities.TbUangSakuDetil();

        private string IDUangsaku;
        private string IDSopir;
        
        int IDs;
        private string Platnomer;
        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel3;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private Klik.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel2;
        private string Namasupir;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private Klik.Windows.Forms.v1.EntryLib.ELContainer elContainer2;
        private Klik.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
        private decimal nominal;
        private string ID;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtiduangsaku;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtuangmakansupir;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtairmineral;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtmakan;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtpenumpang;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtparkirpelabuhan;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtparkirbandara;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txttol;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtgajiasisten;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtgajisupir;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtlain2;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox1;
        private System.Windows.Forms.ComboBox cbosupir;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel3;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox2;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtsisa;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton1;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton2;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton3;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton4;
        private Klik.Windows.Forms.v1.Common.HeaderButton headerButton5;
        static frmpenggunaanuangsakusupir sForm = null;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtrincian;
        private decimal uangsaku; private decimal sisa; private decimal Uangmakansupir; private decimal restoran; private decimal airmineral; private decimal tol; private decimal ParkirBandara; private decimal ParkirPelabuhan; private decimal Lainlain; private decimal GajiSupir; private decimal GajiAsisten;  private decimal bbm; private decimal ParkirRumahmakan;
       
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtbbm;
        private Klik.Windows.Forms.v1.EntryLib.ELEntryBox txtparkirirumahmakan;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private Klik.Windows.Forms.v1.EntryLib.ELButton elButton1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel5;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Klik.Windows.Forms.v1.EntryLib.ELLabel elLabel4;
        public static frmpenggunaanuangsakusupir Instance()
        {
            if (sForm == null)
            {
                sForm = new frmpenggunaanuangsakusupir();
            }
            return sForm;
        }
        public frmpenggunaanuangsakusupir()
        {
            InitializeComponent();
        }

        private void LoadDataUangSakuSupir()
        {
            DST ds = new DST();
            string cString = "select IDUangsaku,IDSopir,NamaSupir,Platnomer,nominal from tbuangsaku where rincian='No'";
            System.Data.DataSet dsReport = App_TravelAgentSystem.Class.ClsSetting.setReport(ds, cString);
            dataGridViewX2.DataSource = dsReport.Tables[0];
            KontrolMati();
            KontrolKosong();
            cString = "select * from tbuangsakudetil ";
            System.Data.DataSet dsReport1 = App_TravelAgentSystem.Class.ClsSetting.setReport(ds, cString);
            dataGridViewX1.DataSource = dsReport1.Tables[0];
            TelbeVex.Entities.TList<TelbeVex.Entities.TbSopir> SpCari = TelbeVex.Data.DataRepository.TbSopirProvider.GetAll();
            cbosupir.DataSource = SpCari;
            cbosupir.ValueMember = "IdSopir";
            cbosupir.DisplayMember = "Nama";   
        }

        private void KontrolMati()
        {
            txtairmineral.Enabled = false;
            txtgajiasisten.Enabled = false;
            txtgajisupir.Enabled = false;
            txtiduangsaku.Enabled=false;
            txtlain2.Enabled = false;
            txtmakan.Enabled = false;
            txtparkirbandara.Enabled = false;
            txtparkirpelabuhan.Enabled = false;
            txtpenumpang.Enabled = false;
            txtsisa.Enabled = false;
            txttol.Enabled = false;
            txtuangmakansupir.Enabled = false;
            
        }
        private void KontrolHidup()
        {
            txtairmineral.Enabled = true;
            txtgajiasisten.Enabled = true;
            txtgajisupir.Enabled = true;
            txtiduangsaku.Enabled = true;
            txtlain2.Enabled = true;
            txtmakan.Enabled = true;
            txtparkirbandara.Enabled = true;
            txtparkirpelabuhan.Enabled = true;
            txtpenumpang.Enabled = true;
            txtsisa.Enabled = false;
            txttol.Enabled = true;
            txtuangmakansupir.Enabled = true;
        }
        private void SimpanData()
        {
            try
            {
                dp.Idtrx = txtrincian.Text;
                dp.IdUangsaku = txtiduangsaku.Text;
                dp.Pn = decimal.Parse(txtpenumpang.Text);
                dp.Makan = decimal.Parse(txtmakan.Text);
                dp.AirMineral = decimal.Parse(txtairmineral.Text);
                dp.UmSupir = decimal.Parse(txtuangmakansupir.Text);
                dp.Tol = decimal.Parse(txttol.Text);
                dp.ParkirBandara = decimal.Parse(txtparkirbandara.Text);
                dp.Bbm = decimal.Parse(txtbbm.Text);
                dp.ParkirRm = decimal.Parse(txtparkirirumahmakan.Text);
                dp.ParkirPelabuhan = decimal.Parse(txtparkirpelabuhan.Text);
                dp.Lain = decimal.Parse(txtlain2.Text);
                dp.GajiSupir = decimal.Parse(txtgajisupir.Text);
                dp.GajiAsisten = decimal.Parse(txtgajiasisten.Text);
                dp.KodeAsisten = null;
                if (txtgajiasisten.Text != "0")
                {
                    TelbeVex.Servise.TbSopirService sps = new TelbeVex.Servise.TbSopirService();
                    TelbeVex.Entities.TList<TelbeVex.Entities.TbSopir> CekSopir = sps.Find("Nama=" + cbosupir.Text);
                    if (CekSopir.Count >= 1)
                    {
                        dp.KodeAsisten = CekSopir[0].IdSopir .ToString();
                    }
                }
                dp.Keterangan = elEntryBox2.Text;
                ds.Insert(dp);
                
                DST ds2 = new DST();
                string c = "update TBUangSaku set Jml_penumpang_p=" + dp.Pn?.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",rincian='Yes' where IDUangsaku='" + txtiduangsaku.Text.Replace("'", "''") + "'";
                System.Data.DataSet dsReport21 = App_TravelAgentSystem.Class.ClsSetting.setReport(ds2, c);
                try
                {
                    TelbeVex.Servise.TbKasDitanganService Uangkotor = new TelbeVex.Servise.TbKasDitanganService();
                    TelbeVex.Entities.TbKasDitangan UangKotor = new TelbeVex.Entities.TbKasDitangan();
                    UangKotor.Idtransaksi = "S-" + txtiduangsaku.Text;
                    UangKotor.Keterangan = "Sisa Uang Saku Sopir";
                    Hitung();
                    UangKotor.Debet = sisa;
                    UangKotor.Kredit = 0;
                    UangKotor.Tanggal = DateTime.Today;
                    Uangkotor.Insert(UangKotor);
                }
                catch
                {
                    App_TravelAgentSystem.Class.ClsSetting.setMessageBox("Data Yang Anda Pilih Tidak Dapat Dihapus", App_TravelAgentSystem.Class.FormMsg.FormMsgStyle.information);
                }


                App_TravelAgentSystem.Class.ClsSetting.setMessageBox("Penyimpanan Berhasil", App_TravelAgentSystem.Class.FormMsg.FormMsgStyle.information);
                LoadDataUangSakuSupir();
            }
            catch
            {
                App_TravelAgentSystem.Class.ClsSetting.setMessageBox("Penyimpanan GAGAL", App_TravelAgentSystem.Class.FormMsg.FormMsgStyle.information);
            }   
 
        }
        private void BuatKode()
        {
            TelbeVex.Servise.TbidGeneratorService GeneratorKode = new TelbeVex.Servise.TbidGeneratorService();
            TelbeVex.Entities.TList<TelbeVex.Entities.TbidGenerator> tableid = GeneratorKode.Find("Table Nama=rincian");
            if (tableid.Count >= 1)
            {
                IDs = int.Parse(tableid[0].NextNo.ToString()) + 1;
            }
            if (tableid.Count <= 0)
            {
                App_TravelAgentSystem.Class.ClsSetting.setInsertID("rincian", 2);
            }
            else
            {
                App_TravelAgentSystem.Class.ClsSetting.setIDGenerator("rincian", IDs);
            }

            App_TravelAgentSystem.Class.ClsSetting.setGenerator(txtrincian, "rincian", "RUA-", "frmkota");
        }

        private void KontrolKosong()
        {
            txtairmineral.Text = "";
            txtgajiasisten.Text = "";
            txtgajisupir.Text = "";
            txtiduangsaku.Text = "";
            txtlain2.Text = "";
            txtmakan.Text = "";
            txtparkirbandara.Text = "";
            txtparkirpelabuhan.Text = "";
            txtpenumpang.Text = "";
            txtsisa.Text = "";
            txttol.Text = "";
            txtuangmakansupir.Text = "";
            
        }
     
        private void Hapus(string pID)
        {
        }

        private void frmpenggunaanuangsakusupir_Load(object sender, EventArgs e)
        {
            this.LoadDataUangSakuSupir();
            
        }

        private void frmpenggunaanuangsakusupir_Resize(object sender, EventArgs e)
        {
            this.ControlBox = false;
            
        }

        private void dataGridViewX2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                IDUangsaku = dataGridViewX2["IDUangsaku", e.RowIndex].Value.ToString();
                IDSopir = dataGridViewX2["IDSopir", e.RowIndex].Value.ToString();
                Platnomer = dataGridViewX2["Platnomer", e.RowIndex].Value.ToString();
                nominal = decimal.Parse(dataGridViewX2["nominal", e.RowIndex].Value.ToString());
                Namasupir = dataGridViewX2["NamaSupir", e.RowIndex].Value.ToString();
                txtiduangsaku.Text = IDUangsaku;
                elEntryBox1.Text = nominal.ToString();
            }
            catch
            {
            }
            
        }

        private void elRichPanel3_FooterButtonClick(object sender, Klik.Windows.Forms.v1.Common.HeaderButtonClickEventArgs e)
        {

            if (e.HeaderButton == this.headerButton1)
            {
                this.Close();
                
            }
            else if (e.HeaderButton == this.headerButton2)
            {
                Hapus(this.ID);
                
            }
            else if (e.HeaderButton == this.headerButton3)
            {
                KontrolKosong();
                KontrolMati();
                
            }
            else if (e.HeaderButton == this.headerButton4)
            {
                Indexfrm sn = new Indexfrm();
                sn.sntpClient1.RemoteSNTPServer.ToString();
                bool Che = sn.sntpClient1.QueryServerAsync();
                if (Che == false)
                {
                    return;
                }
                SimpanData();
                

            }
            else if (e.HeaderButton == this.headerButton5)
            {
                KontrolHidup();
                BuatKode();
            }
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            string c = "SELECT     dbo.TBUangSaku.tgl_trx, dbo.TBUangSaku.PlatNomer, dbo.TBUangSaku.Jml_penumpang_B, dbo.TBUangSaku.Jml_penumpang_p, dbo.TBUangSakuDetil.Makan, ";
            c +=" dbo.TBUangSakuDetil.AirMineral, dbo.TBUangSakuDetil.UM_Supir, dbo.TBUangSakuDetil.Tol, dbo.TBUangSakuDetil.Parkir_Bandara, dbo.TBUangSakuDetil.BBM, ";
            c +=" dbo.TBUangSakuDetil.Parkir_RM, dbo.TBUangSakuDetil.Parkir_Pelabuhan, dbo.TBUangSakuDetil.Lain, dbo.TBUangSakuDetil.GajiSupir, ";
            c += " dbo.TBUangSakuDetil.GajiAsisten, dbo.TBUangSakuDetil.Keterangan";
            c +=" FROM         dbo.TBUangSakuDetil INNER JOIN";
            c +=" dbo.TBUangSaku ON dbo.TBUangSakuDetil.IDUangsaku = dbo.TBUangSaku.IDUangsaku";
            c +=" where dbo.TBUangSaku.tgl_trx between '" + dateTimePicker1.Value.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dateTimePicker2.Value.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture) + "'";


            App_TravelAgentSystem.frmreport .lembar = "Periode Tgl : " + dateTimePicker1.Value.ToString("dd-MMM-yyyy") + " s/d " + dateTimePicker2.Value.ToString("dd-MMM-yyyy");

            App_TravelAgentSystem.Class.ClsSetting.setReportViewer(false, "setuangsakudetil", c);
        }

        private void elButton1_Click(object sender, EventArgs e)
        {
            string query = "SELECT * from  TBUangSakuDetil where IDUangsaku in (select IDUangsaku from tbuangsaku where tgl_trx between '" + dateTimePicker1.Value.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dateTimePicker2.Value.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture) + "')";


            DST queri = new DST();

            System.Data.DataSet ds = App_TravelAgentSystem.Class.ClsSetting.setReport(queri, query);

            dataGridViewX1.DataSource = ds.Tables[0];
        }

        private void Hitung()
        {
            try
            {
                uangsaku = decimal.Parse(elEntryBox1.Text);
                Uangmakansupir = (decimal.Parse(txtuangmakansupir.Text));
                restoran = (decimal.Parse(txtmakan.Text));
                airmineral = (decimal.Parse(txtairmineral.Text));
                tol = (decimal.Parse(txttol.Text));
                ParkirBandara = (decimal.Parse(txtparkirbandara.Text));
                ParkirPelabuhan = (decimal.Parse(txtparkirpelabuhan.Text));
                Lainlain = (decimal.Parse(txtlain2.Text));
                GajiAsisten = (decimal.Parse(txtgajiasisten.Text));
                GajiSupir = (decimal.Parse(txtgajisupir.Text));
                bbm = decimal.Parse(txtbbm.Text);
                ParkirRumahmakan = decimal.Parse(txtparkirirumahmakan.Text);
                sisa = uangsaku - Uangmakansupir - restoran - airmineral - tol - ParkirBandara - ParkirPelabuhan - Lainlain -GajiAsisten -GajiSupir-bbm-ParkirRumahmakan;
                txtsisa.Text = sisa.ToString();
            }
            catch
            {
                txtsisa.Text = "";
            }
        }

        private void txtparkirirumahmakan_TextChanged(object sender, EventArgs e)
        {
            Hitung();
        }
    }
}
