/*
 * Lets dispatch callers read and change application-wide state held in a
 * System.Web.HttpApplicationStateBase. Each member forwards to the held instance, whose behavior
 * comes from the concrete subclass that was wrapped. Values written through the indexer, Add and
 * Set are unwrapped first. Reads come back raw, or as ClrObject through the underscore variants.
 * Keys, StaticObjects and Contents come back as wrappers of their own, and
 * AsNameObjectCollectionBase views the same state through the base collection wrapper. Conversions
 * to and from the framework type and ClrObject map null to null.
 */
using System;
using System.Web;
using VallaRel.Common;
using System.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;

namespace VallaRel.Web
{
    /// <summary>
    /// Wraps HttpApplicationStateBase, the abstract application state used with
    /// System.Web.Abstractions, for dispatch callers.
    /// </summary>
    public class HttpApplicationStateBase : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; most members dereference it, so it must not be null.
        /// </summary>
        private System.Web.HttpApplicationStateBase _HttpApplicationStateBase;

        /// <summary>
        /// Takes the instance as given, with no null check; the implicit conversions only call it
        /// with a non-null value.
        /// </summary>
        public HttpApplicationStateBase(System.Web.HttpApplicationStateBase httpApplicationStateBase)
        {
            _HttpApplicationStateBase = httpApplicationStateBase;
        }

        /// <summary>
        /// Builds from a NameObjectCollectionBase wrapper by unwrapping it; the wrapped collection
        /// must be an HttpApplicationStateBase or the unwrap fails.
        /// </summary>
        public HttpApplicationStateBase(VallaRel.Collections.Specialized.NameObjectCollectionBase nameobjectcollectionbase)
            : this(nameobjectcollectionbase.UnWrap<System.Web.HttpApplicationStateBase>())
        {
        }

        /// <summary>
        /// Null gives null; otherwise each call builds a new wrapper over the same state object.
        /// </summary>
        public static implicit operator HttpApplicationStateBase(System.Web.HttpApplicationStateBase httpApplicationStateBase)
        {
            if (httpApplicationStateBase != null)
            {
                return new HttpApplicationStateBase(httpApplicationStateBase);
            }
            else return null;
        }

