/*
 * Wraps a System.ServiceModel.Routing.Configuration.NamespaceElementCollection so the VallaRel
 * object model can use it, forwarding its properties and methods to that single inner instance.
 * Implicit operators convert among the wrapper, the framework type and ClrObject, and turn null
 * into null. Values crossing the boundary are converted either by implicit conversions on the
 * types involved or by VallaRel.Common.ClrUtils helpers such as Wrap, UnwrapObject and
 * AsClrObject. The DispId attributes number the members from 0 to 32 for late-bound dispatch
 * callers.
 */
using System;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    public class NamespaceElementCollection : IClrObject
    {
        /// <summary>
        /// The wrapped framework collection holds all of the state; the wrapper keeps nothing else.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.NamespaceElementCollection _NamespaceElementCollection;

        /// <summary>
        /// Stores the given instance as is, with no null check, so null is filtered out only in the
        /// conversion operators below.
        /// </summary>
        public NamespaceElementCollection(System.ServiceModel.Routing.Configuration.NamespaceElementCollection namespaceElementCollection)
        {
            _NamespaceElementCollection = namespaceElementCollection;
        }

        /// <summary>
        /// Creates a new, empty framework collection to wrap.
        /// </summary>
        public NamespaceElementCollection()
        {
            _NamespaceElementCollection = new System.ServiceModel.Routing.Configuration.NamespaceElementCollection();
        }

        /// <summary>
        /// Pulls the framework collection out of a VallaRel ConfigurationElementCollection with
        /// ClrUtils.UnWrap and passes it to the wrapping constructor, so both objects share one
        /// inner collection.
        /// </summary>
        public NamespaceElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.NamespaceElementCollection>(configurationelementcollection))
        {
        }

        /// <summary>
        /// A null input returns null, not a wrapper around null. Each non-null conversion builds a
        /// new wrapper, so converting the same object twice gives two distinct wrappers over one
        /// inner collection.
        /// </summary>
        public static implicit operator NamespaceElementCollection (System.ServiceModel.Routing.Configuration.NamespaceElementCollection namespaceElementCollection)
        {
            if (namespaceElementCollection != null)
                return new NamespaceElementCollection(namespaceElementCollection);
            return null;
        }

        /// <summary>
        /// Returns the inner instance itself, so changes made through it show through the wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Routing.Configuration.NamespaceElementCollection(NamespaceElementCollection namespaceElementCollection)
        {
            if (namespaceElementCollection != null)
                return namespaceElementCollection._NamespaceElementCollection;
            return null;
        }

        /// <summary>
        /// The value from ClrUtils.UnwrapObject is cast to the framework collection type, so a
        /// ClrObject that unwraps to some other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator NamespaceElementCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new NamespaceElementCollection((System.ServiceModel.Routing.Configuration.NamespaceElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(NamespaceElementCollection namespaceElementCollection)
        {
            if (namespaceElementCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(namespaceElementCollection._NamespaceElementCollection);
            return null;
        }

        /// <summary>
        /// DispId 0 marks the default member for COM dispatch, which makes the integer indexer the
        /// default access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public NamespaceElement this[int index]
        {
            // Delegates positional access to the framework collection and casts the result to the
            // VallaRel NamespaceElement, relying on a conversion defined on that type.
            get { return (NamespaceElement)_NamespaceElementCollection[index]; }
            // Passes the VallaRel element straight to the inner indexer, relying on a conversion
            // between the two element types.
            set { _NamespaceElementCollection[index] = value; }
        }

        /// <summary>
        /// Lookup by key is read-only; unlike the integer indexer, it has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public NamespaceElement this[string name]
        {
            get { return (NamespaceElement)_NamespaceElementCollection[name];}
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get {return _NamespaceElementCollection.Count;}
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool EmitClear
        {
            get { return _NamespaceElementCollection.EmitClear;}
            set { _NamespaceElementCollection.EmitClear = value;}
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get {return _NamespaceElementCollection.IsSynchronized;}
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Object SyncRoot
        {
            get {return _NamespaceElementCollection.SyncRoot;}
        }

        /// <summary>
        /// Returns the same object as SyncRoot, wrapped through ClrUtils.AsClrObject for callers
        /// that work with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ClrObject SyncRoot_
        {
            get {return VallaRel.Common.ClrUtils.AsClrObject(_NamespaceElementCollection.SyncRoot);}
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get {return _NamespaceElementCollection.CollectionType;}
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get {return _NamespaceElementCollection.LockAttributes;}
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get {return _NamespaceElementCollection.LockAllAttributesExcept;}
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get {return _NamespaceElementCollection.LockElements;}
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get {return _NamespaceElementCollection.LockAllElementsExcept;}
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get {return _NamespaceElementCollection.LockItem;}
            set {_NamespaceElementCollection.LockItem = value;}
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ElementInformation ElementInformation
        {
            get {return _NamespaceElementCollection.ElementInformation;}
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get {return _NamespaceElementCollection.CurrentConfiguration;}
        }

        /// <summary>
        /// Add and Remove hand the VallaRel element to the inner collection, which receives it
        /// through a conversion to the framework element type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add (NamespaceElement element)
        {
            _NamespaceElementCollection.Add(element);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            _NamespaceElementCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Remove(NamespaceElement element)
        {
            _NamespaceElementCollection.Remove(element);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public System.Boolean IsReadOnly()
        {
            return _NamespaceElementCollection.IsReadOnly();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so a comparison with another wrapper or a
        /// ClrObject compares the inner objects, and two wrappers over the same collection are
        /// equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _NamespaceElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            return _NamespaceElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Hashes the inner collection, which keeps it consistent with Equals, since Equals also
        /// compares inner objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override System.Int32 GetHashCode()
        {
            return _NamespaceElementCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void CopyTo(ConfigurationElementArray array, Int32 index)
        {
            _NamespaceElementCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Wraps the framework enumerator as a VallaRel IEnumerator with ClrUtils.Wrap; the items
        /// it yields come from the inner collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_NamespaceElementCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
            return _NamespaceElementCollection.ToString();
        }

        /// <summary>
        /// The three As methods wrap the same inner instance as different VallaRel views through
        /// ClrUtils.Wrap, and none of them builds a new collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_NamespaceElementCollection);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_NamespaceElementCollection);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_NamespaceElementCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner collection's type, converted to
        /// VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Type GetType()
        {
            return _NamespaceElementCollection.GetType();
        }

        /// <summary>
        /// Calls object.GetType on the wrapper itself, so it returns the wrapper's own runtime
        /// type, not the inner collection's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner instance, the same object the conversion to the framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public System.Object Unwrap()
        {
            return _NamespaceElementCollection;
        }

        /// <summary>
        /// Both remaining methods pass the inner collection to ClrUtils, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_NamespaceElementCollection);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_NamespaceElementCollection);
        }
    }
}
