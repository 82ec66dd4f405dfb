// Stand-in for DevExpress.Xpo's list sources (XPCollection, XPCollection<T>, XPView, XPServerCollectionSource, XPInstantFeedbackSource) and sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Async.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }

    [Flags]
    public enum CollectionBindingBehavior
    {
        AllowNone = 0,
        AllowNew = 1,
        AllowRemove = 2
    }

    public class ResolveSessionEventArgs : EventArgs
    {
        public Session Session { get; set; }
    }

    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction)
            : this(CriteriaOperator.Parse(propertyName), direction)
        {
        }

        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property;
            Direction = direction;
        }

        public CriteriaOperator Property { get; }
        public SortingDirection Direction { get; }
    }

    public class SortingCollection : Collection<SortProperty>
    {
        public SortingCollection(params SortProperty[] sortProperties)
        {
            foreach (var p in sortProperties)
                Add(p);
        }
    }

    /// <summary>Base of the lists: loaded on first use, IBindingList + ITypedList, ListChanged(Reset) when dropped for a reload.</summary>
    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ISupportInitialize
    {
        private List<object> items;

        public event ListChangedEventHandler ListChanged;

        internal bool IsLoaded => items != null;

        protected abstract List<object> Fetch();

        protected abstract PropertyDescriptorCollection ItemProperties(PropertyDescriptor[] listAccessors);

        internal List<object> Items
        {
            get
            {
                if (items == null)
                {
                    items = Fetch();
                    foreach (var item in items.OfType<INotifyPropertyChanged>())
                        item.PropertyChanged += ItemPropertyChanged;
                }
                return items;
            }
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = items?.IndexOf(sender) ?? -1;
            if (index >= 0)
                Raise(ListChangedType.ItemChanged, index);
        }

        /// <summary>Drops the loaded items; the next use loads them again.</summary>
        internal void Unload()
        {
            if (items != null)
                foreach (var item in items.OfType<INotifyPropertyChanged>())
                    item.PropertyChanged -= ItemPropertyChanged;
            items = null;
            Raise(ListChangedType.Reset, -1);
        }

        public void Reload() => Unload();

        private void Raise(ListChangedType type, int index) => ListChanged?.Invoke(this, new ListChangedEventArgs(type, index));

        internal void AddLoaded(object item)
        {
            if (items == null || items.Contains(item))
                return;
            items.Add(item);
            if (item is INotifyPropertyChanged notifying)
                notifying.PropertyChanged += ItemPropertyChanged;
            Raise(ListChangedType.ItemAdded, items.Count - 1);
        }

        internal void RemoveLoaded(object item)
        {
            var index = items?.IndexOf(item) ?? -1;
            if (index < 0)
                return;
            items.RemoveAt(index);
            if (item is INotifyPropertyChanged notifying)
                notifying.PropertyChanged -= ItemPropertyChanged;
            Raise(ListChangedType.ItemDeleted, index);
        }

        public int Count => Items.Count;
        public object this[int index] { get => Items[index]; set => throw new NotSupportedException(); }
        public virtual int Add(object value)
        {
            if (!Items.Contains(value))
                AddLoaded(value);
            return Items.IndexOf(value);
        }
        public virtual void Remove(object value) => RemoveLoaded(value);
        public bool Contains(object value) => Items.Contains(value);
        public int IndexOf(object value) => Items.IndexOf(value);
        public void Insert(int index, object value) => Add(value);
        public void RemoveAt(int index) => Remove(Items[index]);
        public void Clear()
        {
            foreach (var item in Items.ToList())
                Remove(item);
        }
        public bool IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection) Items).CopyTo(array, index);
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();

        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => true;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        object IBindingList.AddNew() => throw new NotSupportedException();
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        int IBindingList.Find(PropertyDescriptor property, object key) => throw new NotSupportedException();
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => ItemProperties(listAccessors);
        public string GetListName(PropertyDescriptor[] listAccessors) => string.Empty;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XPCollection : XPBaseCollection
    {
        private Session session;
        private Type objectType;
        private CriteriaOperator criteria;
        private SortingCollection sorting = new SortingCollection();
        private readonly XPBaseObject owner;
        private readonly MemberInfo partner;
        private Session registeredWith;

        public XPCollection() { }

        public XPCollection(Session session, Type objectType)
        {
            this.session = session;
            this.objectType = objectType;
        }

        /// <summary>An association collection: the objects whose reference <paramref name="partner"/> is the owner.</summary>
        internal XPCollection(Session session, Type objectType, XPBaseObject owner, MemberInfo partner)
            : this(session, objectType)
        {
            this.owner = owner;
            this.partner = partner;
        }

        public event EventHandler<ResolveSessionEventArgs> ResolveSession;

        public Session Session { get => session; set { session = value; Unload(); } }
        public Type ObjectType { get => objectType; set { objectType = value; Unload(); } }
        public CriteriaOperator Criteria { get => criteria; set { criteria = value; Unload(); } }
        public SortingCollection Sorting { get => sorting; set { sorting = value ?? new SortingCollection(); Unload(); } }
        /// <summary>
        /// This stub stores BindingBehavior but never reads it, and the IBindingList flags below
        /// stay fixed. In XPO, this setting decides whether bound controls may add or remove items.
        /// </summary>
        public CollectionBindingBehavior BindingBehavior { get; set; }

        protected override List<object> Fetch()
        {
            if (objectType == null)
                return new List<object>();
            if (session == null)
            {
                var e = new ResolveSessionEventArgs();
                ResolveSession?.Invoke(this, e);
                // Only a resolved session is kept; a load before anyone resolves it gets a unit of work of its own.
                session = e.Session;
            }
            var current = session ?? new UnitOfWork();
            if (registeredWith != current)
            {
                lock (current.Collections)
                    current.Collections.Add(new WeakReference(this));
                registeredWith = current;
            }
            var filter = owner == null ? criteria : new GroupOperator(GroupOperatorType.And, new BinaryOperator(partner.Name, owner), criteria);
            return current.Query(objectType, filter, sorting);
        }

        protected override PropertyDescriptorCollection ItemProperties(PropertyDescriptor[] listAccessors) => ListSupport.Properties(objectType, listAccessors);

        /// <summary>Adds the object; to an association collection by setting the object's reference to the owner.</summary>
        public override int Add(object value)
        {
            if (owner == null)
                return base.Add(value);
            partner.SetValue(value, owner);
            return base.Add(value);
        }

        public override void Remove(object value)
        {
            if (owner != null && partner.GetValue(value) == owner)
                partner.SetValue(value, null);
            base.Remove(value);
        }
    }

    public class XPCollection<T> : XPCollection, IEnumerable<T>
    {
        public XPCollection(Session session) : base(session, typeof(T)) { }

        internal XPCollection(Session session, XPBaseObject owner, MemberInfo partner) : base(session, typeof(T), owner, partner) { }

        public new T this[int index] => (T) Items[index];

        public new IEnumerator<T> GetEnumerator() => Items.Cast<T>().ToList().GetEnumerator();

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
    }

    public class ViewProperty
    {
        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
            : this(name, sorting, CriteriaOperator.Parse(property), group, fetch)
        {
        }

        /// <summary>
        /// This stub drops the group and fetch arguments, so each property is only evaluated once
        /// per object. In XPO, a property marked as grouped makes the view return one row per
        /// group.
        /// </summary>
        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name;
            Sorting = sorting;
            Property = property;
        }

        public string Name { get; }
        public SortDirection Sorting { get; }
        public CriteriaOperator Property { get; }
    }

    public class ViewPropertiesCollection : Collection<ViewProperty>
    {
        public void AddRange(IEnumerable<ViewProperty> properties)
        {
            foreach (var p in properties)
                Add(p);
        }
    }

    /// <summary>One row of an XPView: the values of its properties for one object.</summary>
    public class ViewRecord
    {
        private readonly XPView view;
        private readonly object[] values;

        internal ViewRecord(XPView view, object[] values)
        {
            this.view = view;
            this.values = values;
        }

        public object this[string name] => values[view.Properties.IndexOf(view.Properties.First(p => p.Name == name))];
    }

    public class XPView : XPBaseCollection
    {
        private readonly Session session;
        private readonly Type objectType;
        private CriteriaOperator criteria;
        private SortingCollection sorting = new SortingCollection();

        public XPView(Session session, Type objType)
        {
            this.session = session;
            objectType = objType;
        }
        public CriteriaOperator Criteria { get => criteria; set { criteria = value; Unload(); } }
        public SortingCollection Sorting { get => sorting; set { sorting = value ?? new SortingCollection(); Unload(); } }
        public ViewPropertiesCollection Properties { get; } = new ViewPropertiesCollection();

        public ViewProperty AddProperty(string name, string property, bool group, bool fetch, SortDirection sorting)
        {
            var p = new ViewProperty(name, sorting, property, group, fetch);
            Properties.Add(p);
            Unload();
            return p;
        }

        protected override List<object> Fetch()
        {
            var sorts = Properties.Where(p => p.Sorting != SortDirection.None)
                .Select(p => new SortProperty(p.Property, p.Sorting == SortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending))
                .Concat(sorting).ToList();
            var evaluators = Properties.Select(p => new ExpressionEvaluator(null, p.Property)).ToList();
            return session.Query(objectType, criteria, sorts)
                .Select(o => (object) new ViewRecord(this, evaluators.Select(e => e.Evaluate(o)).ToArray())).ToList();
        }

        protected override PropertyDescriptorCollection ItemProperties(PropertyDescriptor[] listAccessors)
        {
            return new PropertyDescriptorCollection(Properties.Select(p => (PropertyDescriptor) new RowProperty(p.Name, typeof(object), new Attribute[0],
                r => ((ViewRecord) r)[p.Name], null)).ToArray());
        }
    }

    public class XPServerCollectionSource : Component, IListSource, ISupportInitialize, ICurrencyManagerProvider
    {
        /// <summary>
        /// This stub loads every matching object at once into a single XPCollection. XPO's server
        /// mode source instead leaves sorting and filtering to the database and fetches only the
        /// rows on view.
        /// </summary>
        private readonly XPCollection list = new XPCollection();
        private readonly Dictionary<string, CurrencyManager> related = new Dictionary<string, CurrencyManager>();
        private CurrencyManager manager;

        public XPServerCollectionSource() { }

        public XPServerCollectionSource(IContainer container)
        {
            container?.Add(this);
        }

        public event EventHandler<ResolveSessionEventArgs> ResolveSession { add => list.ResolveSession += value; remove => list.ResolveSession -= value; }

        public Session Session { get => list.Session; set => list.Session = value; }
        public Type ObjectType { get => list.ObjectType; set => list.ObjectType = value; }
        /// <summary>Setting it reloads the list.</summary>
        public CriteriaOperator FixedFilterCriteria { get => list.Criteria; set => list.Criteria = value; }
        public bool TrackChanges { get; set; }
        public void Reload() => list.Reload();
        public bool ContainsListCollection => false;
        public IList GetList() => list;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The manager of the rows that WinForms bindings to this source use.</summary>
        public CurrencyManager CurrencyManager => manager ?? (manager = (CurrencyManager) new BindingContext()[list]);

        /// <summary>
        /// A binding path such as "SoftwareProduct.Publisher" gets a list holding the value at that path for the current
        /// row (empty when there is none), so bindings below it work on an empty source and on null values.
        /// </summary>
        public CurrencyManager GetRelatedCurrencyManager(string dataMember)
        {
            if (string.IsNullOrEmpty(dataMember))
                return CurrencyManager;
            CurrencyManager result;
            if (!related.TryGetValue(dataMember, out result))
                related[dataMember] = result = (CurrencyManager) new BindingContext()[new PathList(this, dataMember.Split('.'))];
            return result;
        }

        private class PathList : BindingList<object>, ITypedList
        {
            private readonly XPServerCollectionSource source;
            private readonly List<PropertyDescriptor> path = new List<PropertyDescriptor>();

            public PathList(XPServerCollectionSource source, string[] names)
            {
                this.source = source;
                var properties = ((ITypedList) source.list).GetItemProperties(null);
                foreach (var name in names)
                {
                    path.Add(properties.Find(name, true));
                    properties = TypeDescriptor.GetProperties(path[path.Count - 1].PropertyType);
                }
                source.CurrencyManager.CurrentChanged += (s, e) => Fill();
                source.list.ListChanged += (s, e) => Fill();
                Fill();
            }

            private void Fill()
            {
                var manager = source.CurrencyManager;
                object value = manager.Position >= 0 && manager.Position < source.list.Count ? source.list[manager.Position] : null;
                foreach (var property in path)
                    value = value == null ? null : property.GetValue(value);
                Clear();
                if (value != null)
                    Add(value);
            }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
                TypeDescriptor.GetProperties(path[path.Count - 1].PropertyType);

            public string GetListName(PropertyDescriptor[] listAccessors) => "";
        }
    }

    /// <summary>Rows are proxies of the objects, loaded through a session got from ResolveSession and given back by DismissSession.</summary>
    public class XPInstantFeedbackSource : Component, IListSource
    {
        private readonly ProxyList list;

        public XPInstantFeedbackSource()
        {
            list = new ProxyList(this);
        }

        public XPInstantFeedbackSource(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public event EventHandler<ResolveSessionEventArgs> ResolveSession;
        public event EventHandler<ResolveSessionEventArgs> DismissSession;

        public Type ObjectType { get; set; }
        public void Refresh() => list.Reload();
        public bool ContainsListCollection => false;
        public IList GetList() => list;

        private class ProxyList : XPBaseCollection
        {
            private readonly XPInstantFeedbackSource source;

            public ProxyList(XPInstantFeedbackSource source)
            {
                this.source = source;
            }

            /// <summary>
            /// This stub loads all rows at once, on the calling thread, the first time the list is
            /// used. XPO's instant feedback source loads them asynchronously on a background
            /// thread.
            /// </summary>
            protected override List<object> Fetch()
            {
                if (source.ObjectType == null)
                    return new List<object>();
                var e = new ResolveSessionEventArgs();
                source.ResolveSession?.Invoke(source, e);
                var session = e.Session ?? new UnitOfWork();
                try
                {
                    return session.Query(source.ObjectType, null, null).Select(o => (object) new ReadonlyThreadSafeProxyForObjectFromAnotherThread(o)).ToList();
                }
                finally
                {
                    source.DismissSession?.Invoke(source, e);
                }
            }

            protected override PropertyDescriptorCollection ItemProperties(PropertyDescriptor[] listAccessors) => ListSupport.Properties(source.ObjectType, listAccessors);
        }
    }
}