        /// <summary>
        /// Returns the held state object itself, so writes through it are seen through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Web.HttpApplicationStateBase(HttpApplicationStateBase httpApplicationStateBase)
        {
            if (httpApplicationStateBase != null)
                return httpApplicationStateBase._HttpApplicationStateBase;
            else return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not an
        /// HttpApplicationStateBase.
        /// </summary>
        public static implicit operator HttpApplicationStateBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new HttpApplicationStateBase((System.Web.HttpApplicationStateBase)rObject.UnwrapObject());
            }
            else return null;
        }

        /// <summary>
        /// Uses the AsClrObject extension on the framework object, not this class's own AsClrObject
        /// method.
        /// </summary>
        public static implicit operator ClrObject(HttpApplicationStateBase httpApplicationStateBase)
        {
            if (httpApplicationStateBase != null)
                return httpApplicationStateBase._HttpApplicationStateBase.AsClrObject();
            else return null;
        }

        #region Object Properties

        [System.Runtime.InteropServices.DispId(0)]
        public StringArray AllKeys
        {
            get
            {
                // Converts the key array into the library StringArray form; the array is a
                // snapshot taken when this is read.
                return (StringArray)_HttpApplicationStateBase.AllKeys;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public HttpApplicationStateBase Contents
        {
            get
            {
                // Contents returns the state object itself and is wrapped again, so the result is
                // a new wrapper around the same state.
                return (HttpApplicationStateBase)_HttpApplicationStateBase.Contents;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                // Read from the held state on each call, so it reflects entries added or removed
                // by other requests.
                return _HttpApplicationStateBase.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                // Forwarded from the held state. Lock and UnLock are the coordination calls this
                // class exposes for writes.
                return _HttpApplicationStateBase.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Object SyncRoot
        {
            get
            {
                // Returned raw; SyncRoot_ gives the same object as a ClrObject.
                return _HttpApplicationStateBase.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject SyncRoot_
        {
            get { return _HttpApplicationStateBase.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Read by position; an index outside 0 to Count minus 1 makes the underlying collection
        /// throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object this[int index]
        {
            get
            {
                return _HttpApplicationStateBase[index];
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object this[string name]
        {
            get
            {
                // Returns the stored object as kept. Values written through this class were
                // unwrapped before storage, so they come back unwrapped.
                return _HttpApplicationStateBase[name];
            }
            // The value is unwrapped before storage, as Add and Set do.
            set
            {
                _HttpApplicationStateBase[name] = value.UnwrapObject();
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public HttpStaticObjectsCollectionBase StaticObjects
        {
            get
            {
                // Cast through an explicit conversion to the library
                // HttpStaticObjectsCollectionBase wrapper.
                return (HttpStaticObjectsCollectionBase)_HttpApplicationStateBase.StaticObjects;
            }
        }

        #endregion

        #region Wrapped Methods

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
            get
            {
                // Same conversion as NameObjectCollectionBase.Keys, giving a live key list rather
                // than the AllKeys snapshot.
                return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection)_HttpApplicationStateBase.Keys;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Add(string name, object value)
        {
            // The value is unwrapped before storage, so readers get the underlying object rather
            // than its wrapper.
            _HttpApplicationStateBase.Add((System.String)name, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add(string name, ClrObject value)
        {
            // The ClrObject overload lets dispatch callers pass a wrapped value; it is stored
            // unwrapped, as in the Object overload.
            _HttpApplicationStateBase.Add((System.String)name, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Clear()
        {
            // Empties the shared state that every request sees, not only this wrapper's view of
            // it.
            _HttpApplicationStateBase.Clear();
        }

        /// <summary>
        /// The index is the start position in the target array; the array must have room for Count
        /// entries from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CopyTo(Array array, int index)
        {
            _HttpApplicationStateBase.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Object Get(Int32 index)
        {
            // Returns the stored value raw; Get_ gives the same lookup as a ClrObject.
            return _HttpApplicationStateBase.Get((Int32)index);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject Get_(Int32 index)
        {
            // Same lookup as Get(int) with the same index range, converted with AsClrObject.
            return _HttpApplicationStateBase.Get((Int32)index).AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Object Get(String name)
        {
            // Raw result of the lookup by name; Get_ with a string is the ClrObject form.
            return _HttpApplicationStateBase.Get((System.String)name);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject Get_(String name)
        {
            // Same lookup as Get(string), converted with AsClrObject.
            return _HttpApplicationStateBase.Get((System.String)name).AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Fully qualified because both System.Collections and VallaRel.Collections are
            // imported here, and each declares an IEnumerator.
            return _HttpApplicationStateBase.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public String GetKey(int index)
        {
            // Reads the key at a position, from 0 to Count minus 1. Paired with Get(int), it walks
            // entries by index.
            return _HttpApplicationStateBase.GetKey((Int32)index);
        }

        /// <summary>
        /// Lock and UnLock bracket writes that must not interleave with other requests; every Lock
        /// needs a matching UnLock.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Lock()
        {
            _HttpApplicationStateBase.Lock();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(String name)
        {
            // Removes by name from the shared state, so every request stops seeing that entry.
            _HttpApplicationStateBase.Remove((System.String)name);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void RemoveAll()
        {
            // Clears all entries from the shared state, as Clear does.
            _HttpApplicationStateBase.RemoveAll();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void RemoveAt(Int32 index)
        {
            // Later entries move down one place after a removal by position. Removing index 0 in a
            // loop from 0 to 2 over three entries would skip some, so removing from the last index
            // downward visits every entry.
            _HttpApplicationStateBase.RemoveAt((Int32)index);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Set(String name, Object value)
        {
            // Set replaces an existing value for the name, where Add appends another entry
            // alongside it.
            _HttpApplicationStateBase.Set((System.String)name, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Set(String name, ClrObject value)
        {
            // Replaces any value already stored for the name, after unwrapping, as the Object
            // overload does.
            _HttpApplicationStateBase.Set((System.String)name, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void UnLock()
        {
            // Ends the exclusive access begun by Lock; each Lock is paired with one UnLock.
            _HttpApplicationStateBase.UnLock();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted from the library serialization wrappers to the
            // framework types before the call.
            _HttpApplicationStateBase.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void OnDeserialization(Object sender)
        {
            // The sender is unwrapped, so dispatch callers may pass either a raw object or a
            // wrapper.
            _HttpApplicationStateBase.OnDeserialization((System.Object)sender.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void OnDeserialization(ClrObject sender)
        {
            // The ClrObject overload unwraps the same way as the Object overload.
            _HttpApplicationStateBase.OnDeserialization(sender.UnwrapObject());
        }

        #endregion

        #region Object Base Functions

        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            // The text comes from the held state object, not this wrapper.
            return _HttpApplicationStateBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so equality is judged on the underlying state objects.
            return _HttpApplicationStateBase.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(32)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload compares against the unwrapped argument, like the Object
            // overload.
            return _HttpApplicationStateBase.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(33)]
        public override int GetHashCode()
        {
            // Taken from the held state object, matching Equals, which compares that same
            // instance.
            return _HttpApplicationStateBase.GetHashCode();
        }

        #endregion

        #region Wrapping Methods

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase AsNameObjectCollectionBase()
        {
            // Wraps the same state as its base collection type; nothing is copied.
            return _HttpApplicationStateBase.Wrap<VallaRel.Collections.Specialized.NameObjectCollectionBase>();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Each As method passes the same held state to Wrap, so the view acts on the same
            // entries.
            return _HttpApplicationStateBase.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Passes the held state to Wrap, so the enumerable view walks the same shared state.
            return _HttpApplicationStateBase.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Passes the held state to Wrap for the serialization view.
            return _HttpApplicationStateBase.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            // Passes the held state to Wrap for the deserialization-callback view.
            return _HttpApplicationStateBase.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
        }

        #endregion

        #region Common Wrap Methods

        [System.Runtime.InteropServices.DispId(39)]
        public Type GetType()
        {
            // Hides Object.GetType for callers bound to this class and reports the held state
            // object's concrete type.
            return _HttpApplicationStateBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type through Object.GetType, which the hiding
            // GetType above no longer reports.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public object Unwrap()
        {
            // Returns the held state object itself.
            return _HttpApplicationStateBase;
        }

        [System.Runtime.InteropServices.DispId(42)]
        public IntPtr AsPointer()
        {
            // Passes the held state object, not this wrapper, to ClrUtils.
            return ClrUtils.AsPointer(_HttpApplicationStateBase);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject AsClrObject()
        {
            // Passes the held state object, not this wrapper, to ClrUtils.
            return ClrUtils.AsClrObject(_HttpApplicationStateBase);
        }

        #endregion
    }
}
