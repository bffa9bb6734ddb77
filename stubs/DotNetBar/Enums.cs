// Stand-in for the DevComponents.DotNetBar control library (commercial, not served): the enums and small style classes this project's forms set.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>Colour table of a ButtonX (kept only).</summary>
    public enum eButtonColor { Default, BlueWithBackground, OrangeWithBackground }

    /// <summary>Where a ButtonX shows its image relative to its text.</summary>
    public enum eImagePosition { Left, Right, Top, Bottom }

    /// <summary>Dock side of a bar (kept only).</summary>
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }

    /// <summary>Visual style of a bar (kept only).</summary>
    public enum eDotNetBarStyle { Office2003 }

    /// <summary>Part of the colour scheme a colour is taken from (kept only).</summary>
    public enum eColorSchemePart { None, PanelBorder, PanelBackground, ItemText, BarBackground, ItemPressedBackground, ItemPressedBackground2 }

    /// <summary>Shape of a ButtonX (kept only).</summary>
    public class ShapeDescriptor { }

    /// <summary>Elliptical shape of a ButtonX (kept only; the button stays rectangular).</summary>
    public class EllipticalShapeDescriptor : ShapeDescriptor { }

    /// <summary>Style of an element such as a TextBoxX border (kept only).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
    }
}
