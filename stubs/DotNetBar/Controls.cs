// Stand-in for the DevComponents.DotNetBar control library (commercial, not served): plain WinForms controls with the members this project's forms use.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A Button; Image is shown at ImageFixedSize on the ImagePosition side.</summary>
    public class ButtonX : Button
    {
        private Image image;
        private Size imageFixedSize = Size.Empty;
        private eImagePosition imagePosition = eImagePosition.Left;

        public eButtonColor ColorTable { get; set; }
        public ShapeDescriptor Shape { get; set; }

        public new Image Image
        {
            get { return image; }
            set { image = value; ApplyImage(); }
        }

        public Size ImageFixedSize
        {
            get { return imageFixedSize; }
            set { imageFixedSize = value; ApplyImage(); }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set { imagePosition = value; ApplyImage(); }
        }

        private void ApplyImage()
        {
            base.Image = image != null && imageFixedSize.Width > 0 && imageFixedSize.Height > 0
                ? new Bitmap(image, imageFixedSize) : image;
            switch (imagePosition)
            {
                case eImagePosition.Right: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case eImagePosition.Top: TextImageRelation = TextImageRelation.ImageAboveText; break;
                case eImagePosition.Bottom: TextImageRelation = TextImageRelation.TextAboveImage; break;
                default: TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    /// <summary>A Label.</summary>
    public class LabelX : Label
    {
    }

    /// <summary>A Splitter; its colour properties are only kept.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A TextBox with a kept Border style.</summary>
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();
        public ElementStyle Border { get { return border; } }
    }

    /// <summary>A DataGridView (already ISupportInitialize).</summary>
    public class DataGridViewX : DataGridView
    {
    }
}
