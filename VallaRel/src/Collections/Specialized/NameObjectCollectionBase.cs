/*
 * Exposes a framework NameObjectCollectionBase to dispatch callers by holding it in one field and
 * forwarding each member to it. Implicit conversions move between this wrapper, the framework type
 * and ClrObject, and each one maps null to null, so callers can pass whichever form they hold.
 * Arguments that may arrive wrapped are unwrapped with UnwrapObject before they reach the
 * framework object. Results such as enumerators and the key list are wrapped again on the way out.
 * Every public member carries a DispId so late-bound callers can reach it by number.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;

namespace VallaRel.Collections.Specialized
{
    /// <summary>
    /// Wraps a NameObjectCollectionBase for dispatch; derived framework collections can be viewed
    /// through it.
    /// </summary>
    public class NameObjectCollectionBase : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, and most members dereference it, so it must not be null;
        /// the constructor does not check, but the implicit conversions only call it with a
        /// non-null value.
        /// </summary>
        private System.Collections.Specialized.NameObjectCollectionBase _NameObjectCollectionBase;

        public NameObjectCollectionBase(System.Collections.Specialized.NameObjectCollectionBase nameObjectCollectionBase)
        {
            _NameObjectCollectionBase = nameObjectCollectionBase;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Otherwise each conversion builds
        /// a new wrapper, so converting the same collection twice gives two distinct wrapper
        /// objects over one instance.
        /// </summary>
        public static implicit operator NameObjectCollectionBase(System.Collections.Specialized.NameObjectCollectionBase nameObjectCollectionBase)
        {
            if (nameObjectCollectionBase != null)
            {
                return new NameObjectCollectionBase(nameObjectCollectionBase);
            }
            else return null;
        }

        /// <summary>
        /// Hands back the held instance itself rather than a copy, so changes made through either
        /// reference are seen through the other.
        /// </summary>
        public static implicit operator System.Collections.Specialized.NameObjectCollectionBase(NameObjectCollectionBase nameObjectCollectionBase)
        {
            if (nameObjectCollectionBase != null)
                return nameObjectCollectionBase._NameObjectCollectionBase;
            else return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is neither a
        /// NameObjectCollectionBase nor a class derived from it; derived collections are accepted.
        /// </summary>
        public static implicit operator NameObjectCollectionBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NameObjectCollectionBase((System.Collections.Specialized.NameObjectCollectionBase)rObject.UnwrapObject());
            }
            else return null;
        }

        /// <summary>
        /// This calls the AsClrObject extension on the framework object, not this class's own
        /// AsClrObject method, though both start from the same held instance.
        /// </summary>
        public static implicit operator ClrObject(NameObjectCollectionBase nameObjectCollectionBase)
        {
            if (nameObjectCollectionBase != null)
                return nameObjectCollectionBase._NameObjectCollectionBase.AsClrObject();
            else return null;
        }

        #region Properties

        /// <summary>
        /// DispIds run from 0 in declaration order, and each number is used once in this class.
        /// Renumbering or reusing one changes which member a dispatch caller using that number
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                // Read from the held collection on each call, so it follows later additions and
                // removals.
                return _NameObjectCollectionBase.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
            get
            {
                // The cast relies on an explicit conversion from the framework KeysCollection to
                // the wrapper type; the key list stays live and is not a copy.
                return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection)_NameObjectCollectionBase.Keys;
            }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(2)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments go through conversions from the library serialization wrappers to the
            // framework types.
            _NameObjectCollectionBase.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void OnDeserialization(Object sender)
        {
            // The sender is unwrapped, so either a raw object or a wrapper can be passed.
            _NameObjectCollectionBase.OnDeserialization(sender.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void OnDeserialization(ClrObject sender)
        {
            // The ClrObject overload lets dispatch callers pass the wrapped form directly; it is
            // unwrapped the same way as the Object overload.
            _NameObjectCollectionBase.OnDeserialization(sender.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // This IEnumerator is the library wrapper type imported through the
            // VallaRel.Collections namespace, not System.Collections.
            return _NameObjectCollectionBase.GetEnumerator().Wrap<IEnumerator>();
        }

        #endregion

        #region Object Base Functions

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            // The text comes from the framework object, so it describes the held collection rather
            // than this wrapper.
            return _NameObjectCollectionBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Uses the held collection's own Equals against the unwrapped argument, so from this
            // side a wrapper equals the raw collection it holds.
            return _NameObjectCollectionBase.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _NameObjectCollectionBase.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Taken from the held collection so that it stays consistent with Equals, which also
            // compares the held collection.
            return _NameObjectCollectionBase.GetHashCode();
        }

        #endregion

        #region Wrapping Methods

        [System.Runtime.InteropServices.DispId(10)]
        public ICollection AsICollection()
        {
            // Each As method passes the same held instance to Wrap, so the interface view and this
            // wrapper act on one collection.
            return _NameObjectCollectionBase.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IEnumerable AsIEnumerable()
        {
            return _NameObjectCollectionBase.Wrap<IEnumerable>();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _NameObjectCollectionBase.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return _NameObjectCollectionBase.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
        }

        #endregion

        #region Common Wrap Methods

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // Because GetType is not virtual, this hides Object.GetType for callers bound to this
            // class and reports the framework collection's type; code holding the wrapper as
            // object still gets the wrapper's type.
            return _NameObjectCollectionBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // Calling base.GetType reaches Object.GetType and returns this wrapper's runtime type,
            // which the hiding GetType above no longer reports.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // Returns the instance given to the constructor, the reverse of that constructor.
            return _NameObjectCollectionBase;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            // Passes the held collection to ClrUtils, not this wrapper.
            return ClrUtils.AsPointer(_NameObjectCollectionBase);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NameObjectCollectionBase);
        }

        #endregion
    }
}
