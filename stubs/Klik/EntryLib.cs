// Stand-in for the Klik.Windows.Forms.v1 control library (commercial, not served): the EntryLib controls as plain WinForms controls with the members this project's forms use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.Common;

namespace Klik.Windows.Forms.v1.EntryLib
{
    public enum ValidationTypes { None, NullFree }

    public class CaptionStyle : StyleBase
    {
        private int captionSize = 80;
        private Office2007Schemes office2007Scheme;
        private readonly PaintStyle flashStyle;
        private readonly TextStyle textStyle;

        public CaptionStyle()
        {
            flashStyle = Nest(new PaintStyle());
            textStyle = Nest(new TextStyle());
        }

        public int CaptionSize { get { return captionSize; } set { Set(ref captionSize, value); } }
        public Office2007Schemes Office2007Scheme { get { return office2007Scheme; } set { Set(ref office2007Scheme, value); } }
        public PaintStyle FlashStyle { get { return flashStyle; } }
        public TextStyle TextStyle { get { return textStyle; } }
    }

    public class EditBoxStyle : StyleBase
    {
        private Color foreColor = Color.Empty;
        private Office2007Schemes office2007Scheme;
        private readonly ControlBorderStyle borderStyle;

        public EditBoxStyle()
        {
            borderStyle = Nest(new ControlBorderStyle());
        }

        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public Office2007Schemes Office2007Scheme { get { return office2007Scheme; } set { Set(ref office2007Scheme, value); } }
        public ControlBorderStyle BorderStyle { get { return borderStyle; } }
    }

    public class ValidationStyle : StyleBase
    {
        private char passwordChar;
        private bool readOnly;
        private bool multiline;
        private ValidationTypes validationType;
        public char PasswordChar { get { return passwordChar; } set { Set(ref passwordChar, value); } }
        public bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
        public bool Multiline { get { return multiline; } set { Set(ref multiline, value); } }
        public ValidationTypes ValidationType { get { return validationType; } set { Set(ref validationType, value); } }
    }

    /// <summary>
    /// A panel that shows its header text at the top and its footer text and footer buttons at the
    /// bottom (the designer's Padding keeps docked children clear of them). A click on a footer
    /// button raises FooterButtonClick with that button.
    /// </summary>
    public class ELRichPanel : KPanelControlBase
    {
        private readonly ContainerStyle containerStyle = new ContainerStyle();
        private readonly PanelPartStyle headerStyle = new PanelPartStyle();
        private readonly PanelPartStyle footerStyle = new PanelPartStyle();
        private HeaderButton hot;

        public ELRichPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            containerStyle.Changed += delegate { BackColor = Schemes.Light(containerStyle.Office2007Scheme); };
            headerStyle.Changed += delegate { Invalidate(); };
            footerStyle.Changed += delegate { Invalidate(); };
            BackColor = Schemes.Light(containerStyle.Office2007Scheme);
        }

        public ContainerStyle ContainerStyle { get { return containerStyle; } }
        public PanelPartStyle HeaderStyle { get { return headerStyle; } }
        public PanelPartStyle FooterStyle { get { return footerStyle; } }
        public bool Expanded { get; set; } = true;

        /// <summary>The text shown in the footer (FooterStyle.TextStyle.Text).</summary>
        public string FooterText
        {
            get { return footerStyle.TextStyle.Text; }
            set { footerStyle.TextStyle.Text = value; }
        }

        public event HeaderButtonClickEventHandler FooterButtonClick;

        protected virtual void OnFooterButtonClick(HeaderButtonClickEventArgs e)
        {
            HeaderButtonClickEventHandler handler = FooterButtonClick;
            if (handler != null) handler(this, e);
        }

        private Rectangle HeaderBounds { get { return new Rectangle(0, 0, Width, Math.Max(0, headerStyle.Height)); } }

        private Rectangle FooterBounds
        {
            get { int h = Math.Max(0, footerStyle.Height); return new Rectangle(0, Height - h, Width, h); }
        }

