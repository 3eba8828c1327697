/*
 * Exposes a WCF ComUdtElementCollection to VallaRel's ClrObject and COM-dispatch callers by
 * holding it in one private field and forwarding each member to it. Incoming keys and comparison
 * objects pass through ClrUtils.UnwrapObject before they reach the inner collection, and
 * enumerators and interface views leave through ClrUtils.Wrap. Implicit operators convert among
 * the wrapper, the WCF type and ClrObject, and each maps null to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace VallaRel.ServiceModel.Configuration
{
    public class ComUdtElementCollection : IClrObject
    {
        /// <summary>
        /// Holds the wrapped WCF collection. The conversion to the WCF type and Unwrap both return
        /// this reference, so edits through the wrapper and through the raw object reach one
        /// collection.
        /// </summary>
        private System.ServiceModel.Configuration.ComUdtElementCollection _ComUdtElementCollection;

        /// <summary>
        /// There is no null check. Passing null stores null, and later member calls then fail with
        /// NullReferenceException.
        /// </summary>
        public ComUdtElementCollection(System.ServiceModel.Configuration.ComUdtElementCollection comUdtElementCollection) { _ComUdtElementCollection = comUdtElementCollection; }
        /// <summary>
        /// Creates its own empty WCF collection, so a fresh wrapper reports a Count of 0.
        /// </summary>
        public ComUdtElementCollection() { _ComUdtElementCollection = new System.ServiceModel.Configuration.ComUdtElementCollection(); }
        /// <summary>
        /// Pulls the concrete WCF collection out of the generic wrapper with
        /// ClrUtils.UnWrap&lt;T&gt;, then delegates to the constructor that stores it.
        /// </summary>
        public ComUdtElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ComUdtElementCollection>(servicemodelenhancedconfigurationelementcollection)) { }

        /// <summary>
        /// Null in gives null out. Otherwise each call builds a new wrapper, so converting one
        /// collection twice gives two distinct wrapper objects.
        /// </summary>
        public static implicit operator ComUdtElementCollection(System.ServiceModel.Configuration.ComUdtElementCollection comUdtElementCollection) { if (comUdtElementCollection != null) { return new ComUdtElementCollection(comUdtElementCollection); } else { return null; } }
        public static implicit operator System.ServiceModel.Configuration.ComUdtElementCollection(ComUdtElementCollection comUdtElementCollection) { if (comUdtElementCollection != null) { return comUdtElementCollection._ComUdtElementCollection; } else { return null; } }
        /// <summary>
        /// The object that UnwrapObject returns is cast to the WCF type, and the cast throws
        /// InvalidCastException when that object is of any other type.
        /// </summary>
        public static implicit operator ComUdtElementCollection(ClrObject rObject) { if (rObject != (ClrObject)null) { return new ComUdtElementCollection((System.ServiceModel.Configuration.ComUdtElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        /// <summary>
        /// Packs the inner collection, not this wrapper, into the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ComUdtElementCollection comUdtElementCollection) { if (comUdtElementCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject(comUdtElementCollection._ComUdtElementCollection); } else { return null; } }

        /// <summary>
        /// Each DispId is the number a late-bound COM client uses to call the member, so these
        /// values must stay stable and distinct.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ComUdtElementCollection.CollectionType; } }
        /// <summary>
        /// The key reaches the inner indexer unchanged. ContainsKey and RemoveAt, by contrast,
        /// unwrap their key first.
        /// </summary>
        [DispId(1)]
        public ComUdtElement this[object key] { get { return _ComUdtElementCollection[key]; } set { _ComUdtElementCollection[key] = value; } }
        [DispId(2)]
        public ComUdtElement this[int index] { get { return _ComUdtElementCollection[index]; } set { _ComUdtElementCollection[index] = value; } }
        [DispId(3)]
        public int Count { get { return _ComUdtElementCollection.Count; } }
        [DispId(4)]
        public bool EmitClear { get { return _ComUdtElementCollection.EmitClear; } set { _ComUdtElementCollection.EmitClear = value; } }
        [DispId(5)]
        public bool IsSynchronized { get { return _ComUdtElementCollection.IsSynchronized; } }
        [DispId(6)]
        public object SyncRoot { get { return _ComUdtElementCollection.SyncRoot; } }
        /// <summary>
        /// Returns the same lock object as SyncRoot, as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_ComUdtElementCollection.SyncRoot); } }
        [DispId(8)]
        public ConfigurationLockCollection LockAttributes { get { return _ComUdtElementCollection.LockAttributes; } }
        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _ComUdtElementCollection.LockAllAttributesExcept; } }
        [DispId(10)]
        public ConfigurationLockCollection LockElements { get { return _ComUdtElementCollection.LockElements; } }
        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _ComUdtElementCollection.LockAllElementsExcept; } }
        /// <summary>
        /// Setting LockItem changes the lock state of the inner collection itself.
        /// </summary>
        [DispId(12)]
        public bool LockItem { get { return _ComUdtElementCollection.LockItem; } set { _ComUdtElementCollection.LockItem = value; } }
        [DispId(13)]
        public ElementInformation ElementInformation { get { return _ComUdtElementCollection.ElementInformation; } }
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ComUdtElementCollection.CurrentConfiguration; } }

        [DispId(15)]
        public void Add(ComUdtElement element) { _ComUdtElementCollection.Add(element); }
        [DispId(16)]
        public void Clear() { _ComUdtElementCollection.Clear(); }
        /// <summary>
        /// Because of UnwrapObject, a caller can pass the key either raw or as a ClrObject. The
        /// next overload sends ClrObject arguments through the same call.
        /// </summary>
        [DispId(17)]
        public bool ContainsKey(object key) { return _ComUdtElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(18)]
        public bool ContainsKey(ClrObject key) { return _ComUdtElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(19)]
        public void CopyTo(ComUdtElementArray array, int start) { _ComUdtElementCollection.CopyTo(array, start); }
        [DispId(20)]
        public int IndexOf(ComUdtElement element) { return _ComUdtElementCollection.IndexOf(element); }
        [DispId(21)]
        public void Remove(ComUdtElement element) { _ComUdtElementCollection.Remove(element); }
        /// <summary>
        /// Removes by key. An int argument binds instead to the RemoveAt(int) overload, which
        /// removes by position, because int matches that overload exactly.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(object key) { _ComUdtElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(23)]
        public void RemoveAt(ClrObject key) { _ComUdtElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(24)]
        public void RemoveAt(int index) { _ComUdtElementCollection.RemoveAt(index); }
        [DispId(25)]
        public bool IsReadOnly() { return _ComUdtElementCollection.IsReadOnly(); }
        /// <summary>
        /// Equality and GetHashCode both defer to the inner WCF collection, and Equals unwraps the
        /// argument first, so results match those of the raw objects.
        /// </summary>
        [DispId(26)]
        public override bool Equals(object compareTo) { return _ComUdtElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [DispId(27)]
        public bool Equals(ClrObject compareTo) { return _ComUdtElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [DispId(28)]
        public override int GetHashCode() { return _ComUdtElementCollection.GetHashCode(); }
        /// <summary>
        /// index marks where writing starts in the destination array.
        /// </summary>
        [DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index) { _ComUdtElementCollection.CopyTo(array, index); }
        /// <summary>
        /// Wraps the inner collection's enumerator for VallaRel callers.
        /// </summary>
        [DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ComUdtElementCollection.GetEnumerator()); }
        [DispId(31)]
        public override string ToString() { return _ComUdtElementCollection.ToString(); }

        /// <summary>
        /// Each As method passes the inner collection to ClrUtils.Wrap under a different VallaRel
        /// type.
        /// </summary>
        [DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection() { return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ComUdtElementCollection); }
        [DispId(33)]
        public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ComUdtElementCollection); }
        [DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ComUdtElementCollection); }

        /// <summary>
        /// Because of the new modifier, this method runs only through a reference typed as this
        /// class. It returns the inner collection's type, while GetWrappedType returns the
        /// wrapper's type.
        /// </summary>
        [DispId(35)]
        public new Type GetType() { return (Type)_ComUdtElementCollection.GetType(); }
        [DispId(36)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(37)]
        public object Unwrap() { return _ComUdtElementCollection; }
        /// <summary>
        /// The pointer is taken for the inner collection, not for this wrapper.
        /// </summary>
        [DispId(38)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ComUdtElementCollection); }
        [DispId(39)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ComUdtElementCollection); }
    } // ComUdtElementCollection Class
} // ServiceModel.Configuration
