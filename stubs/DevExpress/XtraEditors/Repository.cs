// Stand-in for DevExpress (DevExpress.XtraEditors.Repository), written from this program's calls:
// the editors' settings objects ("Properties") and the grid's in-place editor definitions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx }
}

namespace DevExpress.XtraEditors.Repository
{
    public class EditorButtonCollection : List<EditorButton> { }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public Mask.MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
    }

    public class MaskSettingsCollection : Dictionary<string, object>
    {
        public void Set(string name, object value) => this[name] = value;
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        public object Tag { get; set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>
        /// In this stub it is only stored and no editor reads it, while in DevExpress it keeps the
        /// user from changing the value.
        /// </summary>
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event CancelEventHandler Validating;
        public event KeyPressEventHandler KeyPress;

        internal void RaiseValidating(object editor, CancelEventArgs e) => Validating?.Invoke(editor, e);
        /// <summary>The in-place editor of a grid cell, sharing this item; null where cells are not edited in place.</summary>
        internal virtual BaseEdit CreateEditor() => null;
        /// <summary>The text a grid cell shows for the value.</summary>
        public virtual string GetDisplayText(object editValue) => Convert.ToString(editValue);
        internal void RaiseKeyPress(object editor, KeyPressEventArgs e) => KeyPress?.Invoke(editor, e);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal override BaseEdit CreateEditor() => new TextEdit().Use(this);
        /// <summary>
        /// In this stub typing is never limited by the mask; only the date display text reads
        /// EditMask, whereas DevExpress restricts input by it.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// In this stub it is never read, so cells show Convert.ToString of the value, while
        /// DevExpress formats display text with FormatString.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool UseReadOnlyAppearance { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() => new DateEdit().Use(this);

        public override string GetDisplayText(object editValue)
        {
            var date = editValue is string s ? (DateTime.TryParse(s, out var d) ? d : (DateTime?)null) : editValue as DateTime?;
            return date == null ? "" : date.Value.ToString(Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d");
        }

        public RepositoryItemDateEdit CalendarTimeProperties => calendarTime ?? (calendarTime = new RepositoryItemDateEdit());
        RepositoryItemDateEdit calendarTime;
        public MaskSettingsCollection MaskSettings { get; } = new MaskSettingsCollection();
    }

    public class RepositoryItemTimeEdit : RepositoryItemDateEdit { }
    public class RepositoryItemImageEdit : RepositoryItemTextEdit { }
    public class RepositoryItemImageComboBox : RepositoryItemTextEdit { }

    public class RepositoryItemCalcEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() => new CalcEdit().Use(this);
        public object EditValueChangedFiringMode { get; set; }
    }

    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(ICollection items) => AddRange(items.Cast<object>());
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() => new ComboBoxEdit(this);
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class CheckEditImageOptions
    {
        public int ImageIndexChecked { get; set; }
        public int ImageIndexUnchecked { get; set; }
        public object Images { get; set; }
    }

    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        internal override BaseEdit CreateEditor() => new CheckEdit(this);
        public string Caption { get; set; }
        public object CheckStyle { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object editor) => CheckedChanged?.Invoke(editor, EventArgs.Empty);
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        internal readonly HashSet<CheckedListBoxItem> Checked = new HashSet<CheckedListBoxItem>();
        public void Add(object item) => Add(item, false);

        public void Add(object item, bool isChecked)
        {
            var entry = item as CheckedListBoxItem ?? new CheckedListBoxItem(item);
            base.Add(entry);
            if (isChecked) Checked.Add(entry);
        }
    }

    /// <summary>Shared by the list editors: rows of a DataSource, shown by DisplayMember, keyed by ValueMember (or KeyMember).</summary>
    public class RepositoryItemListEdit : RepositoryItemTextEdit
    {
        object dataSource;
        /// <summary>A new data source is shown at once, as its rows read now.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; DataSourceChanged?.Invoke(); } }
        internal event Action DataSourceChanged;
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string KeyMember { get; set; }
        /// <summary>
        /// In this stub it is only stored, so an empty lookup shows no text, while DevExpress shows
        /// NullText when the value is null.
        /// </summary>
        public string NullText { get; set; }
        public object PopupResizeMode { get; set; }
        public object SearchMode { get; set; }
        public object TextEditStyle { get; set; }
        /// <summary>
        /// In this stub it is only stored and the drop-down lists display texts alone, while
        /// DevExpress shows these columns in the lookup popup.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        internal IEnumerable<object> Rows => DataSource is IEnumerable e && !(DataSource is string) ? e.Cast<object>().ToList() : Enumerable.Empty<object>();

        internal static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            foreach (var name in member.Split('.'))
            {
                if (row == null) return null;
                row = row.GetType().GetProperty(name)?.GetValue(row);
            }
            return row;
        }

        internal object KeyOf(object row) => Member(row, string.IsNullOrEmpty(ValueMember) ? KeyMember : ValueMember);
        internal string TextOf(object row) => Convert.ToString(Member(row, DisplayMember));
        internal override BaseEdit CreateEditor() => null;
        public override string GetDisplayText(object editValue) => DataSource == null ? base.GetDisplayText(editValue) : TextOf(GetDataSourceRowByKeyValue(editValue));

        /// <summary>The row whose key equals the given key; a row given as key is returned as it is.</summary>
        public object GetDataSourceRowByKeyValue(object key)
        {
            if (key == null) return null;
            var rows = Rows.ToList();
            if (rows.Contains(key)) return key;
            return rows.FirstOrDefault(r => Equals(KeyOf(r), key) || Equals(Convert.ToString(KeyOf(r)), Convert.ToString(key)));
        }

        public object GetRowByKeyValue(object key) => GetDataSourceRowByKeyValue(key);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// In this stub it does nothing; the list editors read DataSource again when dropped down
        /// or entered.
        /// </summary>
        public void RefreshDataSource() { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemListEdit { }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemListEdit
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public object BestFitMode { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemListEdit
    {
        /// <summary>The checked values are one text, "1, 2"; it shows their display texts.</summary>
        public override string GetDisplayText(object editValue) => DataSource == null ? base.GetDisplayText(editValue)
            : string.Join(", ", Convert.ToString(editValue).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => TextOf(GetDataSourceRowByKeyValue(v.Trim()))));

        public bool AllowMultiSelect { get; set; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    public class PictureEditOptionsMask
    {
        public PictureEditMaskType MaskType { get; set; }
        public System.Drawing.Size Size { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// In this stub it is only stored, so pictures are never cropped to a circle as DevExpress
        /// does with this mask.
        /// </summary>
        public PictureEditOptionsMask OptionsMask { get; } = new PictureEditOptionsMask();
        public System.Drawing.Size SvgImageSize { get; set; }
        public object ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
        /// <summary>
        /// In this stub it is only stored and the buttons flow in one panel, while DevExpress
        /// arranges the items in this many columns.
        /// </summary>
        public int Columns { get; set; }
    }

    public class RepositoryItemRichTextEdit : RepositoryItemMemoEdit
    {
        public XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public int MaxHeight { get; set; }
    }

    public class RepositoryItemHypertextLabel : RepositoryItemMemoEdit { }
}