        /// <summary>Places the footer buttons; returns the footer area left for the text.</summary>
        private Rectangle LayoutFooterButtons()
        {
            Rectangle footer = FooterBounds;
            HeaderButtonCollection buttons = footerStyle.ButtonStyle.Buttons;
            int widthSum = 0;
            foreach (HeaderButton b in buttons)
            {
                Size s = b.ForegroundImageStyle.ImageSize;
                int side = Math.Max(8, Math.Min(s.IsEmpty ? 24 : Math.Max(s.Width, s.Height), footer.Height - 4));
                b.Bounds = new Rectangle(0, footer.Top + (footer.Height - side) / 2, side, side);
                widthSum += side + 4;
            }
            bool left = footerStyle.ButtonStyle.ButtonAlignment == LeftRightAlignment.Left;
            int x = left ? footer.Left + 4 : footer.Right - widthSum;
            foreach (HeaderButton b in buttons)
            {
                b.Bounds = new Rectangle(x, b.Bounds.Y, b.Bounds.Width, b.Bounds.Height);
                x += b.Bounds.Width + 4;
            }
            return left ? Rectangle.FromLTRB(footer.Left + widthSum + 4, footer.Top, footer.Right - 4, footer.Bottom)
                        : Rectangle.FromLTRB(footer.Left + 6, footer.Top, footer.Right - widthSum - 4, footer.Bottom);
        }

