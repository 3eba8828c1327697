using System;
using System.Text;

namespace VallaRel.Text
{
    /// <summary>
    /// Wraps a System.Text.EncodingInfo, which provides basic information about an encoding.
    /// </summary>
    public class EncodingInfo : IClrObject
    {
        /// <summary>
        /// The wrapped System.Text.EncodingInfo.
        /// </summary>
        private System.Text.EncodingInfo _EncodingInfo;

        /// <summary>
        /// Initializes a new wrapper around the given System.Text.EncodingInfo.
        /// </summary>
        /// <param name="encodingInfo">The System.Text.EncodingInfo to wrap.</param>
        public EncodingInfo(System.Text.EncodingInfo encodingInfo)
        {
            // The reference is stored as given. If it is null, every member below throws
            // NullReferenceException when called.
            this._EncodingInfo = encodingInfo;
        }

        #region "CLR object type casting"
        /// <summary>
        /// Lets a System.Text.EncodingInfo implicitly cast into an EncodingInfo.
        /// </summary>
        /// <param name="encodingInfo">A System.Text.EncodingInfo.</param>
        /// <returns>A EncodingInfo.</returns>
        public static implicit operator EncodingInfo(System.Text.EncodingInfo encodingInfo)
        {
            // A null descriptor maps to a null wrapper, not a wrapper around null, so null checks
            // still work after the conversion.
            if (encodingInfo != null)
            {
                return new EncodingInfo(encodingInfo);
            }

            return null;
        }

        /// <summary>
        /// Lets an EncodingInfo implicitly cast into a System.Text.EncodingInfo.
        /// </summary>
        /// <param name="encodingInfo">A EncodingInfo.</param>
        /// <returns>A System.Text.EncodingInfo.</returns>
        public static implicit operator System.Text.EncodingInfo(EncodingInfo encodingInfo)
        {
            if (encodingInfo != null)
            {
                // Hands back the inner descriptor itself, not a copy.
                return encodingInfo._EncodingInfo;
            }

            return null;
        }

        /// <summary>
        /// Lets a ClrObject implicitly cast into an EncodingInfo.
        /// </summary>
        /// <param name="rObject">A ClrObject.</param>
        /// <returns>A EncodingInfo.</returns>
        public static implicit operator EncodingInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be a System.Text.EncodingInfo, or the cast throws
                // InvalidCastException.
                return new EncodingInfo((System.Text.EncodingInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Lets an EncodingInfo implicitly cast into a ClrObject.
        /// </summary>
        /// <param name="encodingInfo">An EncodingInfo.</param>
        /// <returns>A ClrObject.</returns>
        public static implicit operator ClrObject(EncodingInfo encodingInfo)
        {
            if (encodingInfo != null)
            {
                // The ClrObject wraps the inner descriptor, not this wrapper, so unwrapping it
                // yields a System.Text.EncodingInfo.
                return VallaRel.Common.ClrUtils.AsClrObject(encodingInfo._EncodingInfo);
            }

            return null;
        }
        #endregion

        #region EncodingInfo
        /// <summary>
        /// Gets the code page of the encoding for the System.Text.EncodingInfo 
        /// instance.
        /// </summary>
        /// <returns>The code page for the encoding of the System.Text.EncodingInfo 
        /// instance.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public Int32 CodePage
        {
            get { return _EncodingInfo.CodePage; }
        }

        /// <summary>
        /// Gets the name registered with the Internet Assigned Numbers Authority 
        /// for the system.Text.EncodingInfo instance.
        /// </summary>
        /// <returns>The name that is registered with the Internet Assigned 
        /// Numbers Authority (IANA) for the current System.Text.EncodingInfo 
        /// instance.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public String Name
        {
            get { return _EncodingInfo.Name; }
        }

        /// <summary>
        /// Gets the human-readable description of the current encoding.
        /// </summary>
        /// <returns>A description that contains a human-readable description of 
        /// the current encoding.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public String DisplayName
        {
            get { return _EncodingInfo.DisplayName; }
        }

        /// <summary>
        /// Returns a System.Text.Encoding object that corresponds to the current 
        /// System.Text.EncodingInfo object.
        /// </summary>
        /// <returns>An System.Text.Encoding object that corresponds to the 
        /// current System.Text.EncodingInfo object.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public Encoding GetEncoding()
        {
            return (Encoding)_EncodingInfo.GetEncoding();
        }

        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="value">The object to compare to the current instance.</param>
        /// <returns>true if value is equal to the wrapped System.Text.EncodingInfo; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(Object value)
        {
            // The argument is unwrapped first, so a wrapper compares equal to its own inner
            // descriptor, and two wrappers compare by their contents.
            return _EncodingInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines whether a specified ClrObject is equal to the current 
        /// System.Text.EncodingInfo.
        /// </summary>
        /// <param name="value">The ClrObject to compare with the current 
        /// System.Text.EncodingInfo.</param>
        /// <returns>true if value is equal to the wrapped System.Text.EncodingInfo; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject value)
        {
            return _EncodingInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override Int32 GetHashCode()
        {
            // Delegating to the inner descriptor keeps the hash consistent with Equals, so equal
            // wrappers hash alike.
            return _EncodingInfo.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the wrapped System.Text.EncodingInfo.
        /// </summary>
        /// <returns>A string that represents the wrapped object.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _EncodingInfo.ToString();
        }
        #endregion
        #region "Object"
        /// <summary>
        /// Gets the System.Type of the wrapped System.Text.EncodingInfo.
        /// </summary>
        /// <returns>The type of the wrapped object.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // This hides object.GetType and reports System.Text.EncodingInfo. Use GetWrappedType
            // for the wrapper's own type.
            return (Type)this._EncodingInfo.GetType();
        }
        #endregion
        #region "Custom Methods"
        /// <summary>
        /// Gets the type of the current wrapper.
        /// </summary>
        /// <returns>The type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above, so this returns the wrapper's own
            // type.
            return (Type)base.GetType();
        }
        #endregion
        #region "IClrObject"
        /// <summary>
        /// Returns the object that has been wrapped.
        /// </summary>
        /// <returns>The wrapped object.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Object Unwrap()
        {
            return _EncodingInfo;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner descriptor, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._EncodingInfo);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EncodingInfo);
        }
        #endregion


    }
}
