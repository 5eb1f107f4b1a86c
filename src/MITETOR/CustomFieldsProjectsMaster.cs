/*
 * Builds one editor per dynamic master field of a project and saves each user edit back to that
 * field's entry. LoadData disposes the previous group, then adds a single group and creates an
 * editor for each entry in BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig according to its
 * valueType, seeding it from the stored Value. Every editor carries its entry's ID in Tag, and
 * each change handler finds the matching entry by comparing ID and Tag as strings before saving
 * it. The shared loadEvent flag stops most handlers from writing while LoadData sets editor
 * values. BaseTemplate must be assigned before LoadData runs.
 */
using K3Daten;
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo.DB;

namespace MITETOR
{
    public partial class CustomFieldsProjectsMaster : XtraForm
    {
        /// <summary>
        /// The project whose field entries are shown; every editor and handler reads its entries
        /// through this reference.
        /// </summary>
        private K3Daten.Projects baseTemplate;
        /// <summary>
        /// In the code shown here, only LoadData's emptiness check reads this value.
        /// </summary>
        private Guid baseTemplateGuid;

        /// <summary>
        /// Docked by InitializeComponent with an empty root; LoadData adds and removes the data
        /// group inside it at run time.
        /// </summary>
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Suppresses saving while LoadData fills editors with stored values; true until LoadData
        /// has built the group, so earlier edits are ignored.
        /// </summary>
        private bool loadEvent = true;
        /// <summary>
        /// Localization runs after InitializeComponent, so the designer-created controls already
        /// exist when it is applied.
        /// </summary>
        public CustomFieldsProjectsMaster()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        public Guid BaseTemplateGuid { get => baseTemplateGuid; set => baseTemplateGuid = value; }
        public K3Daten.Projects BaseTemplate { get => baseTemplate; set => baseTemplate = value; }

