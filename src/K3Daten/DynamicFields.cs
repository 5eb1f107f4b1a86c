/*
 * Defines the persistent dynamic-field classes, which take one shared set of descriptions, list
 * texts and flags from an abstract base marked NonPersistent, so XPO stores those fields in each
 * subclass's own table. The subclasses differ in the type enum they use, in whether they hold a
 * Value and in which owner they reference. CustomDataExtensions is a plain, non-persisted view of
 * one field, and its datatypes enum fixes the stored numbers that both type enums share.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>The field set the dynamic-field classes share; lists are stored as text (see convertToList).</summary>
    [NonPersistent]
    public abstract class DynamicFieldBase : XPBaseObject
    {
        protected DynamicFieldBase(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public string Description { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionFR { get; set; }
        public string DescriptionIT { get; set; }
        public string listItems { get; set; }
        public string listItemsEN { get; set; }
        public string listItemsFR { get; set; }
        public string listItemsIT { get; set; }
        public bool isMutliSelectable { get; set; }
        public bool isRequired { get; set; }
        public string ResolvedTerm { get; set; }
        public string WorkInProgressTerm { get; set; }

        /// <summary>
        /// Splits only the default listItems; the EN, FR and IT lists are not used here. Example:
        /// 'A; B' plus a line break plus 'C' gives A, B and C, and a null listItems gives an empty
        /// list.
        /// </summary>
        public List<string> getListValues => listItems.convertToList();
    }

    public class tblPublicEnums : DynamicFieldBase
    {
        /// <summary>Same numbers as CustomDataExtensions.datatypes.</summary>
        public enum datatypes { datetime = 0, srlist = 1, numeric = 2, checkbox = 3 }

        public tblPublicEnums(Session session) : base(session) { }

        public datatypes valueType { get; set; }
        /// <summary>1: grid columns of entries, 2: work types, 3: project fields.</summary>
        public int UsageContext { get; set; }
        public bool visible { get; set; }
    }

    public class tblDynamicFieldsForProjectsMaster : DynamicFieldBase
    {
        public tblDynamicFieldsForProjectsMaster(Session session) : base(session) { }

        public CustomDataExtensions.datatypes valueType { get; set; }
        [Association("Projects-DynamicFieldsMaster")]
        public Projects ProjectsReference { get; set; }
        public bool WorkflowGeneratorOnSaveForToDoList { get; set; }
    }

    public class tblDynamicFieldsForProjectsMasterSingleConfig : DynamicFieldBase
    {
        public tblDynamicFieldsForProjectsMasterSingleConfig(Session session) : base(session) { }

        public CustomDataExtensions.datatypes valueType { get; set; }
        [Association("Projects-DynamicFieldsMasterSingleConfig")]
        public Projects ProjectsReference { get; set; }
        public string Value { get; set; }
    }

    public class tblDynamicFieldsForProjects : DynamicFieldBase
    {
        public tblDynamicFieldsForProjects(Session session) : base(session) { }

        public CustomDataExtensions.datatypes valueType { get; set; }
        [Association("ProjectBaseTemplate-ProjectsDynamicFields")]
        public ProjectBaseTemplate ProjectsReference { get; set; }
        public string Value { get; set; }
        public bool WorkflowGeneratorOnSaveForToDoList { get; set; }
    }

    /// <summary>A custom data field as the project's field lists show it.</summary>
    public class CustomDataExtensions
    {
        public string Description { get; set; }
        public datatypes valueType { get; set; }
        public string listItems { get; set; }
        public string Value { get; set; }

        /// <summary>Stored numbers; the first four match tblPublicEnums.datatypes, aliases are the other screen's names.</summary>
        public enum datatypes
        {
            /// <summary>
            /// Aliases share one number, so date and data, or boolean2 and mehrfachliste, compare
            /// equal and store the same value; Enum.ToString does not promise which alias name it
            /// returns for such a value.
            /// </summary>
            data = 0, date = data,
            liste = 1, parent = liste,
            number = 2,
            boolean = 3,
            mehrfachliste = 4, boolean2 = mehrfachliste,
            sternchen = 5, rating = sternchen,
            label = 6, string_longtext = label,
            mahnung = 7, kunde = mahnung
        }
    }

    public class CustomDataExtensionsWithWorkflow : CustomDataExtensions { }

    /// <summary>A set of custom data fields.</summary>
    public class CustomDataFields
    {
        /// <summary>
        /// Created with the object and get-only, so the list is never null.
        /// </summary>
        public List<CustomDataExtensions> CustomDataFieldsList { get; } = new List<CustomDataExtensions>();
    }
}
