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
        // Mono's DataGridView starts a new bound row (AddNew) whenever its current cell lands on
        // the empty last row, also when rows added by code move it there, and commits that empty
        // row on the next click; .NET starts one only when the user enters that row. So only the
        // grid's own input (its window messages) may start one here.
        private bool userInput;

        protected override void WndProc(ref Message m)
        {
            bool outer = userInput;
            userInput = true;
            try { base.WndProc(ref m); }
            finally { userInput = outer; }
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (userInput || DataSource == null)
                base.OnUserAddedRow(e);
        }

        /// <summary>
        /// The cell in the named column: .NET finds the column without regard to case, Mono only
        /// by the exact name (and PostgreSQL names a query's columns in lower case).
        /// </summary>
        public new DataGridViewCell this[string columnName, int rowIndex]
        {
            get { return this[ColumnIndex(columnName), rowIndex]; }
            set { this[ColumnIndex(columnName), rowIndex] = value; }
        }

        private int ColumnIndex(string columnName)
        {
            foreach (DataGridViewColumn column in Columns)
                if (string.Equals(column.Name, columnName, System.StringComparison.OrdinalIgnoreCase))
                    return column.Index;
            throw new System.ArgumentException("No column named " + columnName, "columnName");
        }
    }
}
