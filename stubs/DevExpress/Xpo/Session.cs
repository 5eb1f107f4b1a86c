// Stand-in for DevExpress XPO, written from this program's calls: sessions with one identity map each,
// persistent objects mapped by reflection over their public read/write properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; set; }
    }

    /// <summary>Names one association. A collection whose element type holds a reference with the same name is
    /// its one-to-many side; a collection without such a reference keeps its links on the owner's row.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public sealed class NonPersistentAttribute : Attribute { }

    internal class ClassInfo
    {
        static readonly Dictionary<Type, ClassInfo> infos = new Dictionary<Type, ClassInfo>();
        public Type Type, Root;
        public PropertyInfo Key;
        public bool AutoKey;
        public List<PropertyInfo> Members = new List<PropertyInfo>();
        public List<PropertyInfo> Links = new List<PropertyInfo>();

        public static ClassInfo Get(Type type)
        {
            lock (infos)
            {
                if (infos.TryGetValue(type, out var info)) return info;
                info = new ClassInfo { Type = type, Root = type };
                while (info.Root.BaseType != null && typeof(XPBaseObject).IsAssignableFrom(info.Root.BaseType)
                       && info.Root.BaseType.Assembly != typeof(XPBaseObject).Assembly
                       && !info.Root.BaseType.IsDefined(typeof(NonPersistentAttribute), false))
                    info.Root = info.Root.BaseType;
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.DeclaringType.Assembly == typeof(XPBaseObject).Assembly || p.GetIndexParameters().Length > 0
                        || p.IsDefined(typeof(NonPersistentAttribute), true)) continue;
                    var key = p.GetCustomAttribute<KeyAttribute>(true);
                    if (key != null) { info.Key = p; info.AutoKey = key.AutoGenerate; }
                    if (p.CanRead && p.CanWrite && p.GetSetMethod() != null) info.Members.Add(p);
                    else if (IsCollection(p.PropertyType) && InverseOf(p) == null && p.IsDefined(typeof(AssociationAttribute), true)) info.Links.Add(p);
                }
                if (info.Key == null) throw new InvalidOperationException(type + " has no [Key] property");
                return infos[type] = info;
            }
        }

        public static bool IsCollection(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(XPCollection<>);

        /// <summary>The reference property on the element type that is the other side of a collection.</summary>
        public static PropertyInfo InverseOf(PropertyInfo collection)
        {
            var name = collection.GetCustomAttribute<AssociationAttribute>(true)?.Name;
            if (name == null) return null;
            var element = collection.PropertyType.GetGenericArguments()[0];
            return element.GetProperties().FirstOrDefault(p => !IsCollection(p.PropertyType)
                && p.GetCustomAttribute<AssociationAttribute>(true)?.Name == name);
        }

        public static string KeyString(object key) => key == null ? null : Convert.ToString(key, CultureInfo.InvariantCulture);

        public static string ToStore(object value)
        {
            switch (value)
            {
                case null: return null;
                case DateTime d: return d.ToString("o", CultureInfo.InvariantCulture);
                case byte[] b: return Convert.ToBase64String(b);
                case Image img:
                    using (var ms = new MemoryStream()) { img.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return Convert.ToBase64String(ms.ToArray()); }
                case XPBaseObject o: return KeyString(o.KeyValue);
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public static object FromStore(string s, Type t, Session session)
        {
            if (s == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return s;
            if (t == typeof(Guid)) return Guid.Parse(s);
            if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t == typeof(byte[])) return Convert.FromBase64String(s);
            if (typeof(Image).IsAssignableFrom(t)) return Image.FromStream(new MemoryStream(Convert.FromBase64String(s)));
            if (t.IsEnum) return Enum.ToObject(t, long.Parse(s, CultureInfo.InvariantCulture));
            if (typeof(XPBaseObject).IsAssignableFrom(t)) return session.GetObjectByKey(t, s);
            return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }

        public object ParseKey(object key) => key is string s && Key.PropertyType != typeof(string) ? FromStore(s, Key.PropertyType, null) : key;
    }

    public abstract class XPBaseObject : IEditableObject
    {
        readonly Dictionary<string, object> collections = new Dictionary<string, object>();

        protected XPBaseObject() : this(XpoDefault.Session) { }

        protected XPBaseObject(Session session)
        {
            Session = session;
            session.Register(this);
        }

        public Session Session { get; }
        public bool IsDeleted { get; internal set; }
        internal Row Snapshot, Stored;
        internal object KeyValue => ClassInfo.Get(GetType()).Key.GetValue(this);

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (!collections.TryGetValue(propertyName, out var c))
                collections[propertyName] = c = new XPCollection<T>(this, ClassInfo.InverseOf(GetType().GetProperty(propertyName)));
            return (XPCollection<T>)c;
        }

        public object GetMemberValue(string propertyName) => GetType().GetProperty(propertyName).GetValue(this);
        public void SetMemberValue(string propertyName, object newValue) => GetType().GetProperty(propertyName).SetValue(this, newValue);
        /// <summary>Called before the object is written.</summary>
        protected internal virtual void OnSaving() { }
        /// <summary>Raised after Save, as XPO's change notifications let bound lists show the new values.</summary>
        internal static event Action<XPBaseObject> Saved;
        public void Save() { Session.Save(this); Saved?.Invoke(this); }
        public void Delete() => Session.Delete(this);
        public void Reload() => Session.Reload(this);
        void IEditableObject.BeginEdit() { }
        void IEditableObject.CancelEdit() { }
        /// <summary>As with XPO's AutoSaveOnEndEdit, which is on by default, ending a bound control's edit saves the object.</summary>
        void IEditableObject.EndEdit() => Save();
    }

    public class Session : IDisposable
    {
        [ThreadStatic] static bool materializing;
        readonly Dictionary<string, XPBaseObject> map = new Dictionary<string, XPBaseObject>();
        internal readonly InMemoryDataLayer Layer;

        public Session(IDataLayer layer)
        {
            Layer = (InMemoryDataLayer)layer ?? throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer first");
        }

        static string MapKey(Type root, object key) => root.FullName + "|" + ClassInfo.KeyString(key);
        public IDataLayer DataLayer => Layer;
        public object GetKeyValue(object theObject) => ((XPBaseObject)theObject).KeyValue;

        internal void Register(XPBaseObject obj)
        {
            if (materializing) return;
            var info = ClassInfo.Get(obj.GetType());
            var key = info.Key.GetValue(obj);
            if (info.AutoKey && info.Key.PropertyType == typeof(Guid) && (Guid)key == Guid.Empty)
                info.Key.SetValue(obj, key = Guid.NewGuid());
            else if (info.AutoKey && info.Key.PropertyType == typeof(int) && (int)key == 0)
            {
                var used = Layer.All(info.Root.FullName).Select(r => int.Parse(r.Key))
                    .Concat(map.Values.Where(o => info.Root.IsInstanceOfType(o)).Select(o => (int)o.KeyValue));
                info.Key.SetValue(obj, key = used.DefaultIfEmpty(0).Max() + 1);
            }
            map[MapKey(info.Root, key)] = obj;
        }

        public T GetObjectByKey<T>(object key) => (T)GetObjectByKey(typeof(T), key);

        public object GetObjectByKey(Type type, object key)
        {
            if (key == null) return null;
            var info = ClassInfo.Get(type);
            key = info.ParseKey(key);
            if (map.TryGetValue(MapKey(info.Root, key), out var found))
                return found.IsDeleted || !type.IsInstanceOfType(found) ? null : found;
            var row = Layer.Get(info.Root.FullName, ClassInfo.KeyString(key));
            if (row == null) return null;
            var obj = Materialize(info, key, row);
            return type.IsInstanceOfType(obj) ? obj : null;
        }

        XPBaseObject Materialize(ClassInfo rootInfo, object key, Row row)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(row.ClassName)).First(t => t != null);
            XPBaseObject obj;
            materializing = true;
            try { obj = (XPBaseObject)Activator.CreateInstance(type, this); }
            finally { materializing = false; }
            ClassInfo.Get(type).Key.SetValue(obj, key);
            map[MapKey(rootInfo.Root, key)] = obj;
            Apply(obj, row);
            return obj;
        }

        void Apply(XPBaseObject obj, Row row)
        {
            var info = ClassInfo.Get(obj.GetType());
            foreach (var p in info.Members.Where(p => p != info.Key))
                p.SetValue(obj, ClassInfo.FromStore(row.Values.TryGetValue(p.Name, out var v) ? v : null, p.PropertyType, this));
            foreach (var p in info.Links)
                ((ILinkList)p.GetValue(obj)).SetKeys(row.Values.TryGetValue(p.Name, out var v) && v.Length > 0 ? v.Split('|') : new string[0]);
            obj.Snapshot = Serialize(obj);
            obj.Stored = row;
        }

        static Row Serialize(XPBaseObject obj)
        {
            var info = ClassInfo.Get(obj.GetType());
            var row = new Row { ClassName = obj.GetType().FullName };
            foreach (var p in info.Members)
            {
                var s = ClassInfo.ToStore(p.GetValue(obj));
                if (s != null) row.Values[p.Name] = s;
            }
            foreach (var p in info.Links)
                row.Values[p.Name] = string.Join("|", ((ILinkList)p.GetValue(obj)).GetKeys());
            return row;
        }

        /// <summary>As XPO's default (optimistic, Mixed) reading of an object a query reads again: when its stored row
        /// changed since this session read it, it is read again, unless this session holds an unsaved change of it.</summary>
        internal void Refresh(XPBaseObject o, Row row = null)
        {
            row = row ?? Layer.Get(ClassInfo.Get(o.GetType()).Root.FullName, ClassInfo.KeyString(o.KeyValue));
            if (row != null && o.Stored != row && !o.IsDeleted && Same(o.Snapshot, Serialize(o))) Apply(o, row);
        }

        internal IEnumerable<object> GetObjects(Type type, bool withNew = false)
        {
            var info = ClassInfo.Get(type);
            var stored = new HashSet<XPBaseObject>();
            foreach (var r in Layer.All(info.Root.FullName))
                if (!map.TryGetValue(MapKey(info.Root, r.Key), out var o))
                    stored.Add(Materialize(info, info.ParseKey(r.Key), r.Value));
                else { Refresh(o, r.Value); stored.Add(o); }
            // As XPO reads from the store: an object whose stored row another session deleted is not returned, nor is a
            // never-saved new object of a plain session; a unit of work's new objects and an association's are.
            return map.Values.Where(o => type.IsInstanceOfType(o) && !o.IsDeleted
                && (o.Stored == null ? withNew || this is UnitOfWork : stored.Contains(o))).ToList();
        }

        internal IEnumerable<T> GetObjects<T>(bool withNew = false) => GetObjects(typeof(T), withNew).Cast<T>();

        /// <summary>
        /// The search covers objects this session changed but has not saved, using their current
        /// values, and also a unit of work's uncommitted new objects. XPO's FindObject with this
        /// signature checks the stored data instead, unless in-transaction evaluation is requested.
        /// </summary>
        public T FindObject<T>(CriteriaOperator criteria) => GetObjects<T>().FirstOrDefault(o => criteria == null || criteria.Fit(o));

        bool IsNew(XPBaseObject obj)
        {
            var info = ClassInfo.Get(obj.GetType());
            return Layer.Get(info.Root.FullName, ClassInfo.KeyString(obj.KeyValue)) == null;
        }

        static bool Same(Row a, Row b) => a != null && a.ClassName == b.ClassName && a.Values.Count == b.Values.Count
            && a.Values.All(v => b.Values.TryGetValue(v.Key, out var o) && o == v.Value);

        Tuple<string, string, Row> Change(XPBaseObject obj, bool remove)
        {
            var row = remove ? null : Serialize(obj);
            obj.Snapshot = obj.Stored = row;
            return Tuple.Create(ClassInfo.Get(obj.GetType()).Root.FullName, ClassInfo.KeyString(obj.KeyValue), row);
        }

        /// <summary>As in XPO, an auto-generated Guid key that is empty when saved gets a generated one: the one it is mapped under.</summary>
        void KeyOnSaving(XPBaseObject obj)
        {
            var info = ClassInfo.Get(obj.GetType());
            if (info.AutoKey && Guid.Empty.Equals(obj.KeyValue))
                info.Key.SetValue(obj, info.ParseKey(map.First(e => e.Value == obj).Key.Split('|')[1]));
        }

        /// <summary>Writes the object at once, with the new objects it refers to; as in XPO, a deleted one stays deleted.</summary>
        public virtual void Save(object obj)
        {
            var todo = new List<XPBaseObject>();
            void Collect(XPBaseObject o)
            {
                if (o == null || o.Session != this || todo.Contains(o) || o.IsDeleted) return;
                todo.Add(o);
                var info = ClassInfo.Get(o.GetType());
                foreach (var p in info.Members.Where(p => typeof(XPBaseObject).IsAssignableFrom(p.PropertyType)))
                    if (p.GetValue(o) is XPBaseObject r && IsNew(r)) Collect(r);
                foreach (var p in info.Links)
                    foreach (XPBaseObject r in (IEnumerable)p.GetValue(o))
                        if (IsNew(r)) Collect(r);
            }
            Collect((XPBaseObject)obj);
            foreach (var o in todo) { KeyOnSaving(o); o.OnSaving(); }
            Layer.Write(todo.Select(o => Change(o, false)).ToList());
        }

        public virtual void Delete(object obj)
        {
            var o = (XPBaseObject)obj;
            o.IsDeleted = true;
            Layer.Write(new[] { Change(o, true) });
        }

        public void Delete(ICollection objects)
        {
            foreach (var o in objects.Cast<object>().ToList()) Delete(o);
        }

        public void Reload(object obj)
        {
            var o = (XPBaseObject)obj;
            var info = ClassInfo.Get(o.GetType());
            var row = Layer.Get(info.Root.FullName, ClassInfo.KeyString(o.KeyValue));
            if (row != null) Apply(o, row);
        }

        /// <summary>Writes every object of this session that is new, changed or deleted.</summary>
        protected void WriteChanges()
        {
            foreach (var o in map.Values.ToList()) KeyOnSaving(o);
            foreach (var o in map.Values.Where(o => !o.IsDeleted && (IsNew(o) || !Same(o.Snapshot, Serialize(o)))).ToList()) o.OnSaving();
            var changes = new List<Tuple<string, string, Row>>();
            foreach (var o in map.Values.ToList())
                if (o.IsDeleted) { if (!IsNew(o)) changes.Add(Change(o, true)); }
                else if (!Same(o.Snapshot, Serialize(o)) || IsNew(o)) changes.Add(Change(o, false));
            Layer.Write(changes);
        }

        public void Dispose() { }
    }

    /// <summary>Keeps every change until CommitChanges; disposed uncommitted, nothing is written.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork(IDataLayer layer) : base(layer) { }
        /// <summary>
        /// Save records nothing here. CommitChanges writes every new object and every object whose
        /// values differ from the snapshot taken when it was last read or written, whether Save was
        /// called or not, while XPO's UnitOfWork commits the objects it has marked as changed.
        /// </summary>
        public override void Save(object obj) { }
        public override void Delete(object obj) => ((XPBaseObject)obj).IsDeleted = true;
        public void CommitChanges() => WriteChanges();
    }
}
