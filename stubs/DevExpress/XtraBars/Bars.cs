// Stand-in for DevExpress (DevExpress.XtraBars), written from this program's calls: bar items raise
// ItemClick; a popup menu shows its item links as a context menu at a screen point.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }
    public class BarManagerCategory { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class BarItems : List<BarItem> { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An empty strip; the program has no bars.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarItemLinkCollection : List<BarItem> { }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>The designer's links, then the links added at run time; an item removed from the manager loses its links.</summary>
        internal IEnumerable<BarItem> Links => LinksPersistInfo.Select(l => l.Item).Concat(ItemLinks).Where(i => Manager == null || Manager.Items.Contains(i));

        /// <summary>
        /// Builds a plain Windows Forms ContextMenuStrip with one entry per link caption, so a
        /// BarSubItem appears as a single entry without its sub-menu; DevExpress draws its own
        /// popup and opens sub-items as sub-menus.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Links)
            {
                var target = item;
                menu.Items.Add(item.Caption, null, (s, e) => target.PerformClick());
            }
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
