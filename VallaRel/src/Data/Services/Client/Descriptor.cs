using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Data.Services.Client;

namespace VallaRel.Data.Services.Client
{
    /// <summary>
    /// ClrObject wrapper class for <see cref="System.Data.Services.Client.Descriptor"/>
    /// </summary>
    public class Descriptor : IClrObject
    {
        #region Fields

        /// <summary>
        /// <see cref="System.Data.Services.Client.Descriptor"/>
        /// </summary>
        private System.Data.Services.Client.Descriptor _Descriptor;

        #endregion Fields

        #region Constructors

        /// <overloads>Initializes a new instance of the Descriptor class.</overloads> 
        ///
        /// <summary>Initializes a new instance of the Descriptor class from 
        /// a supplied <see cref="System.Data.Services.Client.Descriptor"/>.</summary> 
        ///
        /// <param name="descriptor">
        /// A supplied <see cref="System.Data.Services.Client.Descriptor"/>
        /// from which to initialize this Descriptor
        /// </param>
        ///
        public Descriptor(System.Data.Services.Client.Descriptor descriptor)
        {
            // Store.
            _Descriptor = descriptor;
        }

        #endregion Constructors

        #region Operators

        /// <summary>Implicitly converts a <see cref="System.Data.Services.Client.Descriptor"/>
        /// into a <see cref="Descriptor"/>.</summary>
        ///
        /// <param name="descriptor">
        /// A supplied <see cref="System.Data.Services.Client.Descriptor"/>
        /// from which to initialize this Descriptor
        /// </param>
        ///
        public static implicit operator Descriptor(
            System.Data.Services.Client.Descriptor descriptor)
        {
            // (null == descriptor)?...
            if (null != descriptor) 
            {
                // Create.
                return new Descriptor(descriptor);
            }
            // A null native descriptor yields null, which the cast in
            // ChangeOperationResponse.Descriptor relies on.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="Descriptor"/> into a 
        /// <see cref="System.Data.Services.Client.Descriptor"/>.</summary>
        ///
        /// <param name="descriptor">
        /// The supplied <see cref="Descriptor"/> to be converted
        /// </param>
        ///
        public static implicit operator System.Data.Services.Client.Descriptor(
            Descriptor descriptor)
        { 
            // Return.
            return ((null != descriptor) ? descriptor._Descriptor : null);
        }

        /// <summary>Implicitly converts a <see cref="ClrObject"/> into a <see cref="Descriptor"/></summary>
        ///
        /// <param name="rObject">The <see cref="ClrObject"/> to be converted</param>
        ///
        /// <returns>An <see cref="Descriptor"/> equivalent to the converted<see cref="ClrObject"/></returns>
        ///
        public static implicit operator Descriptor(ClrObject rObject)
        {
            // (null == rObject)?...
            if (null != rObject) 
            {
                // Create.
                return new Descriptor((System.Data.Services.Client.Descriptor)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject maps to null; a non-descriptor value makes the cast throw
            // InvalidCastException.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="Descriptor"/> into a 
        /// <see cref="ClrObject"/>.</summary>
        ///
        /// <param name="descriptor">
        /// The supplied <see cref="Descriptor"/> to be converted
        /// </param>
        ///
        public static implicit operator ClrObject(
            Descriptor descriptor)
        { 
            // Return.
            return ((null != descriptor) ? VallaRel.Common.ClrUtils.AsClrObject(descriptor._Descriptor) : null);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// Gets the current descriptor state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Data.Services.Client.EntityStates State
        {
            // State is returned as the native enum with no conversion; the stored descriptor is
            // dereferenced without a check.
            get 
            { 
                // Return.
        	    return _Descriptor.State; 
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a String that represents the current <see cref="Descriptor"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            // Return.
            return _Descriptor.ToString();
        }

        /// <summary>
        /// Checks for equality between the specified object and this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality follows the native descriptor.
            return _Descriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <overloads>This member overrides Object.Equals(Object).</overloads>
        ///
        /// <summary>This member overrides Object.Equals(Object).</summary>
        ///
        /// <param name="obj">
        /// The <see cref="ClrObject"/> to compare to the current <see cref="Descriptor"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if the specified object is equal to the current <see cref="Descriptor"/>.; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, unwrapped the same way as the object overload.
            return _Descriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        ///
        /// <returns>
        /// The exact hash code for this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Return.
            return _Descriptor.GetHashCode();
        }

        /// <summary>Gets the <see cref="Type"/> of the current instance.</summary>
        ///
        /// <remarks>Gets the <see cref="Type"/> of the <see cref="System.Data.Services.Client.Descriptor"/>
        /// object, not the current instance itself.</remarks>
        ///
        /// <returns>
        /// The <see cref="Type"/> of the <see cref="System.Data.Services.Client.Descriptor"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Type GetType()
        {
        	// This hides Object.GetType and returns the concrete native descriptor type.
        	return (Type)_Descriptor.GetType(); 
        }

        /// <summary>Gets the <see cref="Type"/> of this wrapper.</summary>
        ///
        /// <returns>
        /// The <see cref="Type"/> of this wrapper.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Type GetWrappedType()
        {
        	// base.GetType gives the wrapper's own type.
        	return (Type)base.GetType(); 
        }

        /// <summary>Unwraps the object to its native type, returning null if such unavailable.</summary>
        ///
        /// <returns>The unwrapped object, or null if such unavailable</returns>
        ///
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            // This returns the stored reference as is, null included.
            return _Descriptor;
        }

        /// <summary>Returns an <see cref="IntPtr"/> to the intermediary <see cref="Descriptor"/> being
        /// wrapped. For debugging purposes.</summary>
        ///
        /// <returns>
        /// The <see cref="IntPtr"/> of the wrapped <see cref="Descriptor"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native descriptor.
            return VallaRel.Common.ClrUtils.AsPointer(_Descriptor);
        }

        /// <summary>Returns the wrapped <see cref="System.Data.Services.Client.Descriptor"/> as a 
        /// late-bound <see cref="ClrObject"/> for applications that choose the 
        /// <see cref="ClrObject"/>-based, late-bound coding style.</summary>
        ///
        /// <returns>The wrapped <see cref="System.Data.Services.Client.Descriptor"/> as a 
        /// <see cref="ClrObject"/></returns>
        ///
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            // This does no null check, unlike the ClrObject conversion operator.
            return VallaRel.Common.ClrUtils.AsClrObject(_Descriptor);
        }

        #endregion Methods
    }
}
