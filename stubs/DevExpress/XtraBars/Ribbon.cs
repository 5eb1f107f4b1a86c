// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon), written from this program's calls: the ribbon is a
// tool strip at the top with its page's groups; buttons raise ItemClick, sub items open their links.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, DarkBlue }
    public enum RibbonControlStyle { Default, Office2019 }

    public class RibbonPageGroup : Component
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 32;
            Controls.Add(strip);
        }

        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public BarItems Items { get; } = new BarItems();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public RibbonControlColorScheme ColorScheme { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Each page's name, then its groups' items, separated per group.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            strip.Items.Clear();
            // Every page is laid out at once in one strip of fixed height, each page's name
            // followed by its groups; the DevExpress ribbon instead shows one selected page at a
            // time under tabs.
            foreach (var page in Pages)
            {
                strip.Items.Add(new ToolStripLabel(page.Text) { Font = new System.Drawing.Font(strip.Font, System.Drawing.FontStyle.Bold) });
                foreach (var group in page.Groups)
                {
                    strip.Items.Add(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks) strip.Items.Add(Button(item));
                }
            }
        }

        static ToolStripItem Button(BarItem item)
        {
            if (item is BarSubItem sub)
            {
                var drop = new ToolStripDropDownButton(item.Caption);
                foreach (var link in sub.LinksPersistInfo.Select(l => l.Item))
                    drop.DropDownItems.Add(link.Caption, null, (s, e) => link.PerformClick());
                return drop;
            }
            return new ToolStripButton(item.Caption, null, (s, e) => item.PerformClick()) { ToolTipText = item.Hint };
        }
    }
}
