// Stands in for the DevExpress WinForms controls: the bar manager (DevExpress.XtraBars), of which the
// program uses only the status bar: a Windows Forms StatusStrip with one label per link of the bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { All, Top, Bottom, Left, Right, Floating }
    public enum BarDockStyle { None, Top, Bottom, Left, Right }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }
    public enum BarLinkUserDefines { None, PaintStyle }

    #region Items

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item of a bar; each label showing it follows its Caption, and a click on one raises ItemClick.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> labels = new List<ToolStripItem>();
        string caption = "";

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                foreach (var label in labels)
                    label.Text = caption;
            }
        }

        public event ItemClickEventHandler ItemClick;

        internal ToolStripItem CreateLabel()
        {
            var label = new ToolStripStatusLabel(caption);
            label.Click += (s, e) => OnItemClick();
            labels.Add(label);
            return label;
        }

        protected virtual void OnItemClick()
        {
            var handler = ItemClick;
            if (handler != null)
                handler(this, new ItemClickEventArgs(this));
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>
    /// In this stub the item shows only as a label of its Caption; Edit is stored but no editor is
    /// drawn, whereas DevExpress hosts that editor inside the bar.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
    }

    #endregion

    #region Bars

    /// <summary>A link of a bar to one of the manager's items.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        /// <summary>
        /// Keeps only item in this stub: begin group, visibility, width, glyph, paint style and the
        /// other arguments are dropped, so a link made with visible false still gets a label,
        /// unlike DevExpress, which applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item)
        {
        }

        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// Only the bar set as StatusBar is drawn in this stub; dock style, row, column and OptionsBar
    /// are stored and never read, unlike DevExpress, which lays bars out by them.
    /// </summary>
    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    /// <summary>A strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
    }

    #endregion

    /// <summary>
    /// Puts its StatusBar along the bottom of Form (inside the bottom BarDockControl when there is
    /// one): a label for each link, right-aligned items at the far end.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;
        Bar statusBar;
        StatusStrip strip;

        public BarManager() : this(null) { }

        public BarManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public int MaxItemId { get; set; }
        public Control Form { get; set; }

        public Bar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; if (!initializing) ShowStatusBar(); }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            ShowStatusBar();
        }

        void ShowStatusBar()
        {
            if (strip != null)
            {
                strip.Parent.Controls.Remove(strip);
                strip = null;
            }
            Control host = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Bottom) ?? Form;
            if (statusBar == null || host == null)
                return;
            strip = new StatusStrip
            {
                SizingGrip = false,
                LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow,
                Dock = host is BarDockControl ? DockStyle.Fill : DockStyle.Bottom,
            };
            foreach (var link in statusBar.LinksPersistInfo)
            {
                var label = link.Item.CreateLabel();
                if (link.Item.Alignment == BarItemLinkAlignment.Right)
                    label.Alignment = ToolStripItemAlignment.Right;
                strip.Items.Add(label);
            }
            host.Controls.Add(strip);
        }
    }
}
