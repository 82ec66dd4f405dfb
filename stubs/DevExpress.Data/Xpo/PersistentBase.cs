// Stand-in for DevExpress.Xpo's persistent base classes and attributes (XPBaseObject, XPObject, Association, ...).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        /// <summary>
        /// The autoGenerate argument is ignored here. In XPO it decides whether keys are generated.
        /// In this stub, CommitChanges gives a key to any new object whose key is 0 or less,
        /// whatever was passed.
        /// </summary>
        public KeyAttribute(bool autoGenerate) { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class DisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DisplayNameAttribute(string displayName) : base(displayName) { }
    }

    /// <summary>A persistent property: a plain value or a reference (with its association name, if any).</summary>
    internal class MemberInfo
    {
        public PropertyInfo Property;
        public string Name => Property.Name;
        public Type Type => Property.PropertyType;
        public bool IsReference => typeof(XPBaseObject).IsAssignableFrom(Type);
        public string Association;
        public bool Aggregated;
        public Type ElementType;
        public object GetValue(object obj) => Property.GetValue(obj, null);
        public void SetValue(object obj, object value) => Property.SetValue(obj, value, null);
    }

    /// <summary>What the store knows of a persistent class: key, persistent properties, association collections.</summary>
    internal class ClassInfo
    {
        private static readonly Dictionary<Type, ClassInfo> infos = new Dictionary<Type, ClassInfo>();
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public readonly MemberInfo Key;
        public readonly List<MemberInfo> Members = new List<MemberInfo>();
        public readonly List<MemberInfo> Collections = new List<MemberInfo>();

        private ClassInfo(Type type)
        {
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (p.DeclaringType.Assembly == typeof(ClassInfo).Assembly && p.Name != "Oid" || p.GetIndexParameters().Length > 0
                    || p.IsDefined(typeof(NonPersistentAttribute), true) || !p.GetGetMethod(true).IsPublic)
                    continue;
                var m = new MemberInfo
                {
                    Property = p,
                    Association = (p.GetCustomAttributes(typeof(AssociationAttribute), true).FirstOrDefault() as AssociationAttribute)?.Name,
                    Aggregated = p.IsDefined(typeof(AggregatedAttribute), true)
                };
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(XPCollection<>))
                {
                    if (m.Association == null)
                        continue;
                    m.ElementType = p.PropertyType.GetGenericArguments()[0];
                    Collections.Add(m);
                }
                else if (p.IsDefined(typeof(KeyAttribute), true))
                    Key = m;
                else if (p.CanWrite && IsStorable(p.PropertyType))
                    Members.Add(m);
            }
        }

        private static bool IsStorable(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t) || typeof(XPBaseObject).IsAssignableFrom(t);
        }

        public static ClassInfo Get(Type type)
        {
            lock (infos)
            {
                ClassInfo info;
                if (!infos.TryGetValue(type, out info))
                    infos[type] = info = new ClassInfo(type);
                return info;
            }
        }

        /// <summary>The loaded type of that full name (typeof(void) when none is loaded).</summary>
        public static Type FindType(string fullName)
        {
            lock (types)
            {
                Type type;
                if (!types.TryGetValue(fullName, out type) || type == null)
                    types[fullName] = type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
                return type ?? typeof(void);
            }
        }

        public MemberInfo Find(string name) => Members.FirstOrDefault(m => m.Name == name) ?? (Key != null && Key.Name == name ? Key : null);

        public int GetKey(object obj) => Key == null ? 0 : Convert.ToInt32(Key.GetValue(obj));

        /// <summary>The reference property on the element class that pairs with a collection of this class.</summary>
        public MemberInfo PartnerOf(MemberInfo collection)
        {
            return Get(collection.ElementType).Members.FirstOrDefault(m => m.IsReference && m.Association == collection.Association)
                   ?? throw new InvalidOperationException("No reference for association " + collection.Association + " on " + collection.ElementType);
        }

        /// <summary>The collection property on the referenced class that pairs with this reference.</summary>
        public static MemberInfo CollectionFor(MemberInfo reference, Type owner)
        {
            return reference.Association == null ? null : Get(owner).Collections.FirstOrDefault(c => c.Association == reference.Association);
        }
    }

    [NonPersistent]
    public abstract class XPBaseObject : INotifyPropertyChanged, ICustomTypeDescriptor
    {
        private readonly Dictionary<string, object> collections = new Dictionary<string, object>();
        private bool loading;

        protected XPBaseObject(Session session)
        {
            Session = session;
            loading = Session.LoadingNow;
            if (loading)
                return;
            Session.Register(this);
            AfterConstruction();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public Session Session { get; }

        [Browsable(false)]
        public object This => this;

        [Browsable(false)]
        public bool IsDeleted { get; internal set; }

        internal ClassInfo ClassInfo => ClassInfo.Get(GetType());

        internal bool Loading { get => loading; set => loading = value; }

        public virtual void AfterConstruction()
        {
        }

        protected virtual void OnSaving()
        {
        }

        internal void CallOnSaving() => OnSaving();

        public void Delete()
        {
            Session.Delete(this);
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            object old = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!loading)
                Session.MarkChanged(this);
            var member = ClassInfo.Find(propertyName);
            if (member != null && member.IsReference)
                Session.ReferenceChanged(this, member, old as XPBaseObject, newValue as XPBaseObject);
            OnChanged(propertyName);
            return true;
        }

        protected void OnChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            object collection;
            if (!collections.TryGetValue(propertyName, out collection))
            {
                var member = ClassInfo.Collections.First(c => c.Name == propertyName);
                collections[propertyName] = collection = new XPCollection<T>(Session, this, ClassInfo.PartnerOf(member));
            }
            return (XPCollection<T>) collection;
        }

        /// <summary>The association collection of that name, when it was made already.</summary>
        internal XPCollection LoadedCollection(string propertyName)
        {
            object collection;
            return collections.TryGetValue(propertyName, out collection) ? (XPCollection) collection : null;
        }

        // Type description as usual, plus X! and X!Key for each reference X (so bindings find them on the object too).
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => Helpers.ListSupport.Properties(GetType(), null);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => Helpers.ListSupport.Properties(GetType(), null);
        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(GetType());
        string ICustomTypeDescriptor.GetClassName() => GetType().FullName;
        string ICustomTypeDescriptor.GetComponentName() => null;
        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(GetType());
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(GetType());
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(GetType());
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(GetType(), editorBaseType);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(GetType());
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(GetType(), attributes);
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
    }

    [NonPersistent]
    public abstract class XPObject : XPBaseObject
    {
        private int oid;

        protected XPObject(Session session) : base(session) { }

        /// <summary>
        /// A new object's Oid stays 0 here until CommitChanges assigns one. XPO shows -1 for an
        /// XPObject that has not been saved yet.
        /// </summary>
        [Key(true)]
        public int Oid
        {
            get => oid;
            set => SetPropertyValue("Oid", ref oid, value);
        }
    }
}
