// Stand-in for DevExpress XPO, written from this program's calls: collections and LINQ queries over
// the objects of one session.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    internal interface ILinkList
    {
        void SetKeys(string[] keys);
        IEnumerable<string> GetKeys();
    }

    /// <summary>Either the objects of a session that fit a criteria, the one-to-many side of a reference
    /// (adding sets the reference), or a list of links kept on its owner.</summary>
    public class XPCollection<T> : IList<T>, IList, ILinkList where T : class
    {
        readonly XPBaseObject owner;
        readonly PropertyInfo inverse;
        List<T> items;
        string[] pendingKeys;

        public XPCollection() : this(XpoDefault.Session) { }
        public XPCollection(Session session) { Session = session; }

        internal XPCollection(XPBaseObject owner, PropertyInfo inverse)
        {
            this.owner = owner;
            this.inverse = inverse;
            Session = owner.Session;
            if (inverse == null) items = new List<T>();
        }

        public Session Session { get; set; }
        public CriteriaOperator Criteria { get; set; }
        public bool IsLoaded => inverse != null || items != null;

        List<T> Items
        {
            get
            {
                if (inverse != null)
                    return Session.GetObjects<T>(true).Where(o => NullSafe.SameObject(inverse.GetValue(o) as XPBaseObject, owner)).ToList();
                if (pendingKeys != null)
                {
                    items = pendingKeys.Select(k => Session.GetObjectByKey<T>(k)).Where(o => o != null).ToList();
                    pendingKeys = null;
                }
                if (items == null) Reload();
                return items;
            }
        }

        public void Load() { if (!IsLoaded) Reload(); }

        public void Reload()
        {
            if (owner == null) items = Session.GetObjects<T>().Where(o => Criteria == null || Criteria.Fit(o)).ToList();
        }

        /// <summary>The object of this collection whose key equals the given key.</summary>
        public T Lookup(object key)
        {
            var info = ClassInfo.Get(typeof(T));
            var k = ClassInfo.KeyString(info.ParseKey(key));
            return Items.FirstOrDefault(o => ClassInfo.KeyString(info.Key.GetValue(o)) == k);
        }

        void ILinkList.SetKeys(string[] keys) { pendingKeys = keys; items = null; }
        IEnumerable<string> ILinkList.GetKeys() => pendingKeys ?? Items.Select(o => ClassInfo.KeyString(((XPBaseObject)(object)o).KeyValue));

        public T this[int index] { get => Items[index]; set => throw new NotSupportedException(); }
        public int Count => Items.Count;
        public bool IsReadOnly => false;

        public void Add(T item)
        {
            if (inverse != null) inverse.SetValue(item, owner);
            else if (!Items.Contains(item)) Items.Add(item);
        }

        public void AddRange(IEnumerable<T> range)
        {
            foreach (var item in range.ToList()) Add(item);
        }

        public bool Remove(T item)
        {
            if (!Contains(item)) return false;
            if (inverse != null) inverse.SetValue(item, null);
            else Items.Remove(item);
            return true;
        }

        public bool Contains(T item) => Items.Contains(item);
        public int IndexOf(T item) => Items.IndexOf(item);
        public void Insert(int index, T item) => Add(item);
        public void RemoveAt(int index) => Remove(Items[index]);
        public void Clear() { foreach (var item in Items) Remove(item); }
        public void CopyTo(T[] array, int arrayIndex) => Items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        int IList.Add(object value) { Add((T)value); return IndexOf((T)value); }
        bool IList.Contains(object value) => value is T t && Contains(t);
        int IList.IndexOf(object value) => value is T t ? IndexOf(t) : -1;
        void IList.Insert(int index, object value) => Add((T)value);
        void IList.Remove(object value) => Remove((T)value);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
    }

    /// <summary>The designers' collection: the objects of ObjectType in its session that fit its criteria.</summary>
    public class XPCollection : Component, ISupportInitialize, IList
    {
        List<object> items;
        string criteriaString;

        public XPCollection() { }
        public XPCollection(IContainer container) { container?.Add(this); }

        Session session;
        CriteriaOperator criteria;
        /// <summary>Raised when the collection must be read again (new session, criteria or reload); bound grids refresh.</summary>
        internal event EventHandler Changed;
        void Reset() { items = null; Changed?.Invoke(this, EventArgs.Empty); }

        public Session Session { get => session ?? XpoDefault.Session; set { session = value; Reset(); } }
        public Type ObjectType { get; set; }
        public CriteriaOperator Criteria { get => criteria; set { criteria = value; Reset(); } }
        public string DisplayableProperties { get; set; }
        public bool LoadingEnabled { get; set; } = true;

        public string CriteriaString
        {
            get => criteriaString;
            set { criteriaString = value; Criteria = string.IsNullOrEmpty(value) ? null : CriteriaOperator.Parse(value); }
        }

        List<object> Items
        {
            get
            {
                if (items == null && LoadingEnabled && ObjectType != null) Fetch();
                return items ?? new List<object>();
            }
        }

        public void Load() { if (items == null) Fetch(); }
        void Fetch() => items = Session.GetObjects(ObjectType).Where(o => Criteria == null || Criteria.Fit(o)).ToList();

        public void Reload()
        {
            Fetch();
            Changed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// These do nothing in this stub, so change notifications are never held back; in XPO they
        /// suspend and resume the collection's change notifications.
        /// </summary>
        public void SuspendChangedEvents() { }
        public void ResumeChangedEvents() { }
        public void BeginInit() { }
        public void EndInit() { }

        public object this[int index] { get => Items[index]; set => throw new NotSupportedException(); }
        public int Count => Items.Count;
        public bool IsReadOnly => true;
        public bool IsFixedSize => false;
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public int Add(object value) { Items.Add(value); return Items.Count - 1; }
        public void Clear() => Items.Clear();
        public bool Contains(object value) => Items.Contains(value);
        public int IndexOf(object value) => Items.IndexOf(value);
        public void Insert(int index, object value) => Items.Insert(index, value);
        public void Remove(object value) => Items.Remove(value);
        public void RemoveAt(int index) => Items.RemoveAt(index);
        public void CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public static class SessionExtensions
    {
        public static XPQuery<T> Query<T>(this Session session) => new XPQuery<T>(session);
    }

    /// <summary>
    /// Only None is defined here, while XPO's SortDirection also has Ascending and Descending, so a
    /// view property here cannot ask for a sort order.
    /// </summary>
    public enum SortDirection { None }

    public class ViewProperty
    {
        public string Name { get; set; }
        public string Property { get; set; }
        public SortDirection Sorting { get; set; }
    }

    public class ViewPropertiesCollection : List<ViewProperty>
    {
        public ViewPropertiesCollection(XPView view) { }
    }

    /// <summary>A view over the objects of a class that fit Criteria; Reload counts them.</summary>
    public class XPView
    {
        readonly Session session;
        readonly Type objectType;

        public XPView(Session session, Type objType)
        {
            this.session = session;
            objectType = objType;
            Properties = new ViewPropertiesCollection(this);
        }

        public ViewPropertiesCollection Properties { get; }
        public CriteriaOperator Criteria { get; set; }
        public int Count { get; private set; }

        /// <summary>
        /// Reload here only counts the objects that fit Criteria and keeps no rows, and Properties
        /// play no part; an XPO XPView reads its records, with the listed properties, from the data
        /// store.
        /// </summary>
        public void Reload() => Count = session.GetObjects(objectType).Count(o => Criteria == null || Criteria.Fit(o));
    }

    /// <summary>
    /// LINQ-to-objects over the session's instances of T and its subclasses, read when enumerated. As in the
    /// database XPO queries, a null reached on the way (c.Project.Headline with no project, c.Code.Contains(x)
    /// with no code) gives no value instead of an exception.
    /// </summary>
    public class XPQuery<T> : IOrderedQueryable<T>
    {
        readonly NullSafeProvider provider;
        readonly Expression expression;

        public XPQuery(Session session)
        {
            var inner = new EnumerableQuery<T>(Load(session));
            provider = new NullSafeProvider(inner);
            expression = ((IQueryable)inner).Expression;
        }

        /// <summary>In transaction: a unit of work's uncommitted objects are seen, as this stand-in's queries always do.</summary>
        public XPQuery(Session session, bool inTransaction) : this(session) { }

        static IEnumerable<T> Load(Session session)
        {
            foreach (var o in session.GetObjects<T>()) yield return o;
        }

        public Type ElementType => typeof(T);
        public Expression Expression => expression;
        public IQueryProvider Provider => provider;
        public IEnumerator<T> GetEnumerator() => provider.Enumerate<T>(expression);
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal class NullSafeQuery<T> : IOrderedQueryable<T>
    {
        readonly NullSafeProvider provider;
        public NullSafeQuery(NullSafeProvider provider, Expression expression) { this.provider = provider; Expression = expression; }
        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider => provider;
        public IEnumerator<T> GetEnumerator() => provider.Enumerate<T>(Expression);
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal class NullSafeProvider : IQueryProvider
    {
        readonly IQueryProvider inner;
        public NullSafeProvider(IQueryProvider inner) { this.inner = inner; }

        public IQueryable CreateQuery(Expression expression)
        {
            var element = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(NullSafeQuery<>).MakeGenericType(element), this, expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new NullSafeQuery<TElement>(this, expression);
        public object Execute(Expression expression) => inner.Execute(NullSafe.Rewrite(expression));
        public TResult Execute<TResult>(Expression expression) => Refreshed(inner.Execute<TResult>(NullSafe.Rewrite(expression)));
        internal IEnumerator<T> Enumerate<T>(Expression expression) => inner.CreateQuery<T>(NullSafe.Rewrite(expression)).Select(Refreshed).GetEnumerator();

        /// <summary>An object the query selects through a reference is read again as one it queries directly.</summary>
        static T Refreshed<T>(T result)
        {
            if (result is XPBaseObject o) o.Session.Refresh(o);
            return result;
        }
    }

    /// <summary>Guards member and method access on values that may be null: a null yields the default value.</summary>
    internal class NullSafe : ExpressionVisitor
    {
        public static Expression Rewrite(Expression expression) => new NullSafe().Visit(expression);

        static bool MayBeNull(Expression e) => e != null && !(e is ParameterExpression) && !(e is ConstantExpression)
            && (!e.Type.IsValueType || Nullable.GetUnderlyingType(e.Type) != null);

        static Expression Guard(Expression instance, Expression access) =>
            Expression.Condition(Expression.Equal(instance, Expression.Constant(null, instance.Type)), Expression.Default(access.Type), access);

        protected override Expression VisitMember(MemberExpression node)
        {
            var instance = Visit(node.Expression);
            var access = node.Update(instance);
            return MayBeNull(instance) ? Guard(instance, access) : access;
        }

        /// <summary>As in XPO, persistent objects compare by class and key, whatever session they came from.</summary>
        protected override Expression VisitBinary(BinaryExpression node)
        {
            if ((node.NodeType == ExpressionType.Equal || node.NodeType == ExpressionType.NotEqual) && node.Method == null
                && typeof(XPBaseObject).IsAssignableFrom(node.Left.Type) && typeof(XPBaseObject).IsAssignableFrom(node.Right.Type))
            {
                Expression same = Expression.Call(typeof(NullSafe).GetMethod(nameof(SameObject)), Visit(node.Left), Visit(node.Right));
                return node.NodeType == ExpressionType.Equal ? same : Expression.Not(same);
            }
            return base.VisitBinary(node);
        }

        public static bool SameObject(XPBaseObject a, XPBaseObject b) => a == b || a != null && b != null
            && ClassInfo.Get(a.GetType()).Root == ClassInfo.Get(b.GetType()).Root && Equals(a.KeyValue, b.KeyValue);

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var instance = Visit(node.Object);
            var access = node.Update(instance, Visit(node.Arguments));
            return MayBeNull(instance) ? Guard(instance, access) : access;
        }
    }
}
