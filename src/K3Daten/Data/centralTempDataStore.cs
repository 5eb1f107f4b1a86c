/*
 * Holds one shared store: the participant collection, which is loaded from the default session the
 * first time it is read, and the source and message of an e-mail drag-and-drop. It also derives,
 * once per process, a list of field metadata by reflecting over the classes registered for each
 * replication class key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten.Data
{
    /// <summary>Shared cache: all participants, loaded once, and the e-mail drag-and-drop state.</summary>
    public class centralTempDataStore
    {
        public enum projectSelectedDragDropForm { baseTemplateViewer }

        /// <summary>Metadata of one persistent field.</summary>
        public class FieldMeta
        {
            public replikationsStatus.propClass ClassName { get; set; }
            public string PropertyName { get; set; }
            public bool isKey { get; set; }
            public bool isGuidKey { get; set; }
            public bool isPrimitive { get; set; }
        }

        static centralTempDataStore instance;
        XPCollection<tblTeilnehmer> xpTeilnehmer;

        public static centralTempDataStore Instance() => instance ?? (instance = new centralTempDataStore());

        public XPCollection<tblTeilnehmer> xpTeilnehmerIntern
        {
            get
            {
                // Loaded on the first read only; every later read returns this same collection,
                // bound to XpoDefault.Session.
                if (xpTeilnehmer == null)
                {
                    xpTeilnehmer = new XPCollection<tblTeilnehmer>(XpoDefault.Session);
                    xpTeilnehmer.Load();
                }
                return xpTeilnehmer;
            }
        }

        public projectSelectedDragDropForm? SelectedEmailDragDropSource { get; set; }
        public tblEMails SelectedEMailDragDrop { get; set; }

        static readonly Dictionary<replikationsStatus.propClass, Type> classes = new Dictionary<replikationsStatus.propClass, Type>
        {
            { replikationsStatus.propClass.appointment, typeof(ProjectsAppointment) },
        };

        static List<FieldMeta> fields;

        /// <summary>The persistent fields of every replicated class.</summary>
        public static IEnumerable<FieldMeta> fieldsList => fields ?? (fields =
            (from c in classes
             from p in c.Value.GetProperties()
             where p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType.Assembly == c.Value.Assembly
                   && !p.IsDefined(typeof(NonPersistentAttribute), true)
             let isKey = p.IsDefined(typeof(KeyAttribute), true)
             let t = p.PropertyType
             select new FieldMeta
             {
                 ClassName = c.Key,
                 PropertyName = p.Name,
                 isKey = isKey,
                 isGuidKey = isKey && t == typeof(Guid),
                 isPrimitive = t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(Guid)
             }).ToList());
    }
}
