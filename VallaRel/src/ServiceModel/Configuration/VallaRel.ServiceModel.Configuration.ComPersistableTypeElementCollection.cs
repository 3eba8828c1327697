/*
 * Wraps a WCF ComPersistableTypeElementCollection so that VallaRel's ClrObject and COM-dispatch
 * callers can reach its configuration members. The real collection is held in one private field,
 * and every property and method forwards to it. Keys and comparison objects that may arrive as
 * ClrObject wrappers pass through ClrUtils.UnwrapObject before they reach the inner collection,
 * and enumerators and interface views go back out through ClrUtils.Wrap. Implicit conversions move
 * between the wrapper, the raw WCF type and ClrObject without explicit calls, and null on either
 * side stays null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace VallaRel.ServiceModel.Configuration
{
    public class ComPersistableTypeElementCollection : IClrObject
    {
        /// <summary>
        /// This field is the wrapper's only state. The conversion to the WCF type and Unwrap both
        /// return this same reference, so edits made through the wrapper and through the raw object
        /// land in one collection.
        /// </summary>
        private System.ServiceModel.Configuration.ComPersistableTypeElementCollection _ComPersistableTypeElementCollection;

        /// <summary>
        /// Stores the argument as given, with no null check. If null is passed, later members throw
        /// NullReferenceException when they dereference the field.
        /// </summary>
        public ComPersistableTypeElementCollection(System.ServiceModel.Configuration.ComPersistableTypeElementCollection comPersistableTypeElementCollection) { _ComPersistableTypeElementCollection = comPersistableTypeElementCollection; }
        /// <summary>
        /// Starts from a new, empty WCF collection, so Count is 0 until Add is called.
        /// </summary>
        public ComPersistableTypeElementCollection() { _ComPersistableTypeElementCollection = new System.ServiceModel.Configuration.ComPersistableTypeElementCollection(); }
        /// <summary>
        /// Recovers the concrete WCF collection from the generic enhanced-collection wrapper with
        /// ClrUtils.UnWrap&lt;T&gt;, then chains to the constructor that stores it.
        /// </summary>
        public ComPersistableTypeElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ComPersistableTypeElementCollection>(servicemodelenhancedconfigurationelementcollection)) { }

        /// <summary>
        /// A null source yields a null wrapper rather than a wrapper that holds null.
        /// </summary>
        public static implicit operator ComPersistableTypeElementCollection(System.ServiceModel.Configuration.ComPersistableTypeElementCollection comPersistableTypeElementCollection) { if (comPersistableTypeElementCollection != null) { return new ComPersistableTypeElementCollection(comPersistableTypeElementCollection); } else { return null; } }
        /// <summary>
        /// Returns the wrapped instance itself, so code that receives the WCF type works on the
        /// same collection this wrapper edits.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ComPersistableTypeElementCollection(ComPersistableTypeElementCollection comPersistableTypeElementCollection) { if (comPersistableTypeElementCollection != null) { return comPersistableTypeElementCollection._ComPersistableTypeElementCollection; } else { return null; } }
        /// <summary>
        /// Casts the object that UnwrapObject returns to the WCF collection type. If that object is
        /// of some other type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ComPersistableTypeElementCollection(ClrObject rObject) { if (rObject != (ClrObject)null) { return new ComPersistableTypeElementCollection((System.ServiceModel.Configuration.ComPersistableTypeElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        /// <summary>
        /// The inner collection, not this wrapper, is what gets packed into the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ComPersistableTypeElementCollection comPersistableTypeElementCollection) { if (comPersistableTypeElementCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject(comPersistableTypeElementCollection._ComPersistableTypeElementCollection); } else { return null; } }

        /// <summary>
        /// The DispId values number the members consecutively, and late-bound COM callers find
        /// members by these numbers. Renumbering or reusing a value changes which member an
        /// existing caller reaches.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ComPersistableTypeElementCollection.CollectionType; } }
        /// <summary>
        /// Unlike ContainsKey and RemoveAt, this indexer passes the key on without calling
        /// UnwrapObject.
        /// </summary>
        [DispId(1)]
        public ComPersistableTypeElement this[object key] { get { return _ComPersistableTypeElementCollection[key]; } set { _ComPersistableTypeElementCollection[key] = value; } }
        [DispId(2)]
        public ComPersistableTypeElement this[int index] { get { return _ComPersistableTypeElementCollection[index]; } set { _ComPersistableTypeElementCollection[index] = value; } }
        [DispId(3)]
        public int Count { get { return _ComPersistableTypeElementCollection.Count; } }
        /// <summary>
        /// The setter writes to the inner collection. On the WCF side, EmitClear decides whether a
        /// clear element is written when the collection is saved.
        /// </summary>
        [DispId(4)]
        public bool EmitClear { get { return _ComPersistableTypeElementCollection.EmitClear; } set { _ComPersistableTypeElementCollection.EmitClear = value; } }
        [DispId(5)]
        public bool IsSynchronized { get { return _ComPersistableTypeElementCollection.IsSynchronized; } }
        [DispId(6)]
        public object SyncRoot { get { return _ComPersistableTypeElementCollection.SyncRoot; } }
        /// <summary>
        /// Returns the same object as SyncRoot, passed through ClrUtils.AsClrObject for callers
        /// that handle only ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_ComPersistableTypeElementCollection.SyncRoot); } }
        [DispId(8)]
        public ConfigurationLockCollection LockAttributes { get { return _ComPersistableTypeElementCollection.LockAttributes; } }
        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _ComPersistableTypeElementCollection.LockAllAttributesExcept; } }
        [DispId(10)]
        public ConfigurationLockCollection LockElements { get { return _ComPersistableTypeElementCollection.LockElements; } }
        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _ComPersistableTypeElementCollection.LockAllElementsExcept; } }
        [DispId(12)]
        public bool LockItem { get { return _ComPersistableTypeElementCollection.LockItem; } set { _ComPersistableTypeElementCollection.LockItem = value; } }
        [DispId(13)]
        public ElementInformation ElementInformation { get { return _ComPersistableTypeElementCollection.ElementInformation; } }
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ComPersistableTypeElementCollection.CurrentConfiguration; } }

        [DispId(15)]
        public void Add(ComPersistableTypeElement element) { _ComPersistableTypeElementCollection.Add(element); }
        [DispId(16)]
        public void Clear() { _ComPersistableTypeElementCollection.Clear(); }
        /// <summary>
        /// The key goes through ClrUtils.UnwrapObject, so a caller may pass either a raw key or one
        /// wrapped as a ClrObject.
        /// </summary>
        [DispId(17)]
        public bool ContainsKey(object key) { return _ComPersistableTypeElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(18)]
        public bool ContainsKey(ClrObject key) { return _ComPersistableTypeElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        /// <summary>
        /// start is the position in the destination array where the first element is written.
        /// </summary>
        [DispId(19)]
        public void CopyTo(ComPersistableTypeElementArray array, int start) { _ComPersistableTypeElementCollection.CopyTo(array, start); }
        [DispId(20)]
        public int IndexOf(ComPersistableTypeElement element) { return _ComPersistableTypeElementCollection.IndexOf(element); }
        [DispId(21)]
        public void Remove(ComPersistableTypeElement element) { _ComPersistableTypeElementCollection.Remove(element); }
        /// <summary>
        /// Removes by key after UnwrapObject. C# binds an int argument to RemoveAt(int) instead,
        /// because the exact match wins over object, and that overload removes by position.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(object key) { _ComPersistableTypeElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(23)]
        public void RemoveAt(ClrObject key) { _ComPersistableTypeElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key)); }
        [DispId(24)]
        public void RemoveAt(int index) { _ComPersistableTypeElementCollection.RemoveAt(index); }
        [DispId(25)]
        public bool IsReadOnly() { return _ComPersistableTypeElementCollection.IsReadOnly(); }
        /// <summary>
        /// Compares the inner collection with the unwrapped argument, so equality is judged on the
        /// WCF objects. GetHashCode forwards to the inner collection in the same way.
        /// </summary>
        [DispId(26)]
        public override bool Equals(object compareTo) { return _ComPersistableTypeElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [DispId(27)]
        public bool Equals(ClrObject compareTo) { return _ComPersistableTypeElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [DispId(28)]
        public override int GetHashCode() { return _ComPersistableTypeElementCollection.GetHashCode(); }
        [DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index) { _ComPersistableTypeElementCollection.CopyTo(array, index); }
        /// <summary>
        /// Wraps the inner collection's enumerator as VallaRel.Collections.IEnumerator, so
        /// enumeration walks the WCF collection's elements.
        /// </summary>
        [DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ComPersistableTypeElementCollection.GetEnumerator()); }
        [DispId(31)]
        public override string ToString() { return _ComPersistableTypeElementCollection.ToString(); }

        /// <summary>
        /// These As methods hand the inner collection, not the wrapper, to ClrUtils.Wrap under a
        /// different VallaRel type.
        /// </summary>
        [DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection() { return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ComPersistableTypeElementCollection); }
        [DispId(33)]
        public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ComPersistableTypeElementCollection); }
        [DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ComPersistableTypeElementCollection); }

        /// <summary>
        /// The new modifier hides object.GetType, so this method reports the inner WCF collection's
        /// type, while GetWrappedType reports the wrapper's own type through base.GetType(). A call
        /// made through an object-typed reference still reaches object.GetType and so sees the
        /// wrapper's type.
        /// </summary>
        [DispId(35)]
        public new Type GetType() { return (Type)_ComPersistableTypeElementCollection.GetType(); }
        [DispId(36)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(37)]
        public object Unwrap() { return _ComPersistableTypeElementCollection; }
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner collection, not to this
        /// wrapper.
        /// </summary>
        [DispId(38)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ComPersistableTypeElementCollection); }
        [DispId(39)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ComPersistableTypeElementCollection); }
    } // ComPersistableTypeElementCollection Class
} // ServiceModel.Configuration
