using System;
using System.Web.Util;
using VallaRel.Common;

namespace VallaRel.Web.Util
{
    /// <summary>
    /// Provides a base class for HTTP request encoders.
    /// </summary>
    public class HttpEncoder : IClrObject
    {
        #region Constructors
        private System.Web.Util.HttpEncoder _HttpEncoder;

        /// <summary>
        /// Keeps the given encoder as is, with no copy made. A null argument is stored, and member
        /// calls then throw.
        /// </summary>
        public HttpEncoder(System.Web.Util.HttpEncoder httpEncoder)
        {
            _HttpEncoder = httpEncoder;
        }

        public HttpEncoder()
        {
            // A plain base encoder, not necessarily the one currently installed for the
            // application.
            _HttpEncoder = new System.Web.Util.HttpEncoder();
        }
        #endregion
        #region Operators

        public static implicit operator VallaRel.Web.Util.HttpEncoder(System.Web.Util.HttpEncoder httpEncoder)
        {
            // Every conversion creates a new wrapper, while Equals forwards to the wrapped
            // encoder.
            if (httpEncoder != null)
                return new VallaRel.Web.Util.HttpEncoder((System.Web.Util.HttpEncoder)httpEncoder);
            else
                return null;
        }

        public static implicit operator System.Web.Util.HttpEncoder(VallaRel.Web.Util.HttpEncoder httpEncoder)
        {
            if (httpEncoder != null)
                return httpEncoder._HttpEncoder;
            else
                return null;
        }

        public static implicit operator VallaRel.Web.Util.HttpEncoder(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not an HttpEncoder.
            if (rObject != null)
                return new VallaRel.Web.Util.HttpEncoder((System.Web.Util.HttpEncoder)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Web.Util.HttpEncoder httpEncoder)
        {
            if (httpEncoder != null)
                return ClrUtils.AsClrObject(httpEncoder._HttpEncoder);
            else
                return null;
        }
        #endregion


        #region --Members--
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _HttpEncoder.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(
        object obj)
        {
            // The argument is unwrapped so that wrappers of one encoder compare equal to it and to
            // each other.
            return _HttpEncoder.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(
        ClrObject obj)
        {
            return _HttpEncoder.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _HttpEncoder.GetHashCode();
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            // Reports the wrapped encoder's type, which may be a subclass, and not this wrapper's
            // type.
            return _HttpEncoder.GetType();
        }

        /// <summary>
        /// Gets the wrapped Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, since base.GetType is object.GetType.
            return base.GetType();
        }
        /// <summary>
        /// Gets the unwrapped object from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _HttpEncoder;
        }

        /// <summary>
        /// Gets an IntPtr that points to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpEncoder);
        }
        /// <summary>
        /// Gets an IClrObject that represents the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpEncoder);
        }

        #endregion

    }
}
