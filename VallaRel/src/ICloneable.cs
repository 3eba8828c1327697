using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// Wraps any ICloneable so script callers can clone it through a fixed dispatch ID.
    /// </summary>
    public class ICloneable : IClrObject {
        private System.ICloneable _ICloneable;
        public ICloneable(System.ICloneable iCloneable)
        { _ICloneable = iCloneable; }

        /// <summary>
        /// The cast throws if the wrapped object does not implement System.ICloneable.
        /// </summary>
        public static implicit operator ICloneable(ClrObject rObject) {
            if (rObject != null)
                return new ICloneable((System.ICloneable)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ICloneable iCloneable)
        { 
            if (iCloneable != null) 
                return ClrUtils.AsClrObject(iCloneable._ICloneable);
            else
                return null;
        }
        
        /// <summary>
        /// Gives other wrappers in the library direct access to the underlying object without going
        /// through COM.
        /// </summary>
        internal System.ICloneable AsObject
        { get { return _ICloneable; } }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object Clone()
        { return _ICloneable.Clone(); }

        /// <summary>
        /// Same clone as Clone, returned as a ClrObject wrapper so scripts can keep calling members
        /// on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject Clone_()
        { return ClrUtils.AsClrObject(_ICloneable.Clone()); }

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Type GetType()
        { return (Type)_ICloneable.GetType(); }

        /// <summary>
        /// Reports this wrapper's class, while GetType reports the wrapped instance's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap()
        {
            return _ICloneable;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_ICloneable); }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_ICloneable); }
    }
}
