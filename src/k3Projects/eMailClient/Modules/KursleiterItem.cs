/*
 * Holds one course leader's name, an integer reference id and four yes/no checks. It is marked
 * [Serializable], and its component-model attributes set display labels, make the four flags
 * read-only in an editor and hide the id.
 */
using System;
using System.ComponentModel;

namespace k3Projects.eMailClient.Modules
{
    [Serializable]
    public class KursleiterItem
    {
        private int _kursleiterReferenzTNID;

        [DisplayName("Name des Kursleiters")]
        public string KursleiterName { get; set; }

        [DisplayName("Arbeitet im Zeitraum des Datums")]
        [ReadOnly(true)] // https://stackoverflow.com/a/2232557
        public bool ArbeitetImZeitraum { get; set; }
        [DisplayName("Arbeitet an diesem Wochentag")]
        [ReadOnly(true)] // https://stackoverflow.com/a/2232557
        public bool WochenTagPasst { get; set; }

        [DisplayName("Hat an diesem Termin noch freie Zeit")]
        [ReadOnly(true)] // https://stackoverflow.com/a/2232557
        public bool HatAnDiesemTerminNochZeit { get; set; }

        [DisplayName("Unterrichtet diesen Kurstyp")]
        [ReadOnly(true)] // https://stackoverflow.com/a/2232557
        public bool UnterrichtetDiesenKurstyp { get; set; }
        /// <summary>
        /// Browsable(false) keeps the id off the editor so it travels with the item without being
        /// shown; its value lives in the explicit backing field.
        /// </summary>
        [Browsable(false)]
        public int kursleiterReferenzTNID
        {
            get { return _kursleiterReferenzTNID; }
            set { _kursleiterReferenzTNID = value; }
        }

    }
}
