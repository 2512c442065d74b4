/*
 * STAND-IN for the DevComponents DotNetBar library, which no registry serves here. It holds only
 * the types and members that this project's files use, built on plain Windows Forms controls:
 * items are ToolStrip items, a RibbonBar is a MenuStrip, a ContextMenuBar opens an item's
 * sub-items as a drop-down, and style objects are kept without changing how anything looks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Office2007Form is a plain Form in this stub, so it paints the system title bar and frame,
    /// unlike DotNetBar, which draws its own Office 2007 styled caption and border.
    /// </summary>
    public enum eDotNetBarStyle { Office2007, VS2005 }
    public enum eImagePosition { Left, Top, Right, Bottom }
    public enum eProgressItemType { Standard, Marquee }
    public enum eStyleBorderType { None, Solid }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, ItemText }
    public enum eCornerType { Square, Rounded }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eBorderType { None, SingleLine }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eTabStripStyle { Office2007Dock }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eShortcut { None = 0, F9 = Keys.F9, CtrlD = Keys.Control | Keys.D }

    /// <summary>Text markup such as &lt;b&gt; is shown as plain text.</summary>
    internal static class Markup
    {
        public static string Plain(string text) { return text == null ? null : Regex.Replace(text, "<[^>]*>", ""); }
    }

    public class ColorEx { public Color Color { get; set; } }

    /// <summary>Style and border settings: accepted and kept.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class Office2007Form : Form { }

    public class ButtonX : Button { }

    public class LabelX : Label
    {
        public override string Text { get { return base.Text; } set { base.Text = Markup.Plain(value); } }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(Markup.Plain(text), caption, buttons, icon);
        }
    }

    /// <summary>The items of a bar, menu or item; onAdd places each added item in its host.</summary>
    public class SubItemsCollection : IEnumerable<BaseItem>
    {
        private readonly List<BaseItem> list = new List<BaseItem>();
        private readonly Action<BaseItem> onAdd;

        public SubItemsCollection(Action<BaseItem> onAdd) { this.onAdd = onAdd; }
        public int Count { get { return list.Count; } }
        public BaseItem this[int index] { get { return list[index]; } }

        public void Add(BaseItem item)
        {
            list.Add(item);
            item.Owner = this;
            onAdd(item);
        }

        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) Add(item); }
        public IEnumerator<BaseItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public abstract class BaseItem : Component
    {
        private bool visible = true;
        private string text;

        protected BaseItem(ToolStripItem item) { ToolStripItem = item; }

        /// <summary>The Windows Forms item that shows this item.</summary>
        public ToolStripItem ToolStripItem { get; private set; }
        internal SubItemsCollection Owner { get; set; }

        public string Name { get { return ToolStripItem.Name; } set { ToolStripItem.Name = value; } }
        public string GlobalName { get; set; }
        /// <summary>
        /// BeginGroup is only stored here, so no separator appears before the item, unlike
        /// DotNetBar, which draws a group separator ahead of an item that has it set.
        /// </summary>
        public bool BeginGroup { get; set; }
        public bool Enabled { get { return ToolStripItem.Enabled; } set { ToolStripItem.Enabled = value; } }
        public bool Visible { get { return visible; } set { visible = value; ToolStripItem.Visible = value; } }

        public virtual string Text
        {
            get { return text; }
            set { text = value; ToolStripItem.Text = Markup.Plain(value ?? "").Replace("\r\n", " "); }
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new ToolStripLabel()) { }
    }

    public class ProgressBarItem : BaseItem
    {
        private eProgressItemType progressType;

        public ProgressBarItem() : base(new ToolStripProgressBar()) { }
        private ProgressBar Bar { get { return ((ToolStripProgressBar)ToolStripItem).ProgressBar; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int Value { get { return Bar.Value; } set { Bar.Value = value; } }

        public eProgressItemType ProgressType
        {
            get { return progressType; }
            set
            {
                progressType = value;
                Bar.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            }
        }
    }

    public class ButtonItem : BaseItem
    {
        public event EventHandler Click;

        public ButtonItem() : base(new ToolStripMenuItem())
        {
            SubItems = new SubItemsCollection(item => MenuItem.DropDownItems.Add(item.ToolStripItem));
            Shortcuts = new List<eShortcut>();
            MenuItem.Click += (sender, e) => OnClick();
        }

        internal ToolStripMenuItem MenuItem { get { return (ToolStripMenuItem)ToolStripItem; } }
        public SubItemsCollection SubItems { get; private set; }
        public List<eShortcut> Shortcuts { get; private set; }
        public string OptionGroup { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        /// <summary>
        /// ImagePosition and ImageIndex are only stored here, so the image sits where the
        /// ToolStripMenuItem puts it and no image is picked by index, unlike DotNetBar, which
        /// places the image on the chosen side of the text.
        /// </summary>
        public eImagePosition ImagePosition { get; set; }
        public int ImageIndex { get; set; }
        public Image Image { get { return MenuItem.Image; } set { MenuItem.Image = value; } }

        /// <summary>Checking an item unchecks the others of its OptionGroup among its siblings.</summary>
        public bool Checked
        {
            get { return MenuItem.Checked; }
            set
            {
                MenuItem.Checked = value;
                if (value && OptionGroup != null && Owner != null)
                {
                    foreach (BaseItem item in Owner)
                    {
                        ButtonItem other = item as ButtonItem;
                        if (other != null && other != this && other.OptionGroup == OptionGroup)
                        {
                            other.MenuItem.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>Clicks the item as a user would: a disabled item does nothing.</summary>
        public void RaiseClick()
        {
            MenuItem.PerformClick();
        }

        protected virtual void OnClick()
        {
            if (OptionGroup != null)
            {
                Checked = true;
            }
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A bar of items; an item with sub-items drops them down when clicked.</summary>
    public class RibbonBar : MenuStrip
    {
        public RibbonBar()
        {
            Items = new SubItemsCollection(item => base.Items.Add(item.ToolStripItem));
        }

        public new SubItemsCollection Items { get; private set; }
        public bool AutoOverflowEnabled { get; set; }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Holds a child window's RibbonBar, hidden, for its parent window to show.</summary>
    public class RibbonBarMergeContainer : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public string MergeRibbonGroupName { get; set; }
        public int MergeRibbonTabItemIndex { get; set; }
        public string RibbonTabText { get; set; }
    }

    /// <summary>Opens an item's sub-items as a context menu on right-click of a control.</summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        public ContextMenuBar()
        {
            Items = new SubItemsCollection(item => { });
            Visible = false;
        }

        public SubItemsCollection Items { get; private set; }
        public eDotNetBarStyle Style { get; set; }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem subItem in ((ButtonItem)item).SubItems)
            {
                menu.Items.Add(subItem.ToolStripItem);
            }
            control.ContextMenuStrip = menu;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabItem : Component
    {
        public TabItem(IContainer container) { container.Add(this); }
        public Control AttachedControl { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class TabControlPanel : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public TabItem TabItem { get; set; }
    }

    /// <summary>A row of tab buttons; clicking one shows its tab's AttachedControl.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel();
        private readonly List<TabItem> tabs = new List<TabItem>();
        private int selectedTabIndex;

        public TabControl()
        {
            strip.Dock = DockStyle.Top;
            strip.Height = 24;
            Controls.Add(strip);
        }

        public TabsCollection Tabs { get { return new TabsCollection(this); } }
        /// <summary>
        /// CanReorderTabs and SelectedTabFont are only stored in this stub, so tabs cannot be
        /// dragged to a new order and the selected tab's button keeps the default font, unlike
        /// DotNetBar, which honours both.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                for (int i = 0; i < tabs.Count; i++)
                {
                    if (tabs[i].AttachedControl != null)
                    {
                        tabs[i].AttachedControl.Visible = i == value;
                    }
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        private void AddTab(TabItem tab)
        {
            tabs.Add(tab);
            Button button = new Button();
            button.Text = tab.Text ?? tab.Name;
            button.AutoSize = true;
            int index = tabs.Count - 1;
            button.Click += (sender, e) => SelectedTabIndex = index;
            strip.Controls.Add(button);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            for (int i = 0; i < tabs.Count; i++)
            {
                strip.Controls[i].Text = tabs[i].Text;
            }
            SelectedTabIndex = selectedTabIndex;
        }

        public class TabsCollection
        {
            private readonly TabControl owner;
            internal TabsCollection(TabControl owner) { this.owner = owner; }
            public void Add(TabItem item) { owner.AddTab(item); }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private string watermarkText;

        public ElementStyle Border { get; } = new ElementStyle();

        /// <summary>Shown in grey while the box is empty and not focused.</summary>
        public string WatermarkText
        {
            get { return watermarkText; }
            set { watermarkText = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && Text.Length == 0 && !Focused && !string.IsNullOrEmpty(watermarkText))
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, watermarkText, Font, new Point(1, 1), SystemColors.GrayText);
                }
            }
        }
    }

    public class CheckBoxX : CheckBox { }

    public class ComboBoxEx : ComboBox
    {
        /// <summary>Kept, not applied: the items draw as a plain combo box draws them.</summary>
        public new DrawMode DrawMode { get; set; }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();

        /// <summary>Repaints the column headers.</summary>
        public void ResetHeaderHandler()
        {
            Invalidate();
        }

        /// <summary>
        /// Under Mono a list whose items change while it is hidden comes back with its items
        /// above the column headers; laying it out again once shown puts the headers on top.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                BeginUpdate();
                EndUpdate();
            }
        }
    }

    /// <summary>A panel with its Text as a caption above its content.</summary>
    public class GroupPanel : Panel
    {
        private const int CaptionHeight = 18;

        public GroupPanel()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        /// <summary>Moves the content below the caption once, when the panel is first shown.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (Control control in Controls)
            {
                control.Top += CaptionHeight;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, CaptionHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
