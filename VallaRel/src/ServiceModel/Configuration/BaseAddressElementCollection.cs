/*
 * Wraps a WCF System.ServiceModel.Configuration.BaseAddressElementCollection so it can be driven
 * through VallaRel types, and every member forwards to one held instance. Values cross the
 * boundary in both directions. Keys and comparands go through ClrUtils.UnwrapObject before they
 * reach the inner collection, while results such as the enumerator and the interface views come
 * back through ClrUtils.Wrap. Implicit operators convert between the wrapper, the raw collection
 * and ClrObject, each mapping null to null, so callers can pass either form where the other is
 * expected. Each member carries a DispId, numbered 0 to 39 in declaration order.
 */
using System;
using System.ServiceModel.Configuration;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using CC = VallaRel.Configuration;
using CN = VallaRel.Collections;

namespace VallaRel.ServiceModel.Configuration
{
    public class BaseAddressElementCollection: IClrObject
    {
        /// <summary>
        /// The wrapped collection, which every property and method forwards to. It is assigned only
        /// in the constructors, and a null passed to the wrapping constructor is kept as is, so
        /// later member calls then throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BaseAddressElementCollection _BaseAddressElementCollection = null;

        /// <summary>
        /// Stores the given reference itself, so changes made through this wrapper are seen by
        /// every other holder of the same collection.
        /// </summary>
        public BaseAddressElementCollection(System.ServiceModel.Configuration.BaseAddressElementCollection baseAddressElementCollection)
        {
            _BaseAddressElementCollection = baseAddressElementCollection;
        }

        /// <summary>
        /// Starts from a new, empty inner collection.
        /// </summary>
        public BaseAddressElementCollection()
        {
            _BaseAddressElementCollection = new System.ServiceModel.Configuration.BaseAddressElementCollection();

        }
        /// <summary>
        /// Converts the generic collection view to the concrete type through ClrUtils.UnWrap, then
        /// chains to the wrapping constructor, so both paths end in the same field assignment.
        /// </summary>
        public BaseAddressElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BaseAddressElementCollection>(servicemodelconfigurationelementcollection))
        {}

        // Public operators

        public static implicit operator BaseAddressElementCollection(System.ServiceModel.Configuration.BaseAddressElementCollection baseAddressElementCollection)
        {
            // A new wrapper is built on each conversion, so converting the same collection twice
            // gives two distinct wrapper references over one inner object.
            if (baseAddressElementCollection != null) return new BaseAddressElementCollection(baseAddressElementCollection);
            return null;

        }

        public static implicit operator System.ServiceModel.Configuration.BaseAddressElementCollection(BaseAddressElementCollection baseAddressElementCollection)
        {
            // Hands back the held reference, so edits made through either side stay in step.
            if (baseAddressElementCollection != null) return baseAddressElementCollection._BaseAddressElementCollection;
            return null;
        }

