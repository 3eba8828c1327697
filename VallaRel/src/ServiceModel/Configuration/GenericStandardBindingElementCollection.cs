/*
 * Wraps a closed generic System.ServiceModel.Configuration.StandardBindingElementCollection<T>
 * whose element type T is known only at run time. The collection sits in a ClrObject (_instance)
 * and T sits in _t. Every member reaches the collection by name through that ClrObject's property
 * getters and setters or InvokeMethod, passing an array of parameter types to choose among
 * overloads. One constructor path checks and stores an existing collection, while the Type
 * constructor builds a new empty one by reflection. Members that take elements build their
 * signatures from _t, so _t must match the wrapped collection's own type argument.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps System.ServiceModel.Configuration.StandardBindingElementCollection
    /// </summary>
    public class GenericStandardBindingElementCollection : IClrObject
    {
        #region Constructor-likes
        /// <summary>
        /// Every constructor sets this before returning, or throws. All members then call through
        /// it, so it is never read unset.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The collection's element type, for example
        /// typeof(System.ServiceModel.Configuration.BasicHttpBindingElement) for
        /// StandardBindingElementCollection&lt;BasicHttpBindingElement&gt;. Add, IndexOf, Remove
        /// and the first CopyTo build their signatures from it.
        /// </summary>
        private Type _t;

        /// <summary>
        /// paramName only labels the exceptions thrown here, so each public entry point reports the
        /// name of its own argument.
        /// </summary>
        internal GenericStandardBindingElementCollection(object genericObject, string paramName)
        {
            // Checked first because the GetType call below would otherwise fail with
            // NullReferenceException instead of a named ArgumentNullException.
            if (genericObject == null) throw new ArgumentNullException(paramName);

            System.Type type = genericObject.GetType();
            // A class derived from a closed StandardBindingElementCollection<X> is not itself
            // generic, so it is rejected here even though it is a collection of that kind.
            if (type.IsGenericType == false) throw new ApplicationException(paramName + " is not a generic type");
            // The type must then pass ClrUtils.ValidateGenericType against the open definition
            // StandardBindingElementCollection<>; a false result throws, and nothing is stored.
            if (VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.Configuration.StandardBindingElementCollection<>)) == false)
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.StandardBindingElementCollection<>'");

            // Both fields are written only after all checks pass, so a rejected object leaves no
            // partly built wrapper.
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // The open definition takes one type parameter, so the first generic argument is T.
            _t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Constructs the collection from a System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1
        /// object.
        /// </summary>
        /// <param name="genericObject"/>
        public GenericStandardBindingElementCollection(object genericObject)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Constructs the collection from a System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1
        /// object.
        /// </summary>
        public GenericStandardBindingElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(servicemodelenhancedconfigurationelementcollection), "servicemodelenhancedconfigurationelementcollection")
        {
        }

        /// <summary>
        /// Initialises the actual underlying wrapped generic System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1 [constructor 1/1].
        /// </summary>
        public GenericStandardBindingElementCollection(Type t)
        {
            // Builds a new, empty collection instead of wrapping an existing one; MakeGenericType
            // throws ArgumentException if t does not meet the type parameter's constraints.
            CreateGenericStandardBindingElementCollection(t);
        }

        /// <summary>
        /// Constructs the GenericStandardBindingElementCollection object from a ClrObject object.
        /// </summary>
        /// <param name="rObject">Source ClrObject object.</param>
        /// <returns>Returns a GenericStandardBindingElementCollection object.</returns>
        public static implicit operator GenericStandardBindingElementCollection(ClrObject rObject)
        {
            // "CorObject" is only the label that a failed check names in its exception message.
            return (rObject == null) ? null : new GenericStandardBindingElementCollection(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericStandardBindingElementCollection genericObj)
        {
            // Hands back the stored ClrObject itself; a null wrapper converts to null.
            return (genericObj == null) ? null : genericObj._instance;
        }
        #endregion Constructor-likes

        #region Properties
        /// <summary>Entry point for T [0]</summary>
        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.CollectionType"/>
        [DispId(1)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            // Like every property below, this is looked up by name at run time, so the compiler
            // cannot check the property name.
            get { return _instance.GetPropertyValue<System.Configuration.ConfigurationElementCollectionType>("CollectionType"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Item(object)"/>
        [DispId(2)]
        public object this[object key]
        {
            // A one-entry type array holding object makes the lookup choose the Item(object key)
            // indexer rather than the int one. The key travels in an ObjectArray built from the
            // same types.
            get { TypeArray types = VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)); return _instance.GetPropertyValue<object>("Item", types, new ObjectArray(new object[] { key }, types)); }      //indexer
            // The setter uses the same signature, with the new value passed ahead of the key.
            set { TypeArray types = VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)); _instance.SetPropertyValue("Item", types, value, new ObjectArray(new object[] { key }, types)); }     //indexer
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Item(int)"/>
        [DispId(3)]
        public object this[int index]
        {
            // The position travels as the only index argument, boxed in an object array.
            get { return _instance.GetPropertyValue<object>("Item", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object), typeof(int)), new object[] { index }); }     //indexer
            set { _instance.SetPropertyValue("Item", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object), typeof(int)), value, (ObjectArray)new object[] { index }); }      //indexer
        }

        /// <summary>Count as Int</summary>
        [DispId(4)]
        public int Count
        {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.EmitClear"/>
        [DispId(5)]
        public bool EmitClear
        {
            // EmitClear decides whether a <clear/> element is written ahead of the items when the
            // configuration is saved.
            get { return _instance.GetPropertyValue<bool>("EmitClear"); }
            set { _instance.SetPropertyValue("EmitClear", value); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.IsSynchronized"/>
        [DispId(6)]
        public bool IsSynchronized
        {
            get { return _instance.GetPropertyValue<bool>("IsSynchronized"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.SyncRoot"/>
        [DispId(7)]
        public object SyncRoot
        {
            // SyncRoot and SyncRoot_ read the same property; the first returns it as a plain
            // object and the second converts it to a ClrObject.
            get { return _instance.GetPropertyValue<object>("SyncRoot"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.SyncRoot"/>
        [DispId(8)]
        public ClrObject SyncRoot_
        {
            get { return _instance.GetPropertyValue<ClrObject>("SyncRoot"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.LockAttributes"/>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Each lock collection is read by name and converted to the VallaRel
            // ConfigurationLockCollection type by GetPropertyValue's type argument.
            get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAttributes"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.LockAllAttributesExcept"/>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllAttributesExcept"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.LockElements"/>
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockElements"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.LockAllElementsExcept"/>
        [DispId(12)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllElementsExcept"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.LockItem"/>
        [DispId(13)]
        public bool LockItem
        {
            // LockItem is the one lock-related property here that can be set.
            get { return _instance.GetPropertyValue<bool>("LockItem"); }
            set { _instance.SetPropertyValue("LockItem", value); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.ElementInformation"/>
        [DispId(14)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _instance.GetPropertyValue<VallaRel.Configuration.ElementInformation>("ElementInformation"); }
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.CurrentConfiguration"/>
        [DispId(15)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration"); }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Initialises the actual underlying wrapped generic StandardBindingElementCollection [constructor 2]:
        /// Initialises the GenericStandardBindingElementCollection object to
        /// the generic type and arguments passed, arguments are optional.
        /// </summary>
        private void CreateGenericStandardBindingElementCollection(Type t, params object[] args)
        {
            // MakeGenericType closes the open definition over t. With t =
            // typeof(System.ServiceModel.Configuration.BasicHttpBindingElement), the result is
            // StandardBindingElementCollection<BasicHttpBindingElement>.
            System.Type constructedType = typeof(System.ServiceModel.Configuration.StandardBindingElementCollection<>).MakeGenericType(t);

            // The only caller passes no extra arguments, so params supplies an empty array and the
            // parameterless constructor runs.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(constructedType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(constructedType));

            // _t is set only after creation succeeds, so it never names a type whose collection
            // failed to build.
            _t = t;
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Add(T)"/>
        [DispId(16)]
        public void Add(object element)
        {
            // The signature is built from _t so the lookup finds Add(T). The object and ClrObject
            // overloads differ only in the static type of the argument they forward.
            _instance.InvokeMethod("Add", VallaRel.Common.ClrUtils.CreateTypeArray(_t), new object[] { element });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Add(T)"/>
        [DispId(17)]
        public void Add(ClrObject element)
        {
            _instance.InvokeMethod("Add", VallaRel.Common.ClrUtils.CreateTypeArray(_t), new object[] { element });
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Clear()"/>
        [DispId(18)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.ContainsKey(object)"/>
        [DispId(19)]
        public bool ContainsKey(object key)
        {
            // The key is typed object in the signature to match ContainsKey(object); the ClrObject
            // overload forwards the same way.
            return _instance.InvokeMethod<bool>("ContainsKey", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { key });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.ContainsKey(object)"/>
        [DispId(20)]
        public bool ContainsKey(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("ContainsKey", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { key });
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.CopyTo(T[], int)"/>
        [DispId(21)]
        public void CopyTo(GenericArray array, int start)
        {
            // _t.MakeArrayType() gives T[], so for BasicHttpBindingElement elements the lookup
            // asks for CopyTo(BasicHttpBindingElement[], int).
            _instance.InvokeMethod("CopyTo", VallaRel.Common.ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), new object[] { array, start });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.IndexOf(T)"/>
        [DispId(22)]
        public int IndexOf(object element)
        {
            // The signature built from _t selects IndexOf(T); the result is the integer the
            // wrapped collection returns.
            return _instance.InvokeMethod<int>("IndexOf", VallaRel.Common.ClrUtils.CreateTypeArray(_t), new object[] { element });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.IndexOf(T)"/>
        [DispId(23)]
        public int IndexOf(ClrObject element)
        {
            return _instance.InvokeMethod<int>("IndexOf", VallaRel.Common.ClrUtils.CreateTypeArray(_t), new object[] { element });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Remove(T)"/>
        [DispId(24)]
        public void Remove(object element)
        {
            _instance.InvokeMethod("Remove", VallaRel.Common.ClrUtils.CreateTypeArray(_t), new object[] { element });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Remove(T)"/>
        [DispId(25)]
        public void Remove(ClrObject element)
        {
            _instance.InvokeMethod("Remove", VallaRel.Common.ClrUtils.CreateTypeArray(_t), new object[] { element });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.RemoveAt(int)"/>
        [DispId(26)]
        public void RemoveAt(object key)
        {
            // RemoveAt by key and RemoveAt by position share a name. Only the type array, object
            // here and int further down, decides which one the lookup reaches.
            _instance.InvokeMethod("RemoveAt", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { key });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.RemoveAt(int)"/>
        [DispId(27)]
        public void RemoveAt(ClrObject key)
        {
            _instance.InvokeMethod("RemoveAt", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { key });
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.RemoveAt(int)"/>
        [DispId(28)]
        public void RemoveAt(int index)
        {
            // An int signature selects the positional RemoveAt(int).
            _instance.InvokeMethod("RemoveAt", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.IsReadOnly()"/>
        [DispId(29)]
        public bool IsReadOnly()
        {
            return _instance.InvokeMethod<bool>("IsReadOnly");
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Equals(object)"/>
        [DispId(30)]
        public override bool Equals(object compareTo)
        {
            // compareTo goes to InvokeMethod as given; this method makes no UnwrapObject call
            // before the wrapped collection's Equals runs.
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { compareTo });
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.Equals(object)"/>
        [DispId(31)]
        public bool Equals(ClrObject compareTo)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { compareTo });
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.GetHashCode()"/>
        [DispId(32)]
        public override int GetHashCode()
        {
            // Taken from the wrapped collection, matching the Equals forwarding above.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.CopyTo(System.ServiceModel.Configuration.StandardBindingElement[], int)"/>
        [DispId(33)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The signature comes from array.GetType(), the runtime type of the argument. So array
            // must not be null, or the call throws NullReferenceException before any lookup.
            _instance.InvokeMethod("CopyTo", VallaRel.Common.ClrUtils.CreateTypeArray(array.GetType(), typeof(int)), new object[] { array, index });
        }

        ///<inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.GetEnumerator()"/>
        [DispId(34)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is converted to the VallaRel IEnumerator type by InvokeMethod's type
            // argument; it walks the wrapped collection.
            return _instance.InvokeMethod<VallaRel.Collections.IEnumerator>("GetEnumerator");
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElementCollection_Class`1.ToString()"/>
        [DispId(35)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        ///<inheritdoc cref="GenericStandardBindingElementCollection.GetType()"/>
        [DispId(36)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        ///<inheritdoc cref="AsGenericServiceModelEnhancedConfigurationElementCollection()"/>
        [DispId(37)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
        {
            // Wraps the ClrObject itself, whereas AsICollection and AsIEnumerable below wrap the
            // raw collection obtained through Unwrap().
            return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_instance);
        }

        ///<inheritdoc cref="VallaRel.Common.IClrObject.AsICollection()"/>
        [DispId(38)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(Unwrap());
        }

        ///<inheritdoc cref="VallaRel.Common.IClrObject.AsIEnumerable()"/>
        [DispId(39)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.GetWrappedType()"/>
        [DispId(40)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to object.GetType, so this reports the wrapper class's own
            // type.
            return base.GetType();
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.Unwrap()"/>
        [DispId(41)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject all delegate to the stored ClrObject.
            return _instance.Unwrap();
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.AsPointer()"/>
        [DispId(42)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.AsClrObject()"/>
        [DispId(43)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion Methods
    }
}
