// Stand-in for DevExpress (DevExpress.XtraEditors.Controls), written from this program's calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>An item of a checked drop-down; Description is what the list shows.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        /// <summary>
        /// In this stub the enabled flag and the tag are dropped; in DevExpress they set the item's
        /// Enabled and Tag.
        /// </summary>
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description) { }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// In this stub the width, format, visibility, alignment and sort arguments are ignored;
        /// DevExpress keeps them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, Utils.FormatType formatType, string formatString, bool visible,
            Utils.HorzAlignment alignment, Data.ColumnSortOrder sortOrder, Utils.DefaultBoolean allowSort) : this(fieldName, caption) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureEditMaskType { Default, Circle }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum CheckStyles { Standard, UserDefined }
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum CheckBoxStyle { Default }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum SearchMode { OnlyInPopup, AutoComplete }
    public enum ResizeMode { Default, FrameResize }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButtonImageOptions
    {
        public int ImageIndex { get; set; }
        public object ImageList { get; set; }
        public ImageLocation Location { get; set; }
    }
}