        private HeaderButton ButtonAt(Point p)
        {
            LayoutFooterButtons();
            foreach (HeaderButton b in footerStyle.ButtonStyle.Buttons)
                if (b.Bounds.Contains(p)) return b;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle header = HeaderBounds;
            Rectangle footer = FooterBounds;
            Rectangle footerText = LayoutFooterButtons();
            PaintPart(g, headerStyle, header, Rectangle.FromLTRB(header.Left + 6, header.Top, header.Right - 4, header.Bottom));
            PaintPart(g, footerStyle, footer, footerText);
            foreach (HeaderButton b in footerStyle.ButtonStyle.Buttons)
            {
                if (b == hot)
                    using (SolidBrush brush = new SolidBrush(footerStyle.FlashStyle.SolidColor.IsEmpty ? Color.LightYellow : footerStyle.FlashStyle.SolidColor))
                        g.FillRectangle(brush, Rectangle.Inflate(b.Bounds, 1, 1));
                Image image = b.ForegroundImageStyle.Resolve();
                if (image != null) g.DrawImage(image, b.Bounds);
                else ControlPaint.DrawButton(g, b.Bounds, ButtonState.Normal);
            }
            using (Pen pen = new Pen(Schemes.Dark(containerStyle.Office2007Scheme)))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        private void PaintPart(Graphics g, PanelPartStyle style, Rectangle bounds, Rectangle textBounds)
        {
            if (bounds.Height <= 0) return;
            Color back = Schemes.Dark(style.Office2007Scheme);
            using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, bounds);
            Image image = style.ForegroundImageStyle.Resolve();
            if (image != null)
            {
                int side = Math.Min(bounds.Height - 2, image.Height);
                g.DrawImage(image, textBounds.Left, bounds.Top + (bounds.Height - side) / 2, side, side);
                textBounds = Rectangle.FromLTRB(textBounds.Left + side + 4, textBounds.Top, textBounds.Right, textBounds.Bottom);
            }
            Schemes.DrawText(g, style.TextStyle.Text, style.TextStyle.Font ?? Font,
                Schemes.Readable(style.TextStyle.ForeColor, back), textBounds, ContentAlignment.MiddleLeft);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HeaderButton b = ButtonAt(e.Location);
            if (b != hot)
            {
                hot = b;
                Cursor = b != null ? Cursors.Hand : Cursors.Default;
                Invalidate(FooterBounds);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hot != null) { hot = null; Cursor = Cursors.Default; Invalidate(FooterBounds); }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            HeaderButton b = ButtonAt(e.Location);
            if (b != null) OnFooterButtonClick(new HeaderButtonClickEventArgs(b));
        }
    }

    /// <summary>An editable box with its caption shown at its left.</summary>
    public class ELEntryBox : UserControl, ISupportInitialize
    {
        private readonly CaptionStyle captionStyle = new CaptionStyle();
        private readonly EditBoxStyle editBoxStyle = new EditBoxStyle();
        private readonly ValidationStyle validationStyle = new ValidationStyle();
        private readonly TextBox box = new TextBox();

        public ELEntryBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = SystemColors.Window;
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            box.TextChanged += delegate (object sender, EventArgs e) { OnTextChanged(e); };
            Controls.Add(box);
            captionStyle.Changed += delegate { Apply(); };
            editBoxStyle.Changed += delegate { Apply(); };
            validationStyle.Changed += delegate { Apply(); };
            Apply();
        }

        public CaptionStyle CaptionStyle { get { return captionStyle; } }
        public EditBoxStyle EditBoxStyle { get { return editBoxStyle; } }
        public ValidationStyle ValidationStyle { get { return validationStyle; } }

        [Browsable(true)]
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; }
        }

        /// <summary>The value shown: set from any object (as its text); read back as the text.</summary>
        public object Value
        {
            get { return box.Text; }
            set { box.Text = Convert.ToString(value); }
        }

        public void BeginInit() { }
        public void EndInit() { Apply(); }

        private void Apply()
        {
            box.PasswordChar = validationStyle.PasswordChar;
            box.ReadOnly = validationStyle.ReadOnly;
            box.Multiline = validationStyle.Multiline;
            if (!editBoxStyle.ForeColor.IsEmpty) box.ForeColor = editBoxStyle.ForeColor;
            LayoutBox();
            Invalidate();
        }

        private Rectangle EditBounds
        {
            get
            {
                int caption = Math.Max(0, Math.Min(captionStyle.CaptionSize, Width));
                return Rectangle.FromLTRB(caption, 0, Width, Height);
            }
        }

        private void LayoutBox()
        {
            Rectangle edit = Rectangle.Inflate(EditBounds, -3, -2);
            if (box.Multiline) box.Bounds = edit;
            else
            {
                int h = Math.Min(box.PreferredHeight, Math.Max(1, edit.Height));
                box.Bounds = new Rectangle(edit.Left, edit.Top + (edit.Height - h) / 2, edit.Width, h);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutBox();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color back = Schemes.Dark(captionStyle.Office2007Scheme);
            Rectangle caption = new Rectangle(0, 0, Math.Min(captionStyle.CaptionSize, Width), Height);
            using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, caption);
            TextStyle ts = captionStyle.TextStyle;
            Schemes.DrawText(g, ts.Text, ts.Font ?? Font, Schemes.Readable(ts.ForeColor, back),
                Rectangle.Inflate(caption, -3, 0), ts.TextAlign);
            Rectangle edit = EditBounds;
            if (editBoxStyle.BorderStyle.BorderType == BorderTypes.Single && edit.Width > 1)
                using (Pen pen = new Pen(Schemes.Dark(editBoxStyle.Office2007Scheme)))
                    g.DrawRectangle(pen, edit.Left, 0, edit.Width - 1, Height - 1);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            box.Focus();
        }
    }

    /// <summary>A label that shows TextStyle.Text.</summary>
    public class ELLabel : Control, ISupportInitialize
    {
        private readonly TextStyle textStyle = new TextStyle();
        private readonly ImageStyle foregroundImageStyle = new ImageStyle();
        private readonly ControlBorderStyle borderStyle = new ControlBorderStyle();
        private Office2007Schemes office2007Scheme;

        public ELLabel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            textStyle.Changed += delegate { Text = textStyle.Text; Invalidate(); };
            foregroundImageStyle.Changed += delegate { Invalidate(); };
        }

        public TextStyle TextStyle { get { return textStyle; } }
        public ImageStyle ForegroundImageStyle { get { return foregroundImageStyle; } }
        public ControlBorderStyle BorderStyle { get { return borderStyle; } }
        public PaintStyle FlashStyle { get; set; } = new PaintStyle();

        public Office2007Schemes Office2007Scheme
        {
            get { return office2007Scheme; }
            set { office2007Scheme = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = Schemes.Dark(office2007Scheme);
            using (SolidBrush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, ClientRectangle);
            Rectangle text = Rectangle.Inflate(ClientRectangle, -3, 0);
            Image image = foregroundImageStyle.Resolve();
            if (image != null)
            {
                int side = Math.Min(Height - 2, image.Height);
                e.Graphics.DrawImage(image, text.Left, (Height - side) / 2, side, side);
                text = Rectangle.FromLTRB(text.Left + side + 3, text.Top, text.Right, text.Bottom);
            }
            Schemes.DrawText(e.Graphics, textStyle.Text, textStyle.Font ?? Font,
                Schemes.Readable(textStyle.ForeColor, back), text, textStyle.TextAlign);
            base.OnPaint(e);
        }
    }

    /// <summary>A Button that shows TextStyle.Text and BackgroundImageStyle.Image.</summary>
    public class ELButton : Button, ISupportInitialize
    {
        private readonly TextStyle textStyle = new TextStyle();
        private readonly ImageStyle backgroundImageStyle = new ImageStyle();
        private readonly ImageStyle foregroundImageStyle = new ImageStyle();
        private readonly ControlBorderStyle borderStyle = new ControlBorderStyle();
        private readonly PaintStyle flashStyle = new PaintStyle();

        public ELButton()
        {
            textStyle.Changed += delegate { Apply(); };
            backgroundImageStyle.Changed += delegate { Apply(); };
        }

        public TextStyle TextStyle { get { return textStyle; } }
        public ImageStyle BackgroundImageStyle { get { return backgroundImageStyle; } }
        public ImageStyle ForegroundImageStyle { get { return foregroundImageStyle; } }
        public ControlBorderStyle BorderStyle { get { return borderStyle; } }
        public PaintStyle FlashStyle { get { return flashStyle; } }
        public Color DropDownArrowColor { get; set; }
        public Office2007Schemes Office2007Scheme { get; set; }

        public void BeginInit() { }
        public void EndInit() { Apply(); }

        private void Apply()
        {
            Text = textStyle.Text;
            TextAlign = textStyle.TextAlign;
            ForeColor = Schemes.Readable(textStyle.ForeColor, BackColor);
            Image source = backgroundImageStyle.Resolve();
            Size size = backgroundImageStyle.ImageSize;
            Image = source != null && size.Width > 0 && size.Height > 0 ? new Bitmap(source, size) : source;
            ImageAlign = backgroundImageStyle.ImageAlign;
            TextImageRelation = source != null ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
        }
    }

    /// <summary>A Panel.</summary>
    public class ELContainer : Panel, ISupportInitialize
    {
        private readonly PaintStyle backgroundStyle = new PaintStyle();
        private readonly ControlBorderStyle borderStyle = new ControlBorderStyle();
        private Office2007Schemes office2007Scheme;

        public ELContainer()
        {
            BackColor = Schemes.Light(office2007Scheme);
        }

        public PaintStyle BackgroundStyle { get { return backgroundStyle; } }
        public new ControlBorderStyle BorderStyle { get { return borderStyle; } }

        public Office2007Schemes Office2007Scheme
        {
            get { return office2007Scheme; }
            set { office2007Scheme = value; BackColor = Schemes.Light(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Schemes.Dark(office2007Scheme)))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A RadioButton that shows TextStyle.Text; Value is Checked.</summary>
    public class ELRadioButton : RadioButton, ISupportInitialize
    {
        private readonly TextStyle textStyle = new TextStyle();
        private readonly PaintStyle flashStyle = new PaintStyle();

        public ELRadioButton()
        {
            textStyle.Changed += delegate { Text = textStyle.Text; };
        }

        public TextStyle TextStyle { get { return textStyle; } }
        public PaintStyle FlashStyle { get { return flashStyle; } }

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
