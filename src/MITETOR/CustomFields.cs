/*
 * Builds a group of editors for the dynamic fields of a project base template and saves each edit
 * back to that field's record. LoadData clears the groups from the previous load. For each field
 * it then creates an editor chosen by the field's value type, puts the field's ID in the editor's
 * Tag, fills the editor from the stored text and hooks a change handler. Each handler finds the
 * field again by comparing Tag and ID as strings, stores the editor's value as text and saves the
 * field. The loadEvent flag, set while LoadData runs, stops the handlers from saving the values
 * being filled in.
 */
using K3Daten;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using System;
using System.Windows.Forms;

namespace MITETOR
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public partial class CustomFields : XtraUserControl
    {
        /// <summary>
        /// The template whose ProjectsDynamicFields supply both the editors built in LoadData and
        /// the records every handler looks up and saves.
        /// </summary>
        private ProjectBaseTemplate baseTemplate;
        private Guid baseTemplateGuid;
        /// <summary>
        /// Caption of the single group LoadData creates; it is passed through TranslateSingleText
        /// before use.
        /// </summary>
        static string TLS_erweiterteDaten  = "Erweiterte Daten";
        /// <summary>
        /// Always reports AfterInitialization, whatever the state of the control.
        /// </summary>
        protected FormShowMode ShowMode
        {
            get { return FormShowMode.AfterInitialization; }
        }
        /// <summary>
        /// True while LoadData builds the editors, so that filling them in with stored values does
        /// not write those values back; only ComboBox_EditValueChanged still assigns a value while
        /// this is set, and even that one stops before any save.
        /// </summary>
        bool loadEvent = true;

        /// <summary>
        /// Localization runs after InitializeComponent, so the designer-created layout control
        /// already exists when it is applied.
        /// </summary>
        public CustomFields()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }
        public Guid BaseTemplateGuid { get => baseTemplateGuid; set => baseTemplateGuid = value; }
        public K3Daten.ProjectBaseTemplate BaseTemplate { get => baseTemplate; set => baseTemplate = value; }
  
        /// <summary>
        /// Rebuilds the editors from scratch each call; BaseTemplate must be assigned before
        /// calling it with a non-empty BaseTemplateGuid, since its field list is read directly.
        /// </summary>
        public void LoadData()
        {
            loadEvent = true;
            // Every return path below ends with EndUpdate, keeping it balanced with this
            // BeginUpdate.
            layoutControl1.BeginUpdate();
            var groupsToRemove = new List<LayoutControlGroup>();
            var itemToRemove = new List<LayoutControlItem>();

            // Groups and their items are collected into lists first, because removing them while
            // the Items query is being enumerated would change the collection under the loop.
            foreach (LayoutControlGroup groupToRemove in layoutControl1.Items.Where(x => x.IsGroup))
            {
                groupsToRemove.Add(groupToRemove);
                foreach (var item in groupToRemove.Items.Where(x => !x.IsGroup))
                    itemToRemove.Add(item as LayoutControlItem);
            }

            foreach (var group in groupsToRemove)
            {
                // Every collected item is tried against each group; an exception from disposing or
                // removing is swallowed, so the remaining items and groups are still cleared.
                foreach (var item in itemToRemove)
                {
                    try
                    {
                        item.Control.Dispose();
                        group.Remove(item);
                    }
                    catch
                    {

                    }
                  
                }
                try
                {
                    layoutControl1.Remove(group, true);
                    
                }
                catch (Exception)
                {
                }
            }

            // With neither a GUID nor a template, the control stays empty after clearing, and
            // loadEvent is left true.
            if (BaseTemplateGuid == Guid.Empty && BaseTemplate == null)
            {
                layoutControl1.Refresh();
                layoutControl1.EndUpdate();
                layoutControl1.Update();
                return;
            }

            LayoutControlGroup newGroup = layoutControl1.AddGroup(TLS_erweiterteDaten.TranslateSingleText());
            newGroup.GroupBordersVisible = true;

            // Every field is reloaded before any editor reads its Value, so the editors show the
            // values as Reload leaves them.
            foreach (tblDynamicFieldsForProjects field_ in BaseTemplate.ProjectsDynamicFields)
                field_.Reload();

            foreach (tblDynamicFieldsForProjects field_ in BaseTemplate.ProjectsDynamicFields)
            {
                // A value type not matched below gets no editor. In every other case the Tag holds
                // the field ID, which is the only link the handlers use to find the field again.
                switch (field_.valueType)
                {
                    case CustomDataExtensions.datatypes.data:
                        DateEdit dateEdit = new DateEdit() { Name = field_.Description, Tag = field_.ID };
                        dateEdit.EditValueChanged += DateEdit_EditValueChanged;
                        dateEdit.KeyPress += DateEdit_KeyPress;
                        newGroup.AddItem(field_.Description.TranslateSingleText(), dateEdit);
                        // Read in the day.month.year form the handlers store, else in the culture's
                        // form. If neither parses, time is left at DateTime.MinValue and the editor
                        // shows that date.
                        if (!string.IsNullOrEmpty(field_.Value))
                        {
                            DateTime time = DateTime.MinValue;
                            if (!DateTime.TryParseExact(field_.Value, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                                DateTime.TryParse(field_.Value, out time);
                            dateEdit.DateTime = time;
                        }
                        break;
                    case CustomDataExtensions.datatypes.mehrfachliste:
                        // Items are checked by the same substring test on the stored value as in
                        // the list case below. The value read here is the control Text that
                        // CheckedComboBox_EditValueChanged stores.
                        CheckedComboBoxEdit _comboEdit_Multi_List = new CheckedComboBoxEdit() { Name = field_.Description, Tag = field_.ID };
                        foreach (string item_ in field_.getListValues)
                        {
                            _comboEdit_Multi_List.Properties.Items.Add(item_, (field_.Value ?? "").Contains(item_));
                        }
                        _comboEdit_Multi_List.EditValueChanged += CheckedComboBox_EditValueChanged;
                        newGroup.AddItem(field_.Description.TranslateSingleText(), _comboEdit_Multi_List);
                        break;
                    case CustomDataExtensions.datatypes.liste:
                        if (field_.isMutliSelectable)
                        {
                            CheckedComboBoxEdit _comboEdit_Multi = new CheckedComboBoxEdit();
                            foreach (string item_ in field_.getListValues)
                            {
                                CheckedListBoxItem listItem = new CheckedListBoxItem();
                                listItem.Description = item_;
                                // A substring test on the stored value, so an item also appears
                                // checked when its text occurs inside another stored item, e.g.
                                // "A" inside "AB".
                                if ((field_.Value ?? "").Contains(item_))
                                    _comboEdit_Multi.Properties.Items.Add(listItem, true);
                                else
                                    _comboEdit_Multi.Properties.Items.Add(listItem, false);
                            }

                            _comboEdit_Multi.Name = field_.Description;
                            _comboEdit_Multi.Tag = field_.ID;
                            _comboEdit_Multi.EditValueChanged += CheckedComboBox_EditValueChanged;
                            newGroup.AddItem(field_.Description.TranslateSingleText(), _comboEdit_Multi);
                        }
                        else
                        {
                            // EditValueChanged is hooked and Tag is set before Text is assigned,
                            // so filling in the stored value fires ComboBox_EditValueChanged. That
                            // handler can find the field by its Tag, and it returns before saving
                            // because loadEvent is still true.
                            ComboBoxEdit comboBoxEdit = new ComboBoxEdit();
                            comboBoxEdit.EditValueChanged += ComboBox_EditValueChanged;
                            comboBoxEdit.Properties.Items.AddRange(field_.getListValues);
                            comboBoxEdit.Name = field_.Description;
                            comboBoxEdit.Tag = field_.ID;

                            if (!string.IsNullOrEmpty(field_.Value))
                                comboBoxEdit.Text = field_.Value;

                            newGroup.AddItem(field_.Description.TranslateSingleText(), comboBoxEdit);
                        }

                        break;
                    case CustomDataExtensions.datatypes.number:
                        SpinEdit spinEdit = new SpinEdit() { Name = field_.Description, Tag = field_.ID };
                        // Parsed with the current culture, the same culture
                        // SpinEdit_EditValueChanged uses to write the value. If parsing fails, the
                        // editor keeps its default value.
                        if (decimal.TryParse(field_.Value, out decimal number))
                            spinEdit.Value = number;
                        spinEdit.EditValueChanged += SpinEdit_EditValueChanged;
                        newGroup.AddItem(field_.Description.TranslateSingleText(), spinEdit);
                        break;
                    case CustomDataExtensions.datatypes.sternchen:
                        // Convert.ToInt32 throws on a stored text that is not a number.
                        RatingControl ratingControl = new RatingControl() { Name = field_.Description, Rating = Convert.ToInt32(field_.Value), Tag = field_.ID };
                        ratingControl.EditValueChanged += RatingControl_EditValueChanged;
                        newGroup.AddItem(field_.Description, ratingControl);
                        break;
                    case CustomDataExtensions.datatypes.label:
                        // A memo edit is saved on Validated, that is after the user leaves it, not
                        // on every keystroke.
                        var _label = new MemoEdit();
                        _label.Name = field_.Description;
                        _label.Tag = field_.ID;
                        _label.Validated += MemoEdit_Validated;
                        if (!string.IsNullOrEmpty(field_.Value))
                            _label.Text = field_.Value;

                        var labelItem = newGroup.AddItem();
                        labelItem.SizeConstraintsType = SizeConstraintsType.Custom;
                        // Caps the item's height at 30 pixels, so a long text does not stretch the
                        // group.
                        labelItem.MaxSize = new System.Drawing.Size(0, 30);

                        labelItem.Control = _label;
                        labelItem.Text = field_.Description.TranslateSingleText();
                        break;
                    case CustomDataExtensions.datatypes.boolean:
                    // Both types share a plain check box and save the same "True"/"False" text.
                    case CustomDataExtensions.datatypes.mahnung:
                        CheckEdit checkEdit = new CheckEdit() { Name = field_.Description, Tag = field_.ID };
                        checkEdit.CheckedChanged += CheckEdit_CheckedChanged;
                        newGroup.AddItem(field_.Description.TranslateSingleText(), checkEdit);

                        if (!string.IsNullOrEmpty(field_.Value))
                        {
                            // Any stored text containing "true", in any case, checks the box, so
                            // the "True" that CheckEdit_CheckedChanged stores loads as checked.
                            if (field_.Value.ToLowerInvariant().Contains("true"))
                                checkEdit.Checked = true;
                            else
                                checkEdit.Checked = false;
                        }
                        break;

                    default:
                        break;
                }
            }
            // The group is sized to its items first, then switched to flow layout, so editors wrap
            // across the available width.
            newGroup.BestFit();
            newGroup.LayoutMode = LayoutMode.Flow;

            layoutControl1.Refresh();
            layoutControl1.EndUpdate();
            layoutControl1.Update();

            // From here on the handlers save user changes.
            loadEvent = false;
        }

        /// <summary>
        /// Enter commits the date immediately and saves the project reference as well, in the same
        /// way as DateEdit_EditValueChanged. This handler does not check loadEvent, so it acts only
        /// on key presses.
        /// </summary>
        private void DateEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                var _dateEdit = sender as DateEdit;

                // Tag and ID are compared as strings and the first match is taken. A field no
                // longer in the template yields null, and the handler returns without saving.
                var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _dateEdit.Tag.ToString()).FirstOrDefault();
                if (_customField == null)
                    return;

                // A fixed day.month.year format, e.g. 5 March 2024 is stored as "05.03.2024"; the
                // loader reads it back in the same format.
                _customField.Value = _dateEdit.DateTime.ToString("dd.MM.yyyy");
                _customField.ProjectsReference.Save();
                _customField.Save();
            }
        }

        /// <summary>
        /// Skipped during loading, although setting Text alone does not raise Validated.
        /// </summary>
        private void MemoEdit_Validated(object sender, EventArgs e)
        {
            if (loadEvent) return;
            var _memoEdit = sender as MemoEdit;

            var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _memoEdit.Tag.ToString()).FirstOrDefault();
            if (_customField == null)
                return;

            _customField.Value = _memoEdit.Text;

            _customField.Save();
        }

        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEvent) return;

            var _checkEdit = sender as CheckEdit;

            var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _checkEdit.Tag.ToString()).FirstOrDefault();
            if (_customField == null)
                return;

            // Boolean.ToString writes "True" or "False", which the loader recognises
            // case-insensitively by the substring "true".
            _customField.Value = _checkEdit.Checked.ToString();

            _customField.Save();
        }

        private void SpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent) return;

            var _spinEdit = sender as SpinEdit;

            var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _spinEdit.Tag.ToString()).FirstOrDefault();
            if (_customField == null)
                return;

            // Decimal text in the current culture, for example 3.5 becomes "3,5" under a German
            // culture, matching the parse in LoadData.
            _customField.Value = _spinEdit.Value.ToString();

            _customField.Save();
        }

        private void CheckedComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent) return;

            var _checkedComboBoxEdit = sender as CheckedComboBoxEdit;

            var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _checkedComboBoxEdit.Tag.ToString()).FirstOrDefault();
            if (_customField == null)
                return;

            // The control Text lists the checked items; LoadData checks each item again by
            // substring search in this text.
            _customField.Value = _checkedComboBoxEdit.Text;

            _customField.Save();
        }

        private void RatingControl_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent) return;

            var _ratingControl = sender as RatingControl;

            var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _ratingControl.Tag.ToString()).FirstOrDefault();
            if (_customField == null)
                return;

            // Stored as integer text, for example "4", which LoadData turns back into a rating
            // with Convert.ToInt32.
            _customField.Value = _ratingControl.Rating.ToString();

            _customField.Save();
        }

        /// <summary>
        /// Unlike the other handlers, this one reloads the field and assigns the selected text even
        /// during loading, and only then stops before saving. Outside loading it also derives the
        /// project's work-in-progress and resolved flags from the field's term lists.
        /// </summary>
        private void ComboBox_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit comboBoxEdit = sender as ComboBoxEdit;

            tblDynamicFieldsForProjects customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == comboBoxEdit.Tag.ToString()).FirstOrDefault();
            if (customField == null)
                return;

            // The editor text that is compared against the term lists below.
            string wert = comboBoxEdit.Text;
            customField.Reload();

            customField.Value = comboBoxEdit.Text;

            if (loadEvent)
                return;

            // Both flags are cleared first, so a value found in neither list leaves the project
            // marked as neither in progress nor resolved.
            customField.ProjectsReference.IsWorkInProgress = false;
            customField.ProjectsReference.IsResolved = false;

            var wipList = HelperClassStreamHelper.convertToList(customField.WorkInProgressTerm);
            var resolveList = HelperClassStreamHelper.convertToList(customField.ResolvedTerm);

            if (wipList.Contains(wert))
            {
                customField.ProjectsReference.IsWorkInProgress = true;
                customField.ProjectsReference.IsResolved = false;
            }

            // The resolved check runs after the work-in-progress check. A value listed in both
            // terms therefore ends with IsResolved true and IsWorkInProgress false.
            if (resolveList.Contains(wert))
            {
                customField.ProjectsReference.IsWorkInProgress = false;
                customField.ProjectsReference.IsResolved = true;
            }

            // The project is saved before the field, so the new flags are stored even though only
            // the field's own value changed.
            customField.ProjectsReference.Save();
            customField.Save();


        }

        /// <summary>
        /// The date is stored as "dd.MM.yyyy" like the Enter handler, and the project reference is
        /// saved alongside the field.
        /// </summary>
        private void DateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent) return;
            var _dateEdit = sender as DateEdit;

            var _customField = BaseTemplate.ProjectsDynamicFields.Where(c => c.ID.ToString() == _dateEdit.Tag.ToString()).FirstOrDefault();
            if (_customField == null)
                return;

            _customField.Value = _dateEdit.DateTime.ToString("dd.MM.yyyy");
            _customField.ProjectsReference.Save();
            _customField.Save();
        }
    }
}
