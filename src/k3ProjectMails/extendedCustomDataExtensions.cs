/*
 * Extends the workflow-aware custom data base type with three read-write values, a customer name,
 * a second name and a creation time, each held in its own private field.
 */
using System;
using K3Daten;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace k3ProjectMails
{
    public class extendedCustomDataExtensions : CustomDataExtensionsWithWorkflow
    {
        private string _NameOfCustomer;
        private string _NameOf;
        /// <summary>
        /// Stays DateTime.MinValue until a caller sets it, because nothing in this class assigns
        /// it.
        /// </summary>
        private DateTime _DateCreated;

        public extendedCustomDataExtensions() : base() { }

        // Eigenschaften
        public string nameOfCustomer
        {
            get { return _NameOfCustomer; }
            set { _NameOfCustomer = value; }
        }
        public DateTime DateCreated
        {
            get { return _DateCreated; }
            set { _DateCreated = value; }
        }
        public string NameOf
        {
            get { return _NameOf; }
            // Setters store the value as given, so null or empty names are kept unchecked.
            set {_NameOf = value; }
        }

    }
}