namespace DevExpress.Xpo.Helpers
{
    /// <summary>A property of list rows; reads through row proxies.</summary>
    internal class RowProperty : PropertyDescriptor
    {
        private readonly Type type;
        private readonly Func<object, object> get;
        private readonly Action<object, object> set;

        public RowProperty(string name, Type type, Attribute[] attributes, Func<object, object> get, Action<object, object> set)
            : base(name, attributes)
        {
            this.type = type;
            this.get = get;
            this.set = set;
        }

        public override Type ComponentType => typeof(object);
        public override bool IsReadOnly => set == null;
        public override Type PropertyType => type;
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) => false;
        public override object GetValue(object component) => component == null ? null : get(ListSupport.Unwrap(component));

        public override void SetValue(object component, object value)
        {
            set(ListSupport.Unwrap(component), value);
            OnValueChanged(component, EventArgs.Empty);
        }
    }

    internal static class ListSupport
    {
        public static object Unwrap(object obj)
        {
            var proxy = obj as ReadonlyThreadSafeProxyForObjectFromAnotherThread;
            return proxy != null ? proxy.OriginalRow : obj;
        }

        /// <summary>Row descriptors of a class (or of the class a list accessor leads to), with X! and X!Key for each reference X.</summary>
        private static readonly Dictionary<Type, PropertyDescriptorCollection> cache = new Dictionary<Type, PropertyDescriptorCollection>();

        public static PropertyDescriptorCollection Properties(Type type, PropertyDescriptor[] listAccessors)
        {
            if (listAccessors != null && listAccessors.Length > 0)
            {
                type = listAccessors[listAccessors.Length - 1].PropertyType;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(XPCollection<>))
                    type = type.GetGenericArguments()[0];
            }
            if (type == null)
                return PropertyDescriptorCollection.Empty;
            lock (cache)
            {
                PropertyDescriptorCollection properties;
                if (!cache.TryGetValue(type, out properties))
                    cache[type] = properties = Make(type);
                return properties;
            }
        }

        private static PropertyDescriptorCollection Make(Type type)
        {
            var list = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(type))
            {
                var attributes = pd.Attributes.Cast<Attribute>().ToArray();
                // The key is never set through a list: a cell edit must not change a stored object's key.
                Action<object, object> set = pd.IsReadOnly || pd.Attributes[typeof(KeyAttribute)] != null ? null : (Action<object, object>) pd.SetValue;
                list.Add(new RowProperty(pd.Name, pd.PropertyType, attributes, pd.GetValue, set));
                if (!typeof(XPBaseObject).IsAssignableFrom(pd.PropertyType))
                    continue;
                list.Add(new RowProperty(pd.Name + "!", pd.PropertyType, attributes, pd.GetValue, set));
                list.Add(new RowProperty(pd.Name + "!Key", typeof(int), attributes, o => ExpressionEvaluator.KeyOf(pd.GetValue(o)), null));
            }
            return new PropertyDescriptorCollection(list.ToArray(), true);
        }
    }
}

namespace DevExpress.Data.Async.Helpers
{
    /// <summary>A row of an instant feedback source; its properties are those of the original object.</summary>
    public class ReadonlyThreadSafeProxyForObjectFromAnotherThread : CustomTypeDescriptor
    {
        public ReadonlyThreadSafeProxyForObjectFromAnotherThread(object originalRow)
        {
            OriginalRow = originalRow;
        }

        public object OriginalRow { get; }

        public override PropertyDescriptorCollection GetProperties() => Xpo.Helpers.ListSupport.Properties(OriginalRow.GetType(), null);

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => GetProperties();
    }
}
