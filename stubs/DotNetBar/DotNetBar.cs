// Stand-in for the DevComponents DotNetBar control library, which no registry serves here.
// Only the types and members frmMain.Designer.cs uses; each control is the matching Windows
// Forms control, and styling members only hold their value.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eButtonColor { OrangeWithBackground }
    public enum eItemAlignment { Center }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class ShapeDescriptor { }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize) => CornerSize = cornerSize;
        public int CornerSize { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A drop-down item; it is a menu item, shown in its button's context menu.</summary>
    public class BaseItem : ToolStripMenuItem
    {
        public bool GlobalItem { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
    }

    public class ButtonItem : BaseItem
    {
        public Icon Icon { get; set; }
        public ShapeDescriptor Shape { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The drop-down items, reached by the user through the button's context menu.</summary>
        public ToolStripItemCollection SubItems
        {
            get
            {
                if (ContextMenuStrip == null) ContextMenuStrip = new ContextMenuStrip();
                return ContextMenuStrip.Items;
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Text keeps the mask's literals, so "000000" under "00:00:00" reads "00:00:00".</summary>
    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor { Default }

    public class MetroTileItem : BaseItem
    {
        public Color SymbolColor { get; set; }
        public eMetroTileColor TileColor { get; set; }
        public ElementStyle TileStyle { get; } = new ElementStyle();
        public string TitleText { get; set; }
    }
}
