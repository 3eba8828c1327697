/*
 * Wraps a System.Runtime.Remoting.Channels.BaseChannelWithProperties in a class that implements
 * IClrObject, and each member forwards to the wrapped instance held in one private field. Keys,
 * values and other arguments pass through UnwrapObject or UnWrap before the inner call. Collection
 * and dictionary results pass through Wrap, so callers get VallaRel collection types rather than
 * System ones. Implicit operators convert both ways between the wrapper, the System type and
 * ClrObject, and each of them maps null to null. The DispId attributes number the public members
 * in declaration order for dispatch-based callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class BaseChannelWithProperties : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. Only the constructors assign it and every member reads it,
        /// so a wrapper stands for one underlying object for its whole life. A null passed straight
        /// to the constructor is stored as is, while the implicit operators return null instead of
        /// building such a wrapper.
        /// </summary>
        private System.Runtime.Remoting.Channels.BaseChannelWithProperties _BaseChannelWithProperties;
        public BaseChannelWithProperties(System.Runtime.Remoting.Channels.BaseChannelWithProperties baseChannelWithProperties)
        {
            _BaseChannelWithProperties = baseChannelWithProperties;
        }
        /// <summary>
        /// Extracts the inner object of the base-object wrapper with UnWrap, typed as the System
        /// BaseChannelWithProperties, and chains to the constructor above, so both constructors end
        /// with the same field set.
        /// </summary>
        public BaseChannelWithProperties(BaseChannelObjectWithProperties basechannelobjectwithproperties) : this(basechannelobjectwithproperties.UnWrap<System.Runtime.Remoting.Channels.BaseChannelWithProperties>())
        {
        }
        public static implicit operator BaseChannelWithProperties(System.Runtime.Remoting.Channels.BaseChannelWithProperties baseChannelWithProperties)
        {
            return baseChannelWithProperties == null ? null : new BaseChannelWithProperties(baseChannelWithProperties);
        }
        public static implicit operator System.Runtime.Remoting.Channels.BaseChannelWithProperties(BaseChannelWithProperties baseChannelWithProperties)
        {
            return baseChannelWithProperties == null ? null : baseChannelWithProperties._BaseChannelWithProperties;
        }
        /// <summary>
        /// The ClrObject is unwrapped through ClrUtils.UnwrapObject and then cast. A non-null
        /// object of any other type makes the cast throw InvalidCastException instead of yielding
        /// null.
        /// </summary>
        public static implicit operator BaseChannelWithProperties(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? null : new BaseChannelWithProperties((System.Runtime.Remoting.Channels.BaseChannelWithProperties)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// The cast to object makes the null test a plain reference comparison. A non-null wrapper
        /// yields the result of AsClrObject on its inner object, not on itself.
        /// </summary>
        public static implicit operator ClrObject(BaseChannelWithProperties baseChannelWithProperties)
        {
            return null == (object)baseChannelWithProperties ? null : baseChannelWithProperties._BaseChannelWithProperties.AsClrObject();
        }
        /// <summary>
        /// DispIds run from 0 to 31 in declaration order. Renumbering or reordering them changes
        /// the dispatch identifiers that late-bound callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IDictionary Properties
        {
            // The inner Properties dictionary is handed to Wrap<IDictionary>, so callers see the
            // VallaRel dictionary type rather than the System one.
            get { return _BaseChannelWithProperties.Properties.Wrap<IDictionary>(); }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object this[object key]
        {
            // Like Contains, Add and Remove, the key is unwrapped first (and the value on set);
            // a wrapped key here is looked up as the object it wraps.
            get { return _BaseChannelWithProperties[key.UnwrapObject()]; }
            set { _BaseChannelWithProperties[key.UnwrapObject()] = value.UnwrapObject(); }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ICollection Keys
        {
            get { return _BaseChannelWithProperties.Keys.Wrap<ICollection>(); }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.ICollection Values
        {
            get { return _BaseChannelWithProperties.Values.Wrap<ICollection>(); }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsReadOnly
        {
            get { return _BaseChannelWithProperties.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsFixedSize
        {
            get { return _BaseChannelWithProperties.IsFixedSize; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public int Count
        {
            get { return _BaseChannelWithProperties.Count; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object SyncRoot
        {
            get { return _BaseChannelWithProperties.SyncRoot; }
        }
        /// <summary>
        /// Returns the same object as SyncRoot, converted through AsClrObject for callers that work
        /// with ClrObject. The trailing underscore keeps the two property names apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject SyncRoot_
        {
            get{ return _BaseChannelWithProperties.SyncRoot.AsClrObject(); }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsSynchronized
        {
            get { return _BaseChannelWithProperties.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Contains(object key)
        {
            return _BaseChannelWithProperties.Contains(key.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(ClrObject key)
        {
            // The ClrObject overload goes through the same UnwrapObject call as the object
            // overload, so both reach the inner Contains with a key converted the same way.
            return _BaseChannelWithProperties.Contains(key.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add(object key, object value)
        { 
            // Key and value are both unwrapped before the inner Add. Duplicate or null keys are
            // handled entirely by the wrapped object.
            _BaseChannelWithProperties.Add(key.UnwrapObject(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Add(ClrObject key, ClrObject value)
        {
            _BaseChannelWithProperties.Add(key.UnwrapObject(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Clear()
        {
            _BaseChannelWithProperties.Clear();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove(object key)
        {
            _BaseChannelWithProperties.Remove(key.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Remove(ClrObject key)
        {
            _BaseChannelWithProperties.Remove(key.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
        {
            // The inner enumerator is wrapped as a VallaRel IDictionaryEnumerator, so the entries
            // it yields come from the inner collection.
            return _BaseChannelWithProperties.GetEnumerator().Wrap<IDictionaryEnumerator>();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void CopyTo(Array array, int index)
        {
            // The array is cast to System.Array before the inner CopyTo. Index and bounds checks
            // are left to the wrapped object.
            _BaseChannelWithProperties.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString()
        {
            return _BaseChannelWithProperties.ToString();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the inner Equals, and GetHashCode below also
            // forwards, so equality and hash code both come from the wrapped object.
            return _BaseChannelWithProperties.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _BaseChannelWithProperties.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(22)]
        public override int GetHashCode()
        {
            return _BaseChannelWithProperties.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public BaseChannelObjectWithProperties AsBaseChannelObjectWithProperties()
        {
            // This and the following As methods hand the same inner instance to Wrap under a
            // different VallaRel type.
            return _BaseChannelWithProperties.Wrap<BaseChannelObjectWithProperties>();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            return _BaseChannelWithProperties.Wrap<IDictionary>();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _BaseChannelWithProperties.Wrap<ICollection>();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _BaseChannelWithProperties.Wrap<IEnumerable>();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so it reports the type of the wrapped System object
            // rather than this wrapper's type. A caller holding the wrapper as object still
            // reaches object.GetType.
            return (Type)_BaseChannelWithProperties.GetType();
        }
        [System.Runtime.InteropServices.DispId(28)]
        public Type GetWrappedType()
        {
            // Uses base.GetType, which reports this wrapper class's own runtime type, not the type
            // of the inner object.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(29)]
        public object Unwrap()
        {
            // Returns the inner field directly, the same object that the implicit operator to the
            // System type yields for a non-null wrapper.
            return _BaseChannelWithProperties;
        }
        [System.Runtime.InteropServices.DispId(30)]
        public IntPtr AsPointer()
        {
            return _BaseChannelWithProperties.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public ClrObject AsClrObject()
        {
            return _BaseChannelWithProperties.AsClrObject();
        }
    }
}
