// Stand-in for DevExpress.Xpo's Session and UnitOfWork: identity map, change tracking and commit to the data store.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Xpo
{
    public enum OptimisticLockingReadBehavior
    {
        Default,
        Ignore,
        ReloadObject,
        Mixed,
        ThrowException
    }

    public enum LockingOption
    {
        None,
        Optimistic
    }

    public class Session : Component, ISupportInitialize
    {
        [ThreadStatic] private static int loadingNow;
        private IDataLayer dataLayer;
        private Dictionary<string, XPBaseObject> identityMap = new Dictionary<string, XPBaseObject>();
        private readonly Dictionary<XPBaseObject, int> versions = new Dictionary<XPBaseObject, int>();
        private readonly List<XPBaseObject> newObjects = new List<XPBaseObject>();
        private readonly HashSet<XPBaseObject> changed = new HashSet<XPBaseObject>();
        private readonly HashSet<XPBaseObject> deleted = new HashSet<XPBaseObject>();
        internal readonly List<WeakReference> Collections = new List<WeakReference>();

        public Session()
        {
        }

        public Session(IDataLayer layer)
        {
            dataLayer = layer;
        }

        public Session(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        /// <summary>The data layer given, else XpoDefault.DataLayer when first needed, else a store kept in memory only.</summary>
        public IDataLayer DataLayer => dataLayer ?? (dataLayer = XpoDefault.DataLayer ?? new DataStore(null));

        internal DataStore Store => (DataStore) DataLayer;

        /// <summary>
        /// These options are stored and never read. Here CommitChanges writes a record even when
        /// the store holds a newer version of it. XPO, with LockingOption.Optimistic, instead
        /// throws a LockingException when another session changed the object first.
        /// </summary>
        public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }

        public LockingOption LockingOption { get; set; }

        public bool TrackPropertiesModifications { get; set; }

        public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        internal static bool LoadingNow => loadingNow > 0;

        private static string MapKey(Type type, int oid) => type.FullName + "#" + oid;

        internal void Register(XPBaseObject obj) => newObjects.Add(obj);

        internal void MarkChanged(XPBaseObject obj)
        {
            if (!newObjects.Contains(obj))
                changed.Add(obj);
        }

        /// <summary>Keeps the association collections on both sides of a changed reference in step.</summary>
        internal void ReferenceChanged(XPBaseObject obj, MemberInfo member, XPBaseObject old, XPBaseObject now)
        {
            foreach (var owner in new[] {old, now})
            {
                var partner = owner == null ? null : ClassInfo.CollectionFor(member, owner.GetType());
                var collection = partner == null ? null : owner.LoadedCollection(partner.Name);
                if (collection == null || !collection.IsLoaded)
                    continue;
                if (owner == old)
                    collection.RemoveLoaded(obj);
                else
                    collection.AddLoaded(obj);
            }
        }

        /// <summary>The object of the type (or a subclass) with that key, from the identity map or the store.</summary>
        public T GetObjectByKey<T>(object id)
        {
            return (T) GetObjectByKey(typeof(T), id, false);
        }

        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb)
        {
            return (T) GetObjectByKey(typeof(T), id, alwaysGetFromDb);
        }

        public object GetObjectByKey(Type classInfo, object id)
        {
            return GetObjectByKey(classInfo, id, false);
        }

        public object GetObjectByKey(Type type, object id, bool alwaysGetFromDb)
        {
            if (id == null)
                return null;
            var oid = Convert.ToInt32(id);
            XPBaseObject found;
            identityMap.TryGetValue(MapKey(type, oid), out found);
            if (found != null && !alwaysGetFromDb)
                return found.IsDeleted ? null : found;
            var record = Store.Get(type, oid);
            if (record == null)
                return null;
            found = Load(record, alwaysGetFromDb);
            return found.IsDeleted ? null : found;
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            // This stub evaluates the criteria in memory over stored objects together with this
            // session's uncommitted new objects, and skips objects deleted in the session. XPO's
            // FindObject without a PersistentCriteriaEvaluationBehavior argument searches only
            // what is stored.
            return (T) Query(typeof(T), criteria, null).FirstOrDefault();
        }

        /// <summary>Objects of the type (stored and new ones of this session, not deleted) that fit the criteria, sorted.</summary>
        internal List<object> Query(Type type, CriteriaOperator criteria, IEnumerable<SortProperty> sorting)
        {
            var list = new List<object>();
            foreach (var record in Store.Select(type))
            {
                var obj = Load(record, false);
                if (obj != null && !obj.IsDeleted && !newObjects.Contains(obj))
                    list.Add(obj);
            }
            list.AddRange(newObjects.Where(o => type.IsInstanceOfType(o) && !o.IsDeleted));
            if (!ReferenceEquals(criteria, null))
                list = list.Where(o => ExpressionEvaluator.Evaluate(o, criteria)).ToList();
            list.Sort((a, b) => KeyOrder(a).CompareTo(KeyOrder(b)));
            IOrderedEnumerable<object> sorted = null;
            var comparer = Comparer<object>.Create(ExpressionEvaluator.CompareValues);
            foreach (var s in sorting ?? new SortProperty[0])
            {
                var evaluator = new ExpressionEvaluator(null, s.Property);
                Func<object, object> key = evaluator.Evaluate;
                var descending = s.Direction == DB.SortingDirection.Descending;
                sorted = sorted == null
                    ? (descending ? list.OrderByDescending(key, comparer) : list.OrderBy(key, comparer))
                    : (descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            if (sorted != null)
                list = sorted.ToList();
            return list;
        }

        private static int KeyOrder(object obj)
        {
            var key = ((XPBaseObject) obj).ClassInfo.GetKey(obj);
            return key <= 0 ? int.MaxValue : key;
        }

        /// <summary>The object for a record: from the identity map, or made from it; refresh overwrites a mapped object.</summary>
        private XPBaseObject Load(Record record, bool refresh)
        {
            var type = ClassInfo.FindType(record.Type);
            XPBaseObject obj;
            if (identityMap.TryGetValue(MapKey(type, record.Oid), out obj))
            {
                if (refresh && !changed.Contains(obj))
                    Fill(obj, record);
                return obj;
            }
            loadingNow++;
            try
            {
                obj = (XPBaseObject) Activator.CreateInstance(type, this);
            }
            finally
            {
                loadingNow--;
            }
            identityMap[MapKey(type, record.Oid)] = obj;
            Fill(obj, record);
            obj.Loading = false;
            return obj;
        }

        private void Fill(XPBaseObject obj, Record record)
        {
            var wasLoading = obj.Loading;
            obj.Loading = true;
            try
            {
                var info = obj.ClassInfo;
                info.Key?.SetValue(obj, record.Oid);
                foreach (var m in info.Members)
                {
                    string text;
                    record.Values.TryGetValue(m.Name, out text);
                    var value = DataStore.FromText(text, m.Type);
                    if (m.IsReference)
                        value = value == null ? null : GetObjectByKey(m.Type, value);
                    else if (value == null && m.Type.IsValueType)
                        value = Activator.CreateInstance(m.Type);
                    m.SetValue(obj, value);
                }
                versions[obj] = record.Version;
                changed.Remove(obj);
            }
            finally
            {
                obj.Loading = wasLoading;
            }
        }

        public void Delete(object theObject)
        {
            // At commit the record is removed from the store outright. XPO by default applies
            // deferred deletion to XPObject descendants: it only marks their rows with GCRecord.
            var obj = (XPBaseObject) theObject;
            if (obj == null || obj.IsDeleted)
                return;
            obj.IsDeleted = true;
            var info = obj.ClassInfo;
            foreach (var c in info.Collections.Where(c => c.Aggregated))
                foreach (var member in ((System.Collections.IEnumerable) c.GetValue(obj)).Cast<object>().ToList())
                    Delete(member);
            foreach (var m in info.Members.Where(m => m.IsReference && m.Association != null))
            {
                var owner = m.GetValue(obj) as XPBaseObject;
                var partner = owner == null ? null : ClassInfo.CollectionFor(m, owner.GetType());
                var collection = partner == null ? null : owner.LoadedCollection(partner.Name);
                if (collection != null && collection.IsLoaded)
                    collection.RemoveLoaded(obj);
            }
            lock (Collections)
                foreach (var w in Collections.ToList())
                    (w.Target as XPCollection)?.RemoveLoaded(obj);
            if (newObjects.Remove(obj))
                return;
            changed.Remove(obj);
            deleted.Add(obj);
        }

        /// <summary>Reads the object again from the store, dropping its unsaved changes.</summary>
        public void Reload(object theObject, bool forceAggregatesReload)
        {
            // forceAggregatesReload is ignored, and only this object is refilled. In XPO, passing
            // true also reloads the object's aggregated objects.
            var obj = (XPBaseObject) theObject;
            if (obj == null || newObjects.Contains(obj))
                return;
            var record = Store.Get(obj.GetType(), obj.ClassInfo.GetKey(obj));
            if (record != null)
            {
                obj.IsDeleted = false;
                deleted.Remove(obj);
                Fill(obj, record);
            }
        }

        /// <summary>Reloads every mapped object that the store holds in a newer version, and re-reads the collections.</summary>
        public void ReloadChangedObjects()
        {
            foreach (var obj in identityMap.Values.ToList())
            {
                var record = Store.Get(obj.GetType(), obj.ClassInfo.GetKey(obj));
                if (record != null && (!versions.ContainsKey(obj) || versions[obj] != record.Version))
                    Fill(obj, record);
            }
            ResetCollections();
        }

        public void DropIdentityMap()
        {
            identityMap = new Dictionary<string, XPBaseObject>();
            ResetCollections();
        }

        private void ResetCollections()
        {
            lock (Collections)
            {
                Collections.RemoveAll(w => !w.IsAlive);
                foreach (var w in Collections.ToList())
                    ((XPCollection) w.Target)?.Unload();
            }
        }

        /// <summary>Writes the new, changed and deleted objects of this session to the store and the file.</summary>
        public virtual void CommitChanges()
        {
            var saving = newObjects.Concat(changed).Where(o => !o.IsDeleted).ToList();
            foreach (var obj in saving)
                obj.CallOnSaving();
            saving = newObjects.Concat(changed).Where(o => !o.IsDeleted).ToList();
            lock (Store.Lock)
            {
                var records = new List<Record>();
                var next = new Dictionary<Type, int>();
                // Every new object gets its Oid before any is written, so references between them are stored.
                foreach (var obj in saving.Where(o => newObjects.Contains(o) && o.ClassInfo.GetKey(o) <= 0))
                {
                    int oid;
                    next[obj.GetType()] = oid = next.TryGetValue(obj.GetType(), out oid) ? oid + 1 : Store.NextOid(obj.GetType());
                    obj.ClassInfo.Key.SetValue(obj, oid);
                }
                foreach (var obj in saving)
                {
                    var info = obj.ClassInfo;
                    var record = new Record {Type = obj.GetType().FullName, Oid = info.GetKey(obj)};
                    foreach (var m in info.Members)
                    {
                        var text = DataStore.ToText(m.GetValue(obj));
                        if (text != null)
                            record.Values[m.Name] = text;
                    }
                    records.Add(record);
                }
                var removed = deleted.Select(o => new Record {Type = o.GetType().FullName, Oid = o.ClassInfo.GetKey(o)}).ToList();
                Store.Commit(records, removed);
                for (var i = 0; i < records.Count; i++)
                {
                    identityMap[MapKey(saving[i].GetType(), records[i].Oid)] = saving[i];
                    versions[saving[i]] = records[i].Version;
                }
                foreach (var obj in deleted)
                    identityMap.Remove(MapKey(obj.GetType(), obj.ClassInfo.GetKey(obj)));
            }
            newObjects.Clear();
            changed.Clear();
            deleted.Clear();
        }
    }

    /// <summary>
    /// UnitOfWork adds nothing to Session here, since both keep every change until CommitChanges.
    /// In XPO, a plain Session writes an object immediately on Save outside a transaction, and
    /// UnitOfWork batches changes until CommitChanges.
    /// </summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork()
        {
        }

        public UnitOfWork(IDataLayer layer)
            : base(layer)
        {
        }

        public UnitOfWork(IContainer container)
            : base(container)
        {
        }
    }
}
