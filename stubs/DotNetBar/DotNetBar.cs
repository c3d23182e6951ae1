// Stand-in for the DevComponents.DotNetBar ribbon, which no registry here serves: only the members
// that src/mainFrm.cs calls, drawn with System.Windows.Forms tool strips. Settings that only shape
// the real suite's look are kept as plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2000, Office2007 }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eImagePosition { Left, Top }
    public enum eVerticalItemsAlignment { Top, Middle }
    public enum eButtonImageListSelection { Default, Large }
    public enum eHotTrackingStyle { Default, Image }
    public enum eOrientation { Horizontal, Vertical }

    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        /// <summary>The tool strip item that shows this item, or null where it shows nothing.</summary>
        internal virtual ToolStripItem CreateToolStripItem() { return null; }

        internal static void Fill(ToolStrip strip, IEnumerable<BaseItem> items)
        {
            strip.Items.AddRange(items.Select(i => i.CreateToolStripItem()).Where(t => t != null).ToArray());
        }
    }

    public class LabelItem : BaseItem
    {
        internal override ToolStripItem CreateToolStripItem() { return new ToolStripLabel(Text); }
    }

    /// <summary>
    /// In this stub the item yields no tool strip item and so draws nothing, while in DotNetBar it
    /// shows the quick access toolbar's customize menu.
    /// </summary>
    public class QatCustomizeItem : BaseItem { }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool BeginGroup { get; set; }
        public event EventHandler Click;

        internal Image Picture { get { return Icon != null ? Icon.ToBitmap() : Image; } }

        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Only Office2007StartButton turns SubItems into a menu here, so a plain button's own
        /// subitems are never shown, unlike DotNetBar, where a ButtonItem with subitems opens them
        /// as a popup.
        /// </summary>
        internal override ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripButton(Text, Picture, (s, e) => RaiseClick());
            if (ImagePosition == eImagePosition.Top) button.TextImageRelation = TextImageRelation.ImageAboveText;
            return button;
        }
    }

    public class Office2007StartButton : ButtonItem
    {
        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; } = true;

        /// <summary>The buttons inside the nested item containers, in order.</summary>
        static IEnumerable<ButtonItem> Buttons(IEnumerable<BaseItem> items)
        {
            return items.SelectMany(i => i is ButtonItem ? new[] { (ButtonItem)i } : Buttons(i.SubItems));
        }

        internal override ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripDropDownButton(Text, Picture) { ShowDropDownArrow = ShowSubItems };
            button.DropDown.Opening += (s, e) => e.Cancel = !AutoExpandOnClick;
            foreach (ButtonItem item in Buttons(SubItems))
            {
                if (item.BeginGroup) button.DropDownItems.Add(new ToolStripSeparator());
                button.DropDownItems.Add(item.Text, item.Picture, (s, e) => item.RaiseClick());
            }
            return button;
        }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }
    }

    public class RibbonTabItem : BaseItem
    {
        public bool Checked { get; set; }
        public RibbonPanel Panel { get; set; }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>A row of items, left to right, at the top or in the middle of the bar.</summary>
    public class RibbonBar : Control
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonBar() { Controls.Add(strip); }

        public List<BaseItem> Items { get; } = new List<BaseItem>();
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TitleVisible { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            BaseItem.Fill(strip, Items);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            strip.Top = VerticalItemAlignment == eVerticalItemsAlignment.Middle ? (Height - strip.Height) / 2 : 0;
        }
    }

    /// <summary>
    /// A caption row with the quick toolbar, a row of tabs, and below them the panel of the checked tab.
    /// </summary>
    public class RibbonControl : Control
    {
        readonly ToolStrip caption = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl() { Controls.AddRange(new Control[] { tabs, caption }); }

        public List<BaseItem> Items { get; } = new List<BaseItem>();
        public List<BaseItem> QuickToolbarItems { get; } = new List<BaseItem>();
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The last control is docked first: the panels go to the front so that they fill what
            // the two rows leave.
            if (e.Control is RibbonPanel) Controls.SetChildIndex(e.Control, 0);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            caption.Visible = CaptionVisible;
            BaseItem.Fill(caption, QuickToolbarItems);
            foreach (RibbonTabItem tab in Items.OfType<RibbonTabItem>())
            {
                tabs.Items.Add(new ToolStripButton(tab.Text, null, (s, e) => Check(tab)) { Tag = tab });
            }
            Check(Items.OfType<RibbonTabItem>().FirstOrDefault(t => t.Checked));
        }

        /// <summary>Checks the tab, unchecks the others, and shows only its panel.</summary>
        void Check(RibbonTabItem tab)
        {
            foreach (ToolStripButton button in tabs.Items)
            {
                var item = (RibbonTabItem)button.Tag;
                button.Checked = item.Checked = item == tab;
                if (item.Panel != null) item.Panel.Visible = item.Checked;
            }
        }
    }
}
