// Stand-in for DevExpress (DevExpress.XtraEditors), written from this program's calls: each editor is a
// thin host of the matching WinForms control; EditValue and EditValueChanged behave as the program expects.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController { }

    public abstract class BaseEdit : Control
    {
        object editValue;
        protected bool Updating;

        protected BaseEdit(Control inner)
        {
            Inner = inner;
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(150, 20);
            inner.KeyPress += (s, e) => { OnKeyPress(e); PropertiesBase.RaiseKeyPress(this, e); };
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.Validating += (s, e) => { OnValidating(e); PropertiesBase.RaiseValidating(this, e); };
            inner.Validated += (s, e) => OnValidated(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        protected Control Inner { get; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Inner.Size = ClientSize; }
        internal abstract RepositoryItem PropertiesBase { get; }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Updating = true;
                try { ShowValue(value); } finally { Updating = false; }
                OnEditValueChanged();
            }
        }

        /// <summary>Shows the value in the hosted control.</summary>
        protected abstract void ShowValue(object value);

        /// <summary>Takes a value the user entered.</summary>
        protected void UserValue(object value)
        {
            if (Updating || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RefreshEditValue() { Updating = true; try { ShowValue(editValue); } finally { Updating = false; } }

        /// <summary>Validates as leaving the editor does (an in-place editor that closes at once).</summary>
        internal void RaiseValidating()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            PropertiesBase.RaiseValidating(this, e);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox()) { }

        protected TextEdit(Control inner) : base(inner)
        {
            inner.TextChanged += (s, e) => TakeText();
        }

        protected virtual void TakeText() => UserValue(Inner.Text);

        RepositoryItemTextEdit properties;
        public RepositoryItemTextEdit Properties => properties ?? (properties = CreateProperties());
        /// <summary>An in-place editor of a grid column shares the column's repository item.</summary>
        internal TextEdit Use(RepositoryItemTextEdit item) { properties = item; return this; }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        internal override RepositoryItem PropertiesBase => Properties;

        public override string Text { get => Inner.Text; set => EditValue = value; }
        protected override void ShowValue(object value) => Inner.Text = Convert.ToString(value);
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }) { Height = 60; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (Properties.Appearance.Font != null) Inner.Font = Properties.Appearance.Font;
            base.OnLayout(levent);
        }
    }

    /// <summary>A date box; empty text means no date (EditValue null).</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// In this stub the date is only typed into a plain text box, while the DevExpress DateEdit
        /// also offers a calendar drop-down.
        /// </summary>
        public DateEdit() : base(new TextBox())
        {
            Inner.Leave += (s, e) => { if (EditValue is DateTime d) ShowValue(d); };
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is string s ? (DateTime.TryParse(s, out var d) ? d : (object)null) : value;
        }

        /// <summary>As in DevExpress, DateTime.MinValue is the null date and shows empty.</summary>
        protected override void ShowValue(object value) => Inner.Text = value is DateTime d && d != DateTime.MinValue ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g") : "";

        protected override void TakeText()
        {
            if (string.IsNullOrWhiteSpace(Inner.Text)) UserValue(null);
            else if (DateTime.TryParse(Inner.Text, out var d)) UserValue(d);
        }
    }

    /// <summary>
    /// In this stub it is a plain text box, while the DevExpress CalcEdit opens a calculator
    /// drop-down.
    /// </summary>
    public class CalcEdit : TextEdit
    {
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemCalcEdit();
    }

    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown spin;
        readonly RepositoryItem properties = new RepositoryItem();

        public SpinEdit() : base(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 })
        {
            spin = (NumericUpDown)Inner;
            EditValue = 0m;
            spin.ValueChanged += (s, e) => UserValue(spin.Value);
        }

        internal override RepositoryItem PropertiesBase => properties;
        public decimal Value { get => Convert.ToDecimal(EditValue ?? 0m); set => EditValue = value; }
        protected override void ShowValue(object value) => spin.Value = Convert.ToDecimal(value ?? 0m);
    }

    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo;
        readonly RepositoryItemComboBox properties;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        internal ComboBoxEdit(RepositoryItemComboBox item) : base(new ComboBox())
        {
            properties = item;
            properties = item;
            combo = (ComboBox)Inner;
            combo.DropDown += (s, e) => { combo.Items.Clear(); combo.Items.AddRange(properties.Items.ToArray()); };
            combo.TextChanged += (s, e) => UserValue(combo.Text);
            combo.SelectedIndexChanged += (s, e) => UserValue(combo.Text);
        }

        public RepositoryItemComboBox Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;
        public override string Text { get => combo.Text; set => EditValue = value; }
        public int SelectedIndex { get => properties.Items.IndexOf(EditValue); set => EditValue = value >= 0 ? Convert.ToString(properties.Items[value]) : null; }
        protected override void ShowValue(object value) => combo.Text = Convert.ToString(value);
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        readonly RepositoryItemCheckEdit properties;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }

        internal CheckEdit(RepositoryItemCheckEdit item) : base(new CheckBox())
        {
            properties = item;
            box = (CheckBox)Inner;
            EditValue = false;
            box.CheckedChanged += (s, e) => UserValue(box.Checked);
        }

        public RepositoryItemCheckEdit Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;
        public event EventHandler CheckedChanged;
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        /// <summary>
        /// In this stub an indeterminate state is stored as Checked, while the DevExpress CheckEdit
        /// can keep a third, grayed state when its properties allow it.
        /// </summary>
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }

        protected override void ShowValue(object value) => box.Checked = value is bool b && b;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseCheckedChanged(this);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (box != null) box.Text = properties.Caption ?? "";
            base.OnLayout(levent);
        }
    }

    /// <summary>A drop-down of checkable items; EditValue is the checked values joined with ", ".</summary>
    public class CheckedComboBoxEdit : BaseEdit
    {
        readonly RepositoryItemCheckedComboBoxEdit properties = new RepositoryItemCheckedComboBoxEdit();
        readonly TextBox text;

        public CheckedComboBoxEdit() : base(new TextBox { ReadOnly = true })
        {
            text = (TextBox)Inner;
            text.Click += (s, e) => ShowPopup();
        }

        public RepositoryItemCheckedComboBoxEdit Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;

        System.Collections.Generic.List<CheckedListBoxItem> Items()
        {
            if (properties.DataSource != null && properties.Items.Count == 0)
                foreach (var row in properties.Rows)
                    properties.Items.Add(new CheckedListBoxItem(properties.KeyOf(row)) { Description = properties.TextOf(row) });
            return properties.Items;
        }

        void ShowPopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, Height = 150, Width = Math.Max(Width, 150) };
            foreach (var item in Items()) list.Items.Add(item, properties.Items.Checked.Contains(item));
            var popup = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size });
            popup.Closed += (s, e) =>
            {
                properties.Items.Checked.Clear();
                foreach (CheckedListBoxItem item in list.CheckedItems) properties.Items.Checked.Add(item);
                UserValue(string.Join(", ", properties.Items.Where(properties.Items.Checked.Contains).Select(i => i.Value ?? i.Description)));
                ShowValue(EditValue);
            };
            popup.Show(this, new Point(0, Height));
        }

        protected override void ShowValue(object value)
        {
            var parts = Convert.ToString(value).Split(',').Select(p => p.Trim()).ToList();
            properties.Items.Checked.Clear();
            foreach (var item in Items().Where(i => parts.Contains(Convert.ToString(i.Value ?? i.Description))))
                properties.Items.Checked.Add(item);
            text.Text = Text;
        }

        /// <summary>The checked items as shown.</summary>
        public override string Text { get => string.Join(", ", properties.Items.Where(properties.Items.Checked.Contains)); set { } }

        protected override void OnLayout(LayoutEventArgs levent) { if (text != null) text.Text = Text; base.OnLayout(levent); }
    }

    /// <summary>A drop-down over Properties.DataSource; EditValue is the picked row's ValueMember (or KeyMember).</summary>
    public class LookUpEditBase : BaseEdit
    {
        readonly ComboBox combo;

        protected LookUpEditBase() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            combo = (ComboBox)Inner;
            combo.DropDown += (s, e) => Fill();
            combo.Enter += (s, e) => Fill();
            ListProperties.DataSourceChanged += Fill;
            combo.SelectionChangeCommitted += (s, e) => UserValue(combo.SelectedItem is Row r ? ListProperties.KeyOf(r.Data) : null);
        }

        class Row
        {
            public object Data; public string Text;
            public override string ToString() => Text;
        }

        internal RepositoryItemListEdit ListProperties => (RepositoryItemListEdit)PropertiesBase;
        internal override RepositoryItem PropertiesBase => null;

        /// <summary>Offers the data source's rows; rebuilt only when they or their texts changed, so an open list stays open.</summary>
        void Fill()
        {
            var rows = ListProperties.Rows.ToList();
            var items = combo.Items.Cast<Row>().ToList();
            if (rows.SequenceEqual(items.Select(r => r.Data)) && items.All(r => r.Text == ListProperties.TextOf(r.Data))) return;
            combo.Items.Clear();
            foreach (var row in rows) combo.Items.Add(new Row { Data = row, Text = ListProperties.TextOf(row) });
            ShowValue(EditValue);
        }

        protected override void ShowValue(object value)
        {
            var row = ListProperties.GetDataSourceRowByKeyValue(value);
            var item = combo.Items.Cast<Row>().FirstOrDefault(r => r.Data == row);
            if (item == null && row != null) combo.Items.Add(item = new Row { Data = row, Text = ListProperties.TextOf(row) });
            combo.SelectedItem = item;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        /// <summary>
        /// In this stub it is the same drop-down list as LookUpEdit with no search box, while the
        /// DevExpress SearchLookUpEdit opens a grid popup that can be searched.
        /// </summary>
        readonly RepositoryItemSearchLookUpEdit properties = new RepositoryItemSearchLookUpEdit();
        public RepositoryItemSearchLookUpEdit Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture;
        readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle })
        {
            picture = (PictureBox)Inner;
            var menu = new ContextMenuStrip();
            // In this stub the context menu offers only loading and clearing a picture, while the
            // DevExpress PictureEdit menu also has commands such as cut, copy and paste.
            menu.Items.Add("Laden…", null, (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Bilder|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) UserShow(Image.FromFile(dialog.FileName));
            });
            menu.Items.Add("Löschen", null, (s, e) => UserShow(null));
            picture.ContextMenuStrip = menu;
        }

        void UserShow(Image image) { picture.Image = image; UserValue(image); }
        public RepositoryItemPictureEdit Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        protected override void ShowValue(object value) => picture.Image = value as Image;
    }

    /// <summary>Radio buttons from Properties.Items; EditValue is the Value of the selected item.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        readonly FlowLayoutPanel panel;

        public RadioGroup() : base(new FlowLayoutPanel()) { panel = (FlowLayoutPanel)Inner; }

        public RepositoryItemRadioGroup Properties => properties;
        internal override RepositoryItem PropertiesBase => properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => properties.Items.FindIndex(i => Equals(i.Value, EditValue));
            set => EditValue = value >= 0 && value < properties.Items.Count ? properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// In this stub the buttons are built only when the control is created, so items added to
        /// Properties.Items later never appear; DevExpress redraws the group from its items.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            panel.Controls.Clear();
            foreach (var item in properties.Items)
            {
                var button = new RadioButton { Text = item.Description, AutoSize = true, Checked = Equals(item.Value, EditValue), Tag = item };
                button.CheckedChanged += (s, e) => { if (button.Checked) UserValue(item.Value); };
                panel.Controls.Add(button);
            }
        }

        protected override void ShowValue(object value)
        {
            foreach (RadioButton b in panel.Controls) b.Checked = Equals(((RadioGroupItem)b.Tag).Value, value);
        }
    }

    /// <summary>Stars; a click sets the rating.</summary>
    public class RatingControl : BaseEdit
    {
        readonly RepositoryItem properties = new RepositoryItem();
        readonly Label stars;

        /// <summary>
        /// In this stub there are always five stars, each 16 pixels wide for the click position,
        /// while the DevExpress RatingControl takes its star count from its properties.
        /// </summary>
        public RatingControl() : base(new Label { Font = new Font(FontFamily.GenericSansSerif, 12f) })
        {
            stars = (Label)Inner;
            EditValue = 0m;
            stars.MouseClick += (s, e) => { var r = Math.Min(5, e.X / 16 + 1); UserValue((decimal)r); ShowValue(r); };
        }

        internal override RepositoryItem PropertiesBase => properties;
        public decimal Rating { get => Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override void ShowValue(object value)
        {
            var n = (int)Convert.ToDecimal(value ?? 0m, CultureInfo.InvariantCulture);
            stars.Text = new string('★', Math.Max(0, Math.Min(n, 5))) + new string('☆', Math.Max(0, 5 - n));
        }
    }
}
