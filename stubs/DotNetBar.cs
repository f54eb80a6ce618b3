// Stand-in for the DotNetBar control library, which is not served: thin subclasses of the
// WinForms controls with the members this module calls. Enum values follow the casts in the files.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground2 }
    public enum eBorderType { None, SingleLine }
    public enum eCornerType { Square }
    public enum eButtonColor { Office2007WithBackground = 0, OrangeWithBackground = 3 }
    public enum eDotNetBarStyle { Office2007 = 0, StyleManagerControlled = 7 }

    /// <summary>The toolbar: a ToolStrip whose items are the ButtonItems that BizToolBar adds.</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar() { GripStyle = ToolStripGripStyle.Hidden; }
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }
    }

    public class ButtonItem : ToolStripButton
    {
        public ButtonItem() { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ColorPart
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorPart BackColor1 { get; } = new ColorPart();
        public ColorPart BackColor2 { get; } = new ColorPart();
        public ColorPart BorderColor { get; } = new ColorPart();
        public ColorPart ForeColor { get; } = new ColorPart();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
    }
}
