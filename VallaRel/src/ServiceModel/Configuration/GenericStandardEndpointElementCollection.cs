/*
 * Wraps a StandardEndpointElementCollection<> of any element type behind a non-generic IClrObject
 * class. An existing object is accepted only after checks against the open generic definition;
 * otherwise a new closed instance is built from one element type. The stored element type _t then
 * steers overload choice. Add, IndexOf, Remove and one CopyTo name it, or its array type, in the
 * type array given to InvokeMethod. Key-based members name object and index-based ones name int.
 * Most other members read, set or invoke the wrapped instance by name on every call.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Web.Services.Description;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel;
using VallaRel.Configuration;
using VallaRel.Net;
using VallaRel.Web.Services;
using VallaRel.Data;
using Config = VallaRel.Configuration;
using Cor = VallaRel.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class GenericStandardEndpointElementCollection : IClrObject
    {
        private ClrObject _instance;
        /// <summary>
        /// Each constructor sets this field, and every element-typed overload lookup below depends
        /// on it.
        /// </summary>
        private Type _t;

        /// <summary>
        /// The checks run in the same order as in the endpoint collection element wrapper: null,
        /// then non-generic, then a definition other than
        /// StandardEndpointElementCollection&lt;&gt;. Each failure throws before _instance or _t is
        /// assigned.
        /// </summary>
        internal GenericStandardEndpointElementCollection(Object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);
            System.Type objectType = genericObject.GetType();
            if (!objectType.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");
            if (!ClrUtils.ValidateGenericType(
                    objectType
                       , typeof (StandardEndpointElementCollection<>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.StandardEndpointElementCollection<>'");
            _instance = ClrUtils.AsClrObject(genericObject);
            _t = (Type) objectType.GetGenericArguments()[0];
        }

        public GenericStandardEndpointElementCollection(Object genericObject)
           : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// The enhanced collection wrapper is unwrapped and checked again, so a collection of
        /// another generic kind is rejected with ApplicationException.
        /// </summary>
        public GenericStandardEndpointElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection)
            : this(ClrUtils.UnwrapObject(servicemodelenhancedconfigurationelementcollection), "servicemodelenhancedconfigurationelementcollection")
        {
        }

        /// <summary>
        /// Creates a new collection closed over t instead of wrapping one.
        /// </summary>
        public GenericStandardEndpointElementCollection(Type t)
        {
            CreateGenericStandardEndpointElementCollection(t);
        }

        /// <summary>
        /// Null maps to null; any other ClrObject is validated, and a failure names "CorObject" in
        /// the message.
        /// </summary>
        public static implicit operator GenericStandardEndpointElementCollection(ClrObject rObject)
        {
            return (rObject == (ClrObject) null) ? (GenericStandardEndpointElementCollection) null : new GenericStandardEndpointElementCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericStandardEndpointElementCollection genericObj)
        {
            return (genericObj != null) ? genericObj._instance : (ClrObject) null;
        }


        [DispId(0)]
        public Type T => _t;


        [DispId(1)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType => _instance.GetPropertyValue<System.Configuration.ConfigurationElementCollectionType>("CollectionType");


        /// <summary>
        /// The type array names object, so the wrapped indexer that takes a key is chosen over the
        /// one that takes an int. For both get and set, the key is packed into an ObjectArray built
        /// against that same type array.
        /// </summary>
        [DispId(2)]
        public object this[object key]
        {
            get
            {
                TypeArray ta = ClrUtils.CreateTypeArray(new[] { typeof(object) });
                return _instance.GetPropertyValue<object>("Item", ta, (object) new ObjectArray(new [] { key}, ta));
            }
            set
            {
                TypeArray ta = ClrUtils.CreateTypeArray(new[] { typeof(object) });
                _instance.SetPropertyValue("Item", ta, value, new ObjectArray(new [] { key}, ta));
            }
        }


        /// <summary>
        /// Only the int parameter type is named here, unlike the key indexer, which names only
        /// object.
        /// </summary>
        [DispId(3)]
        public object this[int index]
        {
            // The int type array selects the positional indexer. The getter passes the index as a
            // plain object[], while the setter casts the same one-item array to ObjectArray.
            get
            {
                return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), (object) new object[] { index });
            }
            set
            {
                _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, (ObjectArray) new object[] { index });
            }
        }


        /// <summary>
        /// Closes StandardEndpointElementCollection&lt;&gt; over t and creates it; with no args the
        /// parameterless constructor runs. If t fails the generic constraint, MakeGenericType
        /// throws.
        /// </summary>
        private void CreateGenericStandardEndpointElementCollection(Type t, params object[] args)
        {

            System.Type objType = typeof(StandardEndpointElementCollection<>).MakeGenericType((System.Type) t);
            _instance = args.Length == 0 ? new ClrObject(System.Activator.CreateInstance(objType)) : new ClrObject(System.Activator.CreateInstance(objType, args));
            _t = t;
        }


        /// <summary>
        /// Naming _t selects the overload that takes the element type. For a collection of element
        /// type E, the lookup is Add(E), and the ClrObject overload resolves to the same method.
        /// </summary>
        [DispId(16)]
        public void Add(object element) =>
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), element);


        [DispId(17)]
        public void Add(ClrObject element) =>
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), element);



        [DispId(18)]
        public void Clear() =>
            _instance.InvokeMethod("Clear");


        /// <summary>
        /// Lookup is by key typed as object, and the ClrObject overload below reaches the same
        /// wrapped ContainsKey(object).
        /// </summary>
        [DispId(19)]
        public bool ContainsKey(object key) =>
            _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(object)), key);

        [DispId(20)]
        public bool ContainsKey(ClrObject key) =>
            _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(object)), key);



        /// <summary>
        /// _t.MakeArrayType() turns the element type E into E[], which selects the strongly typed
        /// CopyTo(E[], int); start is the first destination position.
        /// </summary>
        [DispId(21)]
        public void CopyTo(GenericArray array, int start) =>
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, start);


        [DispId(22)]
        public int IndexOf(object element) =>
            _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), element);


        [DispId(23)]
        public int IndexOf(ClrObject element) =>
            _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), element);



        [DispId(24)]
        public void Remove(object element) =>
            _instance.InvokeMethod("Remove", ClrUtils.CreateTypeArray(_t), element);


        [DispId(25)]
        public void Remove(ClrObject element) =>
            _instance.InvokeMethod("Remove", ClrUtils.CreateTypeArray(_t), element);



        /// <summary>
        /// The three RemoveAt overloads differ only in their type array. Object and ClrObject
        /// arguments remove by key, while an int removes by position, so RemoveAt(2) removes the
        /// third element and not an element keyed 2.
        /// </summary>
        [DispId(26)]
        public void RemoveAt(object key) =>
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(object)), key);


        [DispId(27)]
        public void RemoveAt(ClrObject key) =>
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(object)), key);


        [DispId(28)]
        public void RemoveAt(int index) =>
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);

        /// <summary>
        /// Read fresh on each access, so it reflects adds and removals made through any reference
        /// to the same collection.
        /// </summary>
        [DispId(4)]
        public int Count => _instance.GetPropertyValue<int>("Count");
        

        [DispId(5)]
        public bool EmitClear
        {
            get => _instance.GetPropertyValue<bool>("EmitClear");
            set => _instance.SetPropertyValue("EmitClear", value);
        }

        [DispId(6)]
        public bool IsSynchronized => _instance.GetPropertyValue<bool>("IsSynchronized");


        [DispId(7)]
        public object SyncRoot => _instance.GetPropertyValue<object>("SyncRoot");


        /// <summary>
        /// This reads the same SyncRoot property as above, returned as ClrObject instead of object;
        /// the trailing underscore keeps the two names apart.
        /// </summary>
        [DispId(8)]
        public ClrObject SyncRoot_ => _instance.GetPropertyValue<ClrObject>("SyncRoot");


        [DispId(9)]
        public Config.ConfigurationLockCollection LockAttributes => _instance.GetPropertyValue<Config.ConfigurationLockCollection>("LockAttributes");


        [DispId(10)]
        public Config.ConfigurationLockCollection LockAllAttributesExcept => _instance.GetPropertyValue<Config.ConfigurationLockCollection>("LockAllAttributesExcept");


        [DispId(11)]
        public Config.ConfigurationLockCollection LockElements => _instance.GetPropertyValue<Config.ConfigurationLockCollection>("LockElements");


        [DispId(12)]
        public Config.ConfigurationLockCollection LockAllElementsExcept => _instance.GetPropertyValue<Config.ConfigurationLockCollection>("LockAllElementsExcept");


        [DispId(13)]
        public bool LockItem
        {
            get => _instance.GetPropertyValue<bool>("LockItem");
            set => _instance.SetPropertyValue("LockItem", value);
        }

        [DispId(14)]
        public Config.ElementInformation ElementInformation => _instance.GetPropertyValue<Config.ElementInformation>("ElementInformation");
          

        [DispId(15)]
        public Config.Configuration CurrentConfiguration => _instance.GetPropertyValue<Config.Configuration>("CurrentConfiguration");


        [DispId(29)]
        public bool IsReadOnly() =>
            _instance.InvokeMethod<bool>("IsReadOnly");


        [DispId(30)]
        public override bool Equals(Object compareTo) =>
            _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), compareTo);


        [DispId(31)]
        public bool Equals(ClrObject compareTo) =>
            _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), compareTo);


        [DispId(32)]
        public override int GetHashCode() => _instance.InvokeMethod<int>("GetHashCode");


        /// <summary>
        /// Unlike the GenericArray overload, this type array uses the array's runtime type. A null
        /// array therefore throws NullReferenceException before the wrapped CopyTo is reached.
        /// </summary>
        [DispId(33)]
        public void CopyTo(Config.ConfigurationElementArray array, int index) =>
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(array.GetType(), typeof(int)), array, index);


        [DispId(34)]
        public VallaRel.Collections.IEnumerator GetEnumerator() =>
            _instance.InvokeMethod<VallaRel.Collections.IEnumerator>("GetEnumerator");


        [DispId(35)]
        public override string ToString() => _instance.InvokeMethod<string>("ToString");


        [DispId(36)]
        public new Type GetType() => (Type) _instance.GetType();


        /// <summary>
        /// Wraps _instance directly, while AsICollection and AsIEnumerable wrap the object returned
        /// by Unwrap.
        /// </summary>
        [DispId(37)]
        public Cor.GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection() => ClrUtils.Wrap<Cor.GenericServiceModelEnhancedConfigurationElementCollection>(_instance);
        

        [DispId(38)]
        public VallaRel.Collections.ICollection AsICollection() => ClrUtils.Wrap<VallaRel.Collections.ICollection>(Unwrap());
        

        [DispId(39)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());


        /// <summary>
        /// base.GetType gives this wrapper class, while GetType above gives the wrapped
        /// collection's type.
        /// </summary>
        [DispId(40)]
        public Type GetWrappedType() => base.GetType();

        [DispId(41)]
        public object Unwrap() => _instance.Unwrap();

        [DispId(42)]
        public IntPtr AsPointer() => _instance.AsPointer();


        [DispId(43)]
        public ClrObject AsClrObject() => _instance.AsClrObject();
        

      
    }
}