        /// <summary>
        /// Rebuilds the editors from scratch, so it can be called again after BaseTemplate changes.
        /// Stored values are reloaded first, and editor changes during the rebuild are not saved,
        /// except by the single-choice combo handler, which writes before it checks the flag.
        /// </summary>
        public void LoadData()
        {
            // Set before any editor exists, so values assigned below do not trigger saves through
            // the gated handlers.
            loadEvent = true;

            layoutControl1.BeginUpdate();
            List<DevExpress.XtraLayout.LayoutControlGroup> deleteGroup = new List<LayoutControlGroup>();
            List<LayoutControlItem> deletepieces = new List<LayoutControlItem>();

            // Collects every group with its non-group items first, because changing the layout's
            // item collection while enumerating it would break the loop.
            foreach (LayoutControlGroup groupToInspect in layoutControl1.Items.Where<BaseLayoutItem>(x => x.IsGroup == true))
            {
                deleteGroup.Add(groupToInspect);
                foreach (LayoutControlItem item in groupToInspect.Items.Where<BaseLayoutItem>(x => x.IsGroup == false))
                    deletepieces.Add(item);
            }
            // Each collected item is tried against every group, and each item's control is
            // disposed before the item is removed. Failures, such as an item that belongs to
            // another group, are swallowed so the rebuild continues.
            foreach (LayoutControlGroup group in deleteGroup)
            {
                foreach (LayoutControlItem piece in deletepieces)
                {
                    try
                    {
                        piece.Control.Dispose();
                        group.Remove(piece);
                    }
                    catch { }
                }
                try
                {
                    layoutControl1.Remove(group, true);
                }
                catch (Exception)
                {
                }
            }

            // With neither a Guid nor a template object set, the layout is left empty and
            // loadEvent stays true, so no handler saves anything.
            if (BaseTemplateGuid == Guid.Empty && BaseTemplate == null)
            {
                layoutControl1.Refresh();
                layoutControl1.EndUpdate();
                layoutControl1.Update();
                return;
            }

            // All editors go into this one bordered group, which the next call to LoadData removes
            // again.
            var newGroup = layoutControl1.AddGroup(TLS_erweiterteDaten.TranslateSingleText());
            newGroup.GroupBordersVisible = true;

            // Entries are reloaded before any Value is read, so the editors show the stored state
            // rather than stale in-memory values.
            foreach (var single in BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig)
                single.Reload();


            foreach (var current in BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig)
            {
                // Name receives the description and Tag receives the entry ID for each editor. A
                // valueType with no case below gets no editor.
                switch (current.valueType)
                {
                    case CustomDataExtensions.datatypes.date:
                        {
                            DevExpress.XtraEditors.DateEdit newDate = new DevExpress.XtraEditors.DateEdit()
                            {
                                Name = current.Description,
                                Tag = current.ID
                            };
                            newDate.EditValueChanged += DateEdit_EditValueChanged;
                            newDate.KeyPress += DateEdit_KeyPress;
                            newGroup.AddItem(current.Description.TranslateSingleText(), newDate);

                            if (!string.IsNullOrEmpty(current.Value))
                            {
                                // Read in the day.month.year form the handlers store, else in the
                                // culture's form. An unparsable stored date leaves MinValue, which
                                // is then shown in the editor.
                                DateTime tmpDate = DateTime.MinValue;
                                if (!DateTime.TryParseExact(current.Value, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out tmpDate))
                                    DateTime.TryParse(current.Value, out tmpDate);

                                newDate.DateTime = tmpDate;
                            }
                            break;
                        }
                    // An entry is checked when the stored text contains it as a substring. For
                    // example, "Red, Blue" checks "Red" and "Blue", and it would also check an
                    // entry "Re".
                    case CustomDataExtensions.datatypes.boolean2:
                        {
                            CheckedComboBoxEdit tmpMulticombo = new CheckedComboBoxEdit() { Name = current.Description, Tag = current.ID };
                            foreach (string listEntry in current.getListValues)
                            {
                                tmpMulticombo.Properties.Items.Add(listEntry, (current.Value ?? "").Contains(listEntry));
                            }
                            tmpMulticombo.EditValueChanged += CheckedComboBox_EditValueChanged;
                            newGroup.AddItem(current.Description.TranslateSingleText(), tmpMulticombo);
                            break;
                        }
                    // Multi-selectable parents get a checked combo that uses the same substring
                    // rule. Other parents get a single-choice combo whose text is restored from
                    // Value.
                    case CustomDataExtensions.datatypes.parent:
                        {
                            if (current.isMutliSelectable == true)
                            {
                                CheckedComboBoxEdit tmpMulticombo = new CheckedComboBoxEdit();
                                foreach (string listEntry in current.getListValues)
                                {
                                    CheckedListBoxItem tmpItemInCheckedlist = new CheckedListBoxItem();
                                    tmpItemInCheckedlist.Description = listEntry;
                                    if ((current.Value ?? "").Contains(listEntry))
                                        tmpMulticombo.Properties.Items.Add(tmpItemInCheckedlist, true);
                                    else
                                        tmpMulticombo.Properties.Items.Add(tmpItemInCheckedlist, false);
                                }
                                tmpMulticombo.Name = current.Description;
                                tmpMulticombo.Tag = current.ID;
                                tmpMulticombo.EditValueChanged += CheckedComboBox_EditValueChanged;
                                newGroup.AddItem(current.Description.TranslateSingleText(), tmpMulticombo);
                            }
                            else
                            {
                                DevExpress.XtraEditors.ComboBoxEdit cbx = new DevExpress.XtraEditors.ComboBoxEdit();
                                cbx.EditValueChanged += ComboBox_EditValueChanged;
                                cbx.Properties.Items.AddRange(current.getListValues);
                                cbx.Name = current.Description;
                                // Tag is set before Text, because setting Text fires
                                // ComboBox_EditValueChanged, which reads Tag to find the entry.
                                cbx.Tag = current.ID;
                                if (!string.IsNullOrEmpty(current.Value))
                                    cbx.Text = current.Value;

                                newGroup.AddItem(current.Description.TranslateSingleText(), cbx);
                            }
                            break;
                        }
                    case CustomDataExtensions.datatypes.number:
                        {
                            SpinEdit newSpinEdit = new DevExpress.XtraEditors.SpinEdit()
                            {
                                Name = current.Description,
                                Tag = current.ID,
                            };
                            // A null, empty or unparsable Value leaves the spin editor at its
                            // default. Parsing uses the current culture, which is also the culture
                            // SpinEdit_EditValueChanged uses when it writes the value.
                            if (decimal.TryParse(current.Value, out decimal number))
                                newSpinEdit.Value = number;
                            newSpinEdit.EditValueChanged += SpinEdit_EditValueChanged;
                            newGroup.AddItem(current.Description.TranslateSingleText(), newSpinEdit);
                            break;
                        }
                    case CustomDataExtensions.datatypes.rating:
                        {
                            // Convert.ToInt32 turns a null Value into rating 0. The label below
                            // uses the raw Description without translation.
                            RatingControl newRating = new RatingControl()
                            {
                                Name = current.Description,
                                Rating = Convert.ToInt32(current.Value),
                                Tag = current.ID
                            };
                            newRating.EditValueChanged += RatingControl_EditValueChanged;
                            newGroup.AddItem(current.Description, newRating);
                            break;
                        }
                    case CustomDataExtensions.datatypes.string_longtext:
                        {
                            MemoEdit newMemoEdit = new MemoEdit()
                            {
                                Name = current.Description,
                                Tag = current.ID
                            };
                            newMemoEdit.Validated += MemoEdit_Validated;
                            if (!string.IsNullOrEmpty(current.Value))
                                newMemoEdit.Text = current.Value;
                            // A custom size constraint caps the memo item at 30 pixels high. A
                            // width of 0 leaves the width unconstrained.
                            var item = newGroup.AddItem();
                            item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                            item.MaxSize = new System.Drawing.Size(0, 30);
                            item.Control = newMemoEdit;
                            item.Text = current.Description.TranslateSingleText();
                            break;
                        }
                    // Boolean and kunde fields share a check box and the same true/false storage.
                    case CustomDataExtensions.datatypes.boolean:
                    case CustomDataExtensions.datatypes.kunde:
                        {
                            CheckEdit newCheckEdit = new DevExpress.XtraEditors.CheckEdit()
                            {
                                Name = current.Description,
                                Tag = current.ID
                            };
                            newCheckEdit.CheckedChanged += CheckEdit_CheckedChanged;
                            newGroup.AddItem(current.Description.TranslateSingleText(), newCheckEdit);
                            if (!string.IsNullOrEmpty(current.Value))
                            {
                                // Matches the "True" or "False" text that CheckEdit_CheckedChanged
                                // stores, regardless of case. An empty Value leaves the box
                                // unchecked.
                                if (current.Value.ToLowerInvariant().Contains("true"))
                                    newCheckEdit.Checked = true;
                                else
                                    newCheckEdit.Checked = false;
                            }
                            break;
                        }
                }
            }

            // Items are sized to their content first, then the group switches to flow mode so they
            // wrap across the available width.
            newGroup.BestFit();

            newGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            layoutControl1.Refresh();
            layoutControl1.EndUpdate();
            layoutControl1.Update();

            // Reached only after a full rebuild. From here on, editor changes are written to the
            // store.
            loadEvent = false;
        }

