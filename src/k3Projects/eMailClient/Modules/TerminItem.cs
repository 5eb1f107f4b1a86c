/*
 * Describes one requested appointment: name, date and weekday as strings, a preferred-weekday
 * flag, a hidden reference Guid and a list of KursleiterItem entries. The list is created on first
 * read, so the getter never returns null even after null is assigned. Clone builds a copy whose
 * list and items are new objects, so editing the copy leaves the original untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace k3Projects.eMailClient.Modules
{
    [Serializable]
    public class TerminItem : ICloneable
    {

        #region Konstruktor und PrivateVariablen

        private List<KursleiterItem> _kursleiterItems;

        private Guid _appointmentReferenzGuid;

        public TerminItem()
        {

        }

        #endregion

        #region public Properties
        [DisplayName("angefragter Termin")]
        public string TerminName { get; set; }

        [DisplayName("Datum")]
        public string Datum { get; set; }

        [DisplayName("Wochentag")]
        public string Wochentag { get; set; }

        [DisplayName("Ist vom Kunden bevorzugter Wochentag")]
        // https://stackoverflow.com/a/2232557
        [ReadOnly(true)]
        public bool istbevorzugterWochentag { get; set; }
        [DisplayName("Kursleiter Liste")]
        public List<KursleiterItem> kursleiterItems
        {
            get
            {
                // Lazy creation lets callers add entries without a null check; assigning null
                // yields a fresh empty list on the next read.
                if (_kursleiterItems == null)
                {
                    _kursleiterItems = new List<KursleiterItem>();
                }
                return _kursleiterItems;
            }
            set { _kursleiterItems = value; }
        }
        #endregion

        #region nicht für das GUI_Bearbeiten

        [Browsable(false)]
        public Guid appointmentReferenzGuid
        {
            get { return _appointmentReferenzGuid; }
            set { _appointmentReferenzGuid = value; }
        }

        #endregion
        public object Clone()
        {
            TerminItem obj = new TerminItem();
            obj.TerminName = TerminName;
            obj.Datum = Datum;
            obj.Wochentag = Wochentag;
            obj.istbevorzugterWochentag = istbevorzugterWochentag;
            obj._appointmentReferenzGuid = _appointmentReferenzGuid;
            // Reads the field, not the property, so a null list stays null in the copy instead of
            // becoming empty. Each non-null entry is rebuilt field by field and null entries stay
            // null, so [A, null] clones to [A', null].
            obj._kursleiterItems = _kursleiterItems == null
                ? null
                : _kursleiterItems.Select(k => k == null ? null : new KursleiterItem
                {
                    KursleiterName = k.KursleiterName,
                    ArbeitetImZeitraum = k.ArbeitetImZeitraum,
                    WochenTagPasst = k.WochenTagPasst,
                    HatAnDiesemTerminNochZeit = k.HatAnDiesemTerminNochZeit,
                    UnterrichtetDiesenKurstyp = k.UnterrichtetDiesenKurstyp,
                    kursleiterReferenzTNID = k.kursleiterReferenzTNID
                }).ToList();

            return obj;
        }
    }
}