        public static implicit operator BaseAddressElementCollection(ClrObject rObject)
        {
            // The UnwrapObject result goes through an explicit cast, which throws
            // InvalidCastException when the ClrObject holds a non-null value of some other type.
            if (rObject != null) return new BaseAddressElementCollection((System.ServiceModel.Configuration.BaseAddressElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;

        }

        public static implicit operator ClrObject(BaseAddressElementCollection baseAddressElementCollection)
        {
            // Builds the ClrObject from the inner collection rather than from this wrapper, which
            // matches the AsClrObject method.
            if (baseAddressElementCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(baseAddressElementCollection._BaseAddressElementCollection);
            return null;
        }
        // Public properties

        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _BaseAddressElementCollection.CollectionType; } }

        [DispId(1)]
        public BaseAddressElement this[object key]
        {
            // Object keys pass through UnwrapObject first, so a key given in wrapped form is
            // looked up by its inner value.
            get { return (BaseAddressElement)_BaseAddressElementCollection[VallaRel.Common.ClrUtils.UnwrapObject(key)]; }
            set { _BaseAddressElementCollection[VallaRel.Common.ClrUtils.UnwrapObject(key)] = value; }
        }

        [DispId(2)]
        public BaseAddressElement this[int index]
        {
            // The int index is forwarded unchanged, so range checks are the ones made by the inner
            // collection.
            get { return (BaseAddressElement)_BaseAddressElementCollection[index]; }
            set { _BaseAddressElementCollection[index] = value; }
        }

        [DispId(3)]
        public int Count { get { return _BaseAddressElementCollection.Count; } }

        [DispId(4)]
        public bool EmitClear { get { return _BaseAddressElementCollection.EmitClear; } set { _BaseAddressElementCollection.EmitClear = value; } }

        [DispId(5)]
        public bool IsSynchronized { get { return _BaseAddressElementCollection.IsSynchronized; } }

        [DispId(6)]
        public object SyncRoot { get { return _BaseAddressElementCollection.SyncRoot; } }

        /// <summary>
        /// Returns the same lock object as SyncRoot, but as a ClrObject for callers that work only
        /// with wrapped values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_BaseAddressElementCollection.SyncRoot); } }

        [DispId(8)]
        public CC.ConfigurationLockCollection LockAttributes { get { return _BaseAddressElementCollection.LockAttributes; } }

        [DispId(9)]
        public CC.ConfigurationLockCollection LockAllAttributesExcept { get { return _BaseAddressElementCollection.LockAllAttributesExcept; } }

        [DispId(10)]
        public CC.ConfigurationLockCollection LockElements { get { return _BaseAddressElementCollection.LockElements; } }

        [DispId(11)]
        public CC.ConfigurationLockCollection LockAllElementsExcept { get { return _BaseAddressElementCollection.LockAllElementsExcept; } }

        [DispId(12)]
        public bool LockItem { get { return _BaseAddressElementCollection.LockItem; } set { _BaseAddressElementCollection.LockItem = value; } }

        [DispId(13)]
        public CC.ElementInformation ElementInformation { get { return _BaseAddressElementCollection.ElementInformation; } }

        [DispId(14)]
        public CC.Configuration CurrentConfiguration { get { return _BaseAddressElementCollection.CurrentConfiguration; } }

        // Public methods

        [DispId(15)]
        public void Add(BaseAddressElement element)
        {
            // The element goes to the inner Add as given, which relies on a conversion from the
            // wrapper element type to the type the inner collection stores.
            _BaseAddressElementCollection.Add( element);
        }

        [DispId(16)]
        public void Clear()
        {
            _BaseAddressElementCollection.Clear();
        }

        [DispId(17)]
        public bool ContainsKey(object key)
        {
            return _BaseAddressElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Unwraps the key the same way as the object overload; this overload lets callers pass a
        /// wrapped value directly.
        /// </summary>
        [DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            return _BaseAddressElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        [DispId(19)]
        public void CopyTo(BaseAddressElementArray array, int start)
        {
            _BaseAddressElementCollection.CopyTo(array, start);
        }

        [DispId(20)]
        public int IndexOf(BaseAddressElement element)
        {
            return _BaseAddressElementCollection.IndexOf( element);
        }

        [DispId(21)]
        public void Remove(BaseAddressElement element)
        {
            _BaseAddressElementCollection.Remove( element);
        }

        [DispId(22)]
        public void RemoveAt(object key)
        {
            // Overload choice is made on the static type, so a boxed int passed as object lands
            // here and is treated as a key, not a position; an int-typed argument goes to
            // RemoveAt(int) below.
            _BaseAddressElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        [DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            _BaseAddressElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        [DispId(24)]
        public void RemoveAt(int index)
        {
            _BaseAddressElementCollection.RemoveAt(index);
        }

        [DispId(25)]
        public bool IsReadOnly()
        {
            return _BaseAddressElementCollection.IsReadOnly();
        }

        [DispId(26)]
        public override bool Equals(object compareTo)
        {
            // Equals and GetHashCode both forward to the inner collection, so they stay consistent
            // with each other; the argument passes through UnwrapObject before the comparison.
            return _BaseAddressElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return _BaseAddressElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(28)]
        public override int GetHashCode()
        {
            return _BaseAddressElementCollection.GetHashCode();
        }

        [DispId(29)]
        public void CopyTo(CC.ConfigurationElementArray array, int index)
        {
            // Both CopyTo overloads pass the array and the start position straight to the inner
            // CopyTo; they differ only in the array type they accept.
            _BaseAddressElementCollection.CopyTo(array, index);
        }

        [DispId(30)]
        public CN.IEnumerator GetEnumerator()
        {
            // The inner enumerator is wrapped as CN.IEnumerator, so callers iterate through
            // VallaRel types rather than the raw enumerator.
            return VallaRel.Common.ClrUtils.Wrap<CN.IEnumerator>(_BaseAddressElementCollection.GetEnumerator());
        }

        [DispId(31)]
        public override string ToString()
        {
            return _BaseAddressElementCollection.ToString();
        }

        // Public As<Type> Methods

        [DispId(32)]
        public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
        {
            // Each As method passes the same inner collection to ClrUtils.Wrap under a different
            // target type rather than building a new collection.
            return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_BaseAddressElementCollection);
        }

        [DispId(33)]
        public CN.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<CN.ICollection>(_BaseAddressElementCollection);
        }

        [DispId(34)]
        public CN.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<CN.IEnumerable>(_BaseAddressElementCollection);
        }

        [DispId(35)]
        public Type GetType()
        {
            // Declared without override, so it hides object.GetType and reports the inner
            // collection's type; a call through an object-typed reference still reaches
            // object.GetType and gets the wrapper type, which is also what GetWrappedType returns
            // through base.GetType.
            return _BaseAddressElementCollection.GetType();
        }
        [DispId(36)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(37)]
        public object Unwrap()
        {
            // Returns the held reference, the reverse of the wrapping constructor.
            return _BaseAddressElementCollection;
        }

        [DispId(38)]
        public IntPtr AsPointer()
        {
            // Both the pointer and the ClrObject are taken from the inner collection, not from
            // this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_BaseAddressElementCollection);
        }

        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BaseAddressElementCollection);
        }
    }
}
