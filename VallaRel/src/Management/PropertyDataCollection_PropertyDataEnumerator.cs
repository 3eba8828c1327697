/*
 * Adapts a System.Management PropertyDataCollection enumerator to dispatch-based callers by
 * holding it and forwarding Current, MoveNext and Reset to it. Implicit conversions move between
 * this wrapper, the raw enumerator and ClrObject, and each direction maps null to null. As with
 * any enumerator, MoveNext must return true before Current is read. Every read of Current passes
 * the element through the implicit conversion to the library's PropertyData wrapper.
 */
using VallaRel.Collections;
using VallaRel.Common;
namespace VallaRel.Management
{
    /// <summary>
    /// Wraps a PropertyDataCollection enumerator for COM clients; each call is forwarded to the
    /// same enumerator instance, so the position it reaches is shared with anyone holding that
    /// enumerator.
    /// </summary>
    public class PropertyDataCollection_PropertyDataEnumerator : IClrObject
    {
        /// <summary>
        /// The constructor does not check for null, so a wrapper built around null throws
        /// NullReferenceException on any forwarded call.
        /// </summary>
        private System.Management.PropertyDataCollection.PropertyDataEnumerator _PropertyDataEnumerator;
        public PropertyDataCollection_PropertyDataEnumerator(System.Management.PropertyDataCollection.PropertyDataEnumerator propertyDataCollection_PropertyDataEnumerator)
        {
            _PropertyDataEnumerator = propertyDataCollection_PropertyDataEnumerator;
        }
        public static implicit operator PropertyDataCollection_PropertyDataEnumerator(System.Management.PropertyDataCollection.PropertyDataEnumerator propertyDataCollection_PropertyDataEnumerator)
        {
            if (propertyDataCollection_PropertyDataEnumerator != null)
            {
                return new PropertyDataCollection_PropertyDataEnumerator(propertyDataCollection_PropertyDataEnumerator);
            }
            return null;
        }
        public static implicit operator System.Management.PropertyDataCollection.PropertyDataEnumerator(PropertyDataCollection_PropertyDataEnumerator propertyDataCollection_PropertyDataEnumerator)
        {
            if (propertyDataCollection_PropertyDataEnumerator != null)
            {
                return propertyDataCollection_PropertyDataEnumerator._PropertyDataEnumerator;
            }
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException if the wrapped object is not a PropertyDataEnumerator.
        /// </summary>
        public static implicit operator PropertyDataCollection_PropertyDataEnumerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PropertyDataCollection_PropertyDataEnumerator((System.Management.PropertyDataCollection.PropertyDataEnumerator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(PropertyDataCollection_PropertyDataEnumerator propertyDataCollection_PropertyDataEnumerator)
        {
            if (propertyDataCollection_PropertyDataEnumerator != null)
            {
                // Wraps the inner enumerator, so unwrapping the result yields the raw enumerator,
                // not this wrapper.
                return ClrUtils.AsClrObject(propertyDataCollection_PropertyDataEnumerator._PropertyDataEnumerator);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public PropertyData Current
        {
            get
            {
                return _PropertyDataEnumerator.Current;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool MoveNext()
        {
            // Each true result moves Current to the next property; false means the collection has
            // been walked to its end.
            return _PropertyDataEnumerator.MoveNext();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void Reset()
        {
            // Moves back before the first element, so MoveNext must run again before Current is
            // valid.
            _PropertyDataEnumerator.Reset();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _PropertyDataEnumerator.ToString();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a ClrObject around the same enumerator compares equal to
            // it.
            return _PropertyDataEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyDataEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the inner enumerator so that hashing agrees with the unwrapping Equals
            // overloads above.
            return _PropertyDataEnumerator.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IEnumerator AsIEnumerator()
        {
            // Wraps the inner enumerator and not this wrapper, so moving through either one
            // advances both.
            return ClrUtils.Wrap<IEnumerator>(_PropertyDataEnumerator);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() { return (Type)_PropertyDataEnumerator.GetType(); }
        /// <summary>
        /// Reports the wrapper's own type, whereas GetType reports the inner enumerator's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() { return _PropertyDataEnumerator; }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_PropertyDataEnumerator); }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PropertyDataEnumerator); }
    }
}