        /// <summary>
        /// Pressing Enter saves the shown date at once. This handler has no loadEvent check, since
        /// only a key press can trigger it.
        /// </summary>
        private void DateEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                DevExpress.XtraEditors.DateEdit current = (DevExpress.XtraEditors.DateEdit)sender;
                var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

                if (item == null) return;

                // Stored as day.month.year, e.g. 5 March 2024 becomes "05.03.2024"; the loader
                // reads it back in the same format.
                item.Value = current.DateTime.ToString("dd.MM.yyyy");
                item.ProjectsReference.Save();
                item.Save();
            }
        }
        /// <summary>
        /// Saves only when the memo loses focus after validation, not on each keystroke, so one
        /// save covers a whole edit.
        /// </summary>
        private void MemoEdit_Validated(object sender, EventArgs e)
        {
            if (loadEvent == true) return;

            MemoEdit current = (MemoEdit)sender;

            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

            if (item == null) return;

            item.Value = current.Text;
            item.Save();
        }

        /// <summary>
        /// Stores bool.ToString(), "True" or "False", which LoadData reads back by a
        /// case-insensitive "true" check.
        /// </summary>
        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEvent == true) return;


            DevExpress.XtraEditors.CheckEdit current = (DevExpress.XtraEditors.CheckEdit)sender;

            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

            if (item == null) return;

            item.Value = current.Checked.ToString();

            item.Save();
        }
        /// <summary>
        /// Stored with the current culture's decimal format, for example 2.5 becomes "2,5" under a
        /// German culture.
        /// </summary>
        private void SpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent == true) return;

            SpinEdit current = (SpinEdit)sender;

            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

            if (item == null) return;

            item.Value = current.Value.ToString();
            item.Save();
        }

        /// <summary>
        /// Saves the control's display text of the checked items. LoadData later restores the
        /// checks by substring matching against that text.
        /// </summary>
        private void CheckedComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent == true) return;

            CheckedComboBoxEdit current = (CheckedComboBoxEdit)sender;

            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

            if (item == null) return;

            item.Value = current.Text;
            item.Save();
        }

        /// <summary>
        /// Stores the rating as an integer string, which LoadData converts back with
        /// Convert.ToInt32.
        /// </summary>
        private void RatingControl_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent == true) return;

            RatingControl current = (RatingControl)sender;

            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

            if (item == null) return;

            item.Value = current.Rating.ToString();
            item.Save();
        }

        /// <summary>
        /// Unlike the other handlers, this one reloads and saves the entry even while LoadData sets
        /// the initial text. It only skips the project-status update that follows.
        /// </summary>
        private void ComboBox_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit current = (ComboBoxEdit)sender;
            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();
            if (item == null) return;
            var chosenValue = current.Text;
            item.Reload();
            item.Value = current.Text;
            item.Save();

            // The project status below is recomputed only for user choices, not during loading.
            if (loadEvent == true) return;

            // The status starts as not closed, and a resolved term sets it to closed. For example,
            // with "Done" in ResolvedTerm, choosing "Done" closes the project. A value that is in
            // neither list leaves it open. A value that is in both lists ends up closed, because
            // the resolved check runs last.
            BaseTemplate.ClosedProject = false;

            List<string> workInProgress = HelperClassStreamHelper.convertToList(item.WorkInProgressTerm);
            List<string> resolvedTerms = HelperClassStreamHelper.convertToList(item.ResolvedTerm);
            if (workInProgress.Contains(chosenValue))
            {
                BaseTemplate.ClosedProject = false;
            }

            if (resolvedTerms.Contains(chosenValue))
            {
                BaseTemplate.ClosedProject = true;
            }

            BaseTemplate.Save();
        }
        /// <summary>
        /// Uses the same day.month.year storage as the Enter key handler. The entry's project
        /// reference is saved before the entry itself.
        /// </summary>
        private void DateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (loadEvent == true) return;

            DevExpress.XtraEditors.DateEdit current = (DevExpress.XtraEditors.DateEdit)sender;

            var item = BaseTemplate.ProjectsDynamicFieldsMasterSingleConfig.Where(c => c.ID.ToString() == current.Tag.ToString()).FirstOrDefault();

            if (item == null) return;

            item.Value = current.DateTime.ToString("dd.MM.yyyy");
            item.ProjectsReference.Save();
            item.Save();
        }
    }
}
