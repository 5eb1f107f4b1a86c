// Stand-in for DevExpress (DevExpress.XtraLayout), written from this program's calls. Items keep the
// bounds the designers give them (relative to their group; narrowed when the control is narrower);
// items added at run time are stacked, or wrapped left to right in Flow mode. Captions stand left of
// their controls; groups with borders get a caption bar with their header buttons and, where asked, an
// expand sign; a tabbed group shows clickable tab headers and only its selected page; items whose
// Visibility is Never are hidden.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup page, LayoutControlGroup prevPage) { Page = page; PrevPage = prevPage; }
        public LayoutControlGroup Page { get; }
        public LayoutControlGroup PrevPage { get; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
    }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        readonly BaseLayoutItem owner;
        internal LayoutItemCollection(BaseLayoutItem owner) { this.owner = owner; }

        public new void Add(BaseLayoutItem item) { item.Parent = owner; base.Add(item); owner.Owner?.Relayout(); }
        public new void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var item in items) Add(item); }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        string text;
        internal BaseLayoutItem Parent;
        internal LayoutControl OwnerControl;
        internal Rectangle Bounds;

        internal LayoutControl Owner => OwnerControl ?? Parent?.Owner;
        public string Name { get; set; }
        public virtual bool IsGroup => false;
        public string Text { get => text; set { text = value; Owner?.Relayout(); } }
        public bool TextVisible { get; set; } = true;
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.Relayout(); } }
        /// <summary>
        /// Setting Location or Size at run time moves nothing until some other change lays the
        /// control out again. In DevExpress the item moves or resizes at once.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        /// <summary>
        /// Padding and Spacing are stored but never used in placing items here. DevExpress adds
        /// them around each item.
        /// </summary>
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// Hot-tracking and AppearanceItemCaption are ignored, so captions are plain labels in the
        /// control's font. DevExpress applies the caption appearance.
        /// </summary>
        public bool AllowHotTrack { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        internal bool Shown => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control
        {
            get => control;
            set { control = value; if (value != null && Owner != null && value.Parent != Owner) Owner.Controls.Add(value); Owner?.Relayout(); }
        }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        /// <summary>
        /// ControlAlignment, FillControlToClientArea and TrimClientAreaToControl have no effect
        /// here, and the control always fills the area beside its caption. DevExpress uses them to
        /// align or shrink the control.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; }
        public bool TrimClientAreaToControl { get; set; }
        bool enabled = true;
        public bool Enabled { get => enabled; set { enabled = value; if (control != null) control.Enabled = value; } }
    }

    public class EmptySpaceItem : LayoutControlItem { }
    /// <summary>
    /// A splitter takes its designed room but draws nothing and cannot be dragged. The DevExpress
    /// splitter resizes its neighbours.
    /// </summary>
    public class SplitterItem : BaseLayoutItem { }

    public class HeaderButtonCollection : List<IBaseButton> { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        bool enabled = true;
        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }

        public override bool IsGroup => true;
        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>
        /// Only Flow changes placement in this stub. Table is laid out as Regular, ignoring
        /// OptionsTableLayoutItem, whereas DevExpress arranges Table items in rows and columns.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public HeaderButtonCollection CustomHeaderButtons { get; } = new HeaderButtonCollection();
        public event BaseButtonEventHandler CustomButtonClick;
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public object GroupStyle { get; set; }
        public object HeaderButtonsLocation { get; set; }
        public bool ExpandButtonVisible { get; set; }
        /// <summary>
        /// ExpandOnDoubleClick is ignored, so only a click on the sign in the caption bar toggles
        /// Expanded. DevExpress also toggles the group when its caption is double-clicked.
        /// </summary>
        public bool ExpandOnDoubleClick { get; set; }
        bool expanded = true;
        /// <summary>A collapsed group shows only its caption bar; where ExpandButtonVisible, the sign at its right opens or closes it.</summary>
        public bool Expanded { get => expanded; set { expanded = value; Owner?.Relayout(); } }
        public bool ShowTabPageCloseButton { get; set; }

        /// <summary>Disabling a group disables every control in it.</summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                foreach (var item in LayoutControl.AllItems(this).OfType<LayoutControlItem>())
                    if (item.Control != null) item.Control.Enabled = value;
            }
        }

        public LayoutControlItem AddItem() => AddItem("", null);

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text };
            Items.Add(item);
            item.Control = control;
            return item;
        }

        public void Remove(BaseLayoutItem item)
        {
            if (!Items.Contains(item)) throw new ArgumentException("The item is not in this group");
            Items.Remove(item);
            item.Parent = null;
            Owner?.Relayout();
        }

        /// <summary>
        /// BestFit has an empty body, so it resizes nothing here. DevExpress shrinks the group's
        /// items to fit their content.
        /// </summary>
        public void BestFit() { }
        internal void RaiseButtonClick(IBaseButton button) => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(button));
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;
        public TabbedControlGroup() { TabPages = new LayoutItemCollection(this); }

        public LayoutItemCollection TabPages { get; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public List<XtraTab.Buttons.CustomHeaderButton> CustomHeaderButtons { get; } = new List<XtraTab.Buttons.CustomHeaderButton>();
        public event XtraTab.ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        internal void RaiseHeaderButtonClick(XtraTab.Buttons.CustomHeaderButton button) =>
            CustomHeaderButtonClick?.Invoke(this, new XtraTab.ViewInfo.CustomHeaderButtonEventArgs(button));
        public object HeaderOrientation { get; set; }
        /// <summary>
        /// HeaderOrientation and ShowTabHeader are ignored, so tab headers are always drawn across
        /// the top. DevExpress hides them where ShowTabHeader is False.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }

        public LayoutControlGroup SelectedTabPage
        {
            // As in DevExpress, where the selected page is hidden the first visible one is shown.
            get => selected != null && selected.Shown ? selected : TabPages.OfType<LayoutControlGroup>().FirstOrDefault(p => p.Shown) ?? selected;
            set
            {
                var previous = SelectedTabPage;
                selected = value;
                Owner?.Relayout();
                if (previous != value) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(value, previous));
            }
        }
    }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsView { public DevExpress.Utils.DefaultBoolean AllowExpandAnimation { get; set; } }

    public class LayoutControl : ScrollableControl, ISupportInitialize, IStyleController
    {
        const int Header = 22, Border = 4, Gap = 4, TabHeader = 24, MinControl = 100;
        /// <summary>Below the designer's width the layout is narrowed to the control's, as its items shrink in DevExpress.</summary>
        double scaleX = 1;
        int X(int designed) => (int)(designed * scaleX);
        int labelsGrown;
        LayoutControlGroup root;
        int updates;
        bool initializing;
        readonly Dictionary<BaseLayoutItem, Control> decorations = new Dictionary<BaseLayoutItem, Control>();

        public LayoutControl() { AutoScroll = true; }

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (value != null) value.OwnerControl = this; Relayout(); }
        }

        /// <summary>All items of the control, Root and nested groups included.</summary>
        public IEnumerable<BaseLayoutItem> Items => root == null ? Enumerable.Empty<BaseLayoutItem>() : AllItems(root).ToList();
        public object Images { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();

        internal static IEnumerable<BaseLayoutItem> AllItems(BaseLayoutItem item)
        {
            yield return item;
            var children = item is LayoutControlGroup g ? g.Items : item is TabbedControlGroup t ? t.TabPages : null;
            if (children != null)
                foreach (var child in children.ToList())
                    foreach (var x in AllItems(child)) yield return x;
        }

        public LayoutControlGroup AddGroup(string text)
        {
            var group = new LayoutControlGroup { Text = text };
            root.Items.Add(group);
            return group;
        }

        public void Remove(BaseLayoutItem item, bool disposeItemAndControls)
        {
            if (item == root || item.Parent == null) throw new ArgumentException("The item cannot be removed");
            var parent = item.Parent;
            ((parent as LayoutControlGroup)?.Items ?? ((TabbedControlGroup)parent).TabPages).Remove(item);
            item.Parent = null;
            if (disposeItemAndControls)
                foreach (var x in AllItems(item).OfType<LayoutControlItem>()) x.Control?.Dispose();
            Relayout();
        }

        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; Relayout(); }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Relayout(); }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Relayout(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is LabelControl label) label.TextChanged += (s, a) => { if (GrowsWithText(label)) Relayout(); };
        }

        static bool GrowsWithText(Control control) => control is LabelControl label && label.AutoSizeMode == LabelAutoSizeMode.Vertical;

        internal void Relayout()
        {
            if (initializing || updates > 0 || root == null || IsDisposed) return;
            SuspendLayout();
            var used = new HashSet<Control>();
            var origin = AutoScrollPosition;
            // The layout is only ever narrowed, never widened. On a control wider than Root's
            // designed width, designer-placed items keep their designed widths, whereas in
            // DevExpress they stretch to fill it. For example, Root designed 400 wide in a
            // 300-wide client gives scaleX 0.75, so an item designed 200 wide gets 150.
            scaleX = ClientSize.Width > 0 && ClientSize.Width < root.Size.Width ? ClientSize.Width / (double)root.Size.Width : 1;
            Place(root, new Rectangle(origin.X, origin.Y, Math.Max(ClientSize.Width, X(root.Size.Width)), root.Size.Height), true, used);
            foreach (var item in AllItems(root).OfType<LayoutControlItem>())
                if (item.Control != null && !used.Contains(item.Control)) item.Control.Visible = false;
            foreach (var d in decorations.Where(d => !used.Contains(d.Value)).ToList()) d.Value.Visible = false;
            ResumeLayout();
        }

        /// <summary>Places an item within the given bounds; returns the height it took.</summary>
        int Place(BaseLayoutItem item, Rectangle bounds, bool shown, HashSet<Control> used)
        {
            item.Bounds = bounds;
            if (!shown || !item.Shown) return 0;
            switch (item)
            {
                case LayoutControlGroup group:
                    var client = bounds;
                    var bordered = group.GroupBordersVisible && !(group.Parent is TabbedControlGroup);
                    if (bordered)
                    {
                        var frame = Decoration<GroupFrame>(group, used);
                        frame.Group = group;
                        client = new Rectangle(bounds.X + Border, bounds.Y + Header, bounds.Width - 2 * Border, bounds.Height - Header - Border);
                        var height = group.Expanded ? PlaceChildren(group.Items, client, group.LayoutMode == LayoutMode.Flow, used) : 0;
                        var total = Math.Max(bounds.Height, height + Header + Border);
                        frame.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, total);
                        frame.SendToBack();
                        PlaceHeaderButtons(group, frame, used);
                        return total;
                    }
                    return Math.Max(bounds.Height, PlaceChildren(group.Items, client, group.LayoutMode == LayoutMode.Flow, used));
                case TabbedControlGroup tabs:
                    var x = bounds.X;
                    foreach (LayoutControlGroup page in tabs.TabPages.OfType<LayoutControlGroup>().Where(p => p.Shown))
                    {
                        var header = Decoration<Button>(page, used);
                        header.Text = page.Text;
                        header.FlatStyle = FlatStyle.Flat;
                        header.BackColor = page == tabs.SelectedTabPage ? SystemColors.Window : SystemColors.Control;
                        header.Width = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
                        header.Bounds = new Rectangle(x, bounds.Y, header.Width, TabHeader - 2);
                        header.Tag = tabs;
                        x += header.Width + 2;
                    }
                    foreach (var button in tabs.CustomHeaderButtons.Where(b => b.Visible))
                    {
                        var header = Decoration<Button>(button, used);
                        header.Text = button.Caption;
                        header.Width = TextRenderer.MeasureText(button.Caption ?? "", Font).Width + 12;
                        header.Bounds = new Rectangle(x + 8, bounds.Y, header.Width, TabHeader - 2);
                        header.Tag = tabs;
                        x += header.Width + 10;
                    }
                    var pageBounds = new Rectangle(bounds.X, bounds.Y + TabHeader, bounds.Width, Math.Max(0, bounds.Height - TabHeader));
                    var taken = 0;
                    foreach (LayoutControlGroup page in tabs.TabPages.OfType<LayoutControlGroup>())
                    {
                        var h = Place(page, new Rectangle(pageBounds.X, pageBounds.Y, pageBounds.Width, page.Size.Height), page == tabs.SelectedTabPage, used);
                        taken = Math.Max(taken, h);
                    }
                    return Math.Max(bounds.Height, taken + TabHeader);
                case LayoutControlItem layoutItem:
                    var controlBounds = bounds;
                    if (HasCaption(layoutItem))
                    {
                        var caption = Decoration<Label>(layoutItem, used);
                        caption.Text = layoutItem.Text;
                        caption.AutoSize = false;
                        caption.TextAlign = ContentAlignment.MiddleLeft;
                        if (layoutItem.TextLocation == DevExpress.Utils.Locations.Top)
                        {
                            caption.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, 16);
                            controlBounds = new Rectangle(bounds.X, bounds.Y + 16, bounds.Width, Math.Max(10, bounds.Height - 16));
                        }
                        else
                        {
                            var width = CaptionWidth(layoutItem, bounds.Width);
                            caption.Bounds = new Rectangle(bounds.X, bounds.Y, width, Math.Min(bounds.Height, 22));
                            controlBounds = new Rectangle(bounds.X + width + Gap, bounds.Y, Math.Max(10, bounds.Width - width - Gap), bounds.Height);
                        }
                    }
                    if (layoutItem.Control != null)
                    {
                        if (GrowsWithText(layoutItem.Control))
                        {
                            var needed = TextRenderer.MeasureText(layoutItem.Control.Text ?? "", layoutItem.Control.Font, new Size(controlBounds.Width, int.MaxValue), TextFormatFlags.WordBreak).Height + 4;
                            if (needed > controlBounds.Height) { bounds.Height += needed - controlBounds.Height; controlBounds.Height = needed; labelsGrown++; }
                        }
                        if (layoutItem.Control.Parent != this) Controls.Add(layoutItem.Control);
                        layoutItem.Control.Bounds = controlBounds;
                        layoutItem.Control.Visible = true;
                        used.Add(layoutItem.Control);
                    }
                    return bounds.Height;
            }
            return bounds.Height;
        }

        static bool HasCaption(LayoutControlItem item) => item.TextVisible && !string.IsNullOrEmpty(item.Text) && !(item is EmptySpaceItem);

        /// <summary>Captions left of their controls that a group aligns (the same designed width) share the width of the
        /// longest, at least the designed one, as DevExpress widens the caption area. The designed width gives way where
        /// it would leave the control less than MinControl, as DevExpress widens such an item for its caption and control.</summary>
        int CaptionWidth(LayoutControlItem item, int itemWidth)
        {
            var aligned = item.TextSize.Width > 0 && item.Parent is LayoutControlGroup group
                ? group.Items.OfType<LayoutControlItem>().Where(i => i.Shown && HasCaption(i) && i.TextLocation != DevExpress.Utils.Locations.Top && i.TextSize.Width == item.TextSize.Width)
                : new[] { item };
            return Math.Max(Math.Min(item.TextSize.Width, itemWidth - Gap - MinControl), aligned.Max(i => TextRenderer.MeasureText(i.Text, Font).Width + 4));
        }

        int PlaceChildren(IEnumerable<BaseLayoutItem> items, Rectangle client, bool flow, HashSet<Control> used)
        {
            int bottom = 0, flowX = 0, flowY = 0, rowHeight = 0;
            // Designer-placed items that grew with a label's text push down the items below them, as in DevExpress;
            // where every item is designer-placed they are placed top to bottom, whatever the order of the list.
            var grown = new List<Tuple<Rectangle, int>>();
            var list = items.ToList();
            if (!flow && list.All(c => !c.Size.IsEmpty)) list = list.OrderBy(c => c.Location.Y).ToList();
            // A button is at least as wide as its caption; the item left of it in its row gives up the room, as in DevExpress.
            var widened = list.OfType<LayoutControlItem>().Where(i => i.Control is Button && !i.Size.IsEmpty && !flow)
                .Select(i => Tuple.Create(i, TextRenderer.MeasureText(i.Control.Text ?? "", i.Control.Font).Width + 12 - X(i.Size.Width)))
                .Where(w => w.Item2 > 0 && list.Any(c => LeftNeighbour(c, w.Item1))).ToList();
            foreach (var child in list)
            {
                Rectangle b, designed = Rectangle.Empty;
                var size = child.Size;
                if (size.IsEmpty || flow)
                {
                    var preferred = child is LayoutControlItem li && li.Control != null ? li.Control.Height : 24;
                    if (child is LayoutControlItem lc && lc.SizeConstraintsType == SizeConstraintsType.Custom && lc.MaxSize.Height > 0)
                        preferred = Math.Min(preferred, lc.MaxSize.Height);
                    // In Flow mode each item is at most 300 wide and as tall as its control,
                    // whatever its Size. DevExpress flows items at their own sizes.
                    size = new Size(flow ? Math.Min(client.Width, 300) : client.Width, child.IsGroup || child is TabbedControlGroup ? 0 : Math.Max(preferred, 20));
                    if (flow)
                    {
                        if (flowX > 0 && flowX + size.Width > client.Width) { flowX = 0; flowY += rowHeight + Gap; rowHeight = 0; }
                        b = new Rectangle(client.X + flowX, client.Y + flowY, size.Width, size.Height);
                        flowX += size.Width + Gap;
                    }
                    else b = new Rectangle(client.X, client.Y + bottom, size.Width, size.Height);
                }
                else
                {
                    designed = new Rectangle(client.X + X(child.Location.X), client.Y + child.Location.Y, X(size.Width), size.Height);
                    foreach (var w in widened)
                        if (w.Item1 == child) { designed.X -= w.Item2; designed.Width += w.Item2; }
                        else if (LeftNeighbour(child, w.Item1)) designed.Width -= w.Item2;
                    b = designed;
                    b.Y += grown.Where(g => g.Item1.Bottom <= designed.Top && g.Item1.Left < designed.Right && designed.Left < g.Item1.Right).Sum(g => g.Item2);
                }
                var before = labelsGrown;
                var h = Place(child, b, true, used);
                if (!designed.IsEmpty && labelsGrown > before && h > b.Height) grown.Add(Tuple.Create(designed, h - b.Height));
                if (flow) rowHeight = Math.Max(rowHeight, h);
                if (child.Shown) bottom = Math.Max(bottom, b.Y - client.Y + h + (child.Size.IsEmpty && !flow ? Gap : 0));
            }
            return flow ? flowY + rowHeight : bottom;
        }

        static bool LeftNeighbour(BaseLayoutItem item, BaseLayoutItem of) =>
            item.Location.Y == of.Location.Y && item.Location.X + item.Size.Width == of.Location.X;

        void PlaceHeaderButtons(LayoutControlGroup group, GroupFrame frame, HashSet<Control> used)
        {
            var right = frame.Right - Border;
            foreach (var button in group.CustomHeaderButtons.OfType<BaseButton>().Where(b => b.Properties.Visible).Reverse())
            {
                var b = Decoration<Button>(button, used);
                // On its frame, not beside it, a header button stays above the frame after every layout pass.
                b.Parent = frame;
                b.Text = button.Properties.Caption;
                b.FlatStyle = FlatStyle.Flat;
                b.Width = TextRenderer.MeasureText(b.Text ?? "", Font).Width + 12;
                button.Bounds = new Rectangle(right - b.Width, frame.Top, b.Width, Header);
                b.Bounds = new Rectangle(button.Bounds.X - frame.Left, 0, b.Width, Header);
                b.Tag = group;
                right -= b.Width + 2;
            }
        }

        T Decoration<T>(object key, HashSet<Control> used) where T : Control, new()
        {
            var k = key as BaseLayoutItem ?? new ButtonKey(key);
            if (!decorations.TryGetValue(k, out var control) || control.IsDisposed)
            {
                decorations[k] = control = new T();
                if (control is Button button) button.Click += (s, e) => DecorationClick(key);
                Controls.Add(control);
            }
            control.Visible = true;
            used.Add(control);
            return (T)control;
        }

        void DecorationClick(object key)
        {
            if (key is LayoutControlGroup page && page.Parent is TabbedControlGroup tabs) tabs.SelectedTabPage = page;
            else if (key is BaseButton button) ((LayoutControlGroup)decorations[new ButtonKey(button)].Tag).RaiseButtonClick(button);
            else if (key is XtraTab.Buttons.CustomHeaderButton tabButton) ((TabbedControlGroup)decorations[new ButtonKey(tabButton)].Tag).RaiseHeaderButtonClick(tabButton);
        }

        /// <summary>Header buttons are keyed in the decoration table through this wrapper.</summary>
        class ButtonKey : BaseLayoutItem
        {
            readonly object button;
            public ButtonKey(object button) { this.button = button; }
            public override bool Equals(object obj) => obj is ButtonKey k && k.button == button;
            public override int GetHashCode() => button.GetHashCode();
        }

        class GroupFrame : Control
        {
            public LayoutControlGroup Group;
            public GroupFrame() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, Header);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
                if (Group.TextVisible) TextRenderer.DrawText(e.Graphics, Group.Text, new Font(Font, FontStyle.Bold), new Point(4, 4), SystemColors.ControlText);
                if (Group.ExpandButtonVisible) TextRenderer.DrawText(e.Graphics, Group.Expanded ? "-" : "+", new Font(Font, FontStyle.Bold), new Point(Width - 16, 4), SystemColors.ControlText);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (Group.ExpandButtonVisible && e.Y < Header && e.X > Width - 24) Group.Expanded = !Group.Expanded;
            }
        }
    }
}
