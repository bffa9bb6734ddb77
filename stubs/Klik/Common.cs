// Stand-in for the Klik.Windows.Forms.v1 control library (commercial, not served): the Common namespace (style classes, enums, HeaderButton and its click event) with the members this project's forms use. Style properties only keep their values, except where a control shows them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Klik.Windows.Forms.v1.Common
{
    public enum PaintTypes { Solid, SolidColorPaint }
    public enum Office2007Schemes { Blue, ClassicBlack, ClassicSilver, Green }
    public enum SmoothingModes { None, AntiAlias }
    public enum BorderTypes { Single, None }

    /// <summary>Base of the style classes: a setter raises Changed, and a nested style's change is passed up.</summary>
    public abstract class StyleBase
    {
        internal event EventHandler Changed;

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            OnChanged();
        }

        protected void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        protected T Nest<T>(T child) where T : StyleBase
        {
            child.Changed += delegate { OnChanged(); };
            return child;
        }
    }

    public class PaintStyle : StyleBase
    {
        private PaintTypes paintType;
        private Color solidColor = Color.Empty;
        private float gradientAngle;
        public PaintTypes PaintType { get { return paintType; } set { Set(ref paintType, value); } }
        public Color SolidColor { get { return solidColor; } set { Set(ref solidColor, value); } }
        public float GradientAngle { get { return gradientAngle; } set { Set(ref gradientAngle, value); } }
    }

    public class TextStyle : StyleBase
    {
        private string text = "";
        private Font font;
        private Color foreColor = Color.Empty;
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
        public string Text { get { return text; } set { Set(ref text, value ?? ""); } }
        public Font Font { get { return font; } set { Set(ref font, value); } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public ContentAlignment TextAlign { get { return textAlign; } set { Set(ref textAlign, value); } }
    }

    public class ImageStyle : StyleBase
    {
        private Image image;
        private int imageIndex = -1;
        private ImageList imageList;
        private Size imageSize = Size.Empty;
        private ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
        private int alpha = 255;
        private int fadeStart;
        public Image Image { get { return image; } set { Set(ref image, value); } }
        public int ImageIndex { get { return imageIndex; } set { Set(ref imageIndex, value); } }
        public ImageList ImageList { get { return imageList; } set { Set(ref imageList, value); } }
        public Size ImageSize { get { return imageSize; } set { Set(ref imageSize, value); } }
        public ContentAlignment ImageAlign { get { return imageAlign; } set { Set(ref imageAlign, value); } }
        public int Alpha { get { return alpha; } set { Set(ref alpha, value); } }
        public int FadeStart { get { return fadeStart; } set { Set(ref fadeStart, value); } }

        /// <summary>The image to show: Image, else ImageList.Images[ImageIndex], else null.</summary>
        internal Image Resolve()
        {
            if (image != null) return image;
            if (imageList != null && imageIndex >= 0 && imageIndex < imageList.Images.Count) return imageList.Images[imageIndex];
            return null;
        }
    }

    public class ControlBorderStyle : StyleBase
    {
        private SmoothingModes smoothingMode;
        private int edgeRadius;
        private BorderTypes borderType;
        public SmoothingModes SmoothingMode { get { return smoothingMode; } set { Set(ref smoothingMode, value); } }
        public int EdgeRadius { get { return edgeRadius; } set { Set(ref edgeRadius, value); } }
        public BorderTypes BorderType { get { return borderType; } set { Set(ref borderType, value); } }
    }

    /// <summary>The buttons of a panel header or footer.</summary>
    public class ButtonStyle : StyleBase
    {
        private LeftRightAlignment buttonAlignment = LeftRightAlignment.Right;
        private readonly HeaderButtonCollection buttons;

        public ButtonStyle()
        {
            buttons = new HeaderButtonCollection(this);
        }

        public LeftRightAlignment ButtonAlignment { get { return buttonAlignment; } set { Set(ref buttonAlignment, value); } }
        public HeaderButtonCollection Buttons { get { return buttons; } }

        internal void RaiseChanged() { OnChanged(); }
    }

    public class HeaderButtonCollection : Collection<HeaderButton>
    {
        private readonly ButtonStyle owner;
        internal HeaderButtonCollection(ButtonStyle owner) { this.owner = owner; }
        protected override void InsertItem(int index, HeaderButton item) { base.InsertItem(index, item); owner.RaiseChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RaiseChanged(); }
        protected override void SetItem(int index, HeaderButton item) { base.SetItem(index, item); owner.RaiseChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.RaiseChanged(); }
    }

    /// <summary>Style of a panel header or footer.</summary>
    public class PanelPartStyle : StyleBase
    {
        private int height = 24;
        private Office2007Schemes office2007Scheme;
        private readonly PaintStyle backgroundStyle;
        private readonly ButtonStyle buttonStyle;
        private readonly PaintStyle flashStyle;
        private readonly ImageStyle foregroundImageStyle;
        private readonly TextStyle textStyle;

        public PanelPartStyle()
        {
            backgroundStyle = Nest(new PaintStyle());
            buttonStyle = Nest(new ButtonStyle());
            flashStyle = Nest(new PaintStyle());
            foregroundImageStyle = Nest(new ImageStyle());
            textStyle = Nest(new TextStyle());
        }

        public int Height { get { return height; } set { Set(ref height, value); } }
        public Office2007Schemes Office2007Scheme { get { return office2007Scheme; } set { Set(ref office2007Scheme, value); } }
        public PaintStyle BackgroundStyle { get { return backgroundStyle; } }
        public ButtonStyle ButtonStyle { get { return buttonStyle; } }
        public PaintStyle FlashStyle { get { return flashStyle; } }
        public ImageStyle ForegroundImageStyle { get { return foregroundImageStyle; } }
        public TextStyle TextStyle { get { return textStyle; } }
    }

    /// <summary>Style of a panel body.</summary>
    public class ContainerStyle : StyleBase
    {
        private Office2007Schemes office2007Scheme;
        private readonly PaintStyle backgroundStyle;
        private readonly ControlBorderStyle borderStyle;

        public ContainerStyle()
        {
            backgroundStyle = Nest(new PaintStyle());
            borderStyle = Nest(new ControlBorderStyle());
        }

        public Office2007Schemes Office2007Scheme { get { return office2007Scheme; } set { Set(ref office2007Scheme, value); } }
        public PaintStyle BackgroundStyle { get { return backgroundStyle; } }
        public ControlBorderStyle BorderStyle { get { return borderStyle; } }
    }

    /// <summary>A button shown in a panel header or footer (drawn by the panel).</summary>
    public class HeaderButton : Component
    {
        private readonly PaintStyle backgroundStyle = new PaintStyle();
        private readonly ImageStyle foregroundImageStyle = new ImageStyle();
        public PaintStyle BackgroundStyle { get { return backgroundStyle; } }
        public ImageStyle ForegroundImageStyle { get { return foregroundImageStyle; } }
        internal Rectangle Bounds { get; set; }
    }

    public class HeaderButtonClickEventArgs : EventArgs
    {
        private readonly HeaderButton headerButton;
        public HeaderButtonClickEventArgs(HeaderButton headerButton) { this.headerButton = headerButton; }
        public HeaderButton HeaderButton { get { return headerButton; } }
    }

    /// <summary>Base of the panels; holds the handler type of their header-button clicks.</summary>
    public abstract class KPanelControlBase : Panel, ISupportInitialize
    {
        public delegate void HeaderButtonClickEventHandler(object sender, HeaderButtonClickEventArgs e);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Colours the stand-in paints for each scheme.</summary>
    internal static class Schemes
    {
        internal static Color Dark(Office2007Schemes scheme)
        {
            switch (scheme)
            {
                case Office2007Schemes.ClassicBlack: return Color.FromArgb(72, 72, 72);
                case Office2007Schemes.ClassicSilver: return Color.FromArgb(196, 202, 214);
                case Office2007Schemes.Green: return Color.FromArgb(70, 130, 70);
                default: return Color.FromArgb(62, 104, 170);
            }
        }

        internal static Color Light(Office2007Schemes scheme)
        {
            switch (scheme)
            {
                case Office2007Schemes.ClassicBlack: return Color.FromArgb(236, 236, 236);
                case Office2007Schemes.ClassicSilver: return Color.FromArgb(243, 244, 247);
                case Office2007Schemes.Green: return Color.FromArgb(230, 243, 230);
                default: return Color.FromArgb(221, 232, 247);
            }
        }

        /// <summary>The wanted text colour, unless unset or too close to the background; then black or white.</summary>
        internal static Color Readable(Color wanted, Color back)
        {
            float b = back.GetBrightness();
            if (!wanted.IsEmpty && Math.Abs(wanted.GetBrightness() - b) >= 0.35f) return wanted;
            return b > 0.55f ? Color.Black : Color.White;
        }

        internal static void DrawText(Graphics g, string text, Font font, Color color, Rectangle bounds, ContentAlignment align)
        {
            if (string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            int a = (int)align;
            if ((a & 0x444) != 0) flags |= TextFormatFlags.Right;
            else if ((a & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            if ((a & 0x700) != 0) flags |= TextFormatFlags.Bottom;
            else if ((a & 0x070) != 0) flags |= TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(g, text, font, bounds, color, flags);
        }
    }
}
