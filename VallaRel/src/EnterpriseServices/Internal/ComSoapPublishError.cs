using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR class System.EnterpriseServices.Internal.ComSoapPublishError. CLR classes will often expose other CLR classes (via parameters, return values, exceptions, and fields). For each CLR class exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that class is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.ComSoapPublishError"/>.</remarks>
    public class ComSoapPublishError : IClrObject
    {
        #region Protected

        /// <summary>
        /// Holds the CLR error helper; this wrapper has no members of its own besides forwarding
        /// and conversion.
        /// </summary>
        private System.EnterpriseServices.Internal.ComSoapPublishError _ComSoapPublishError;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.ComSoapPublishError.
        /// </summary>
        /// <param name="comSoapPublishError">The CLR object being wrapped.</param>
        public ComSoapPublishError(System.EnterpriseServices.Internal.ComSoapPublishError comSoapPublishError)
        {
            // A null argument is stored as is, and later forwarding calls then throw.
            _ComSoapPublishError = comSoapPublishError;
        }

        /// <summary>
        /// This constructor creates and wraps a new System.EnterpriseServices.Internal.ComSoapPublishError.
        /// </summary>
        public ComSoapPublishError()
        {
            // Creates a new CLR instance; the static Report is exposed separately by
            // ComSoapPublishErrorHelper.
            _ComSoapPublishError = new System.EnterpriseServices.Internal.ComSoapPublishError();
        }

        #region Type Conversion

        /// <summary>
        /// This operator creates a .NET wrapper for a CLR object.
        /// </summary>
        /// <param name="comSoapPublishError">The CLR object to get the associated wrapper for.</param>
        public static implicit operator ComSoapPublishError(System.EnterpriseServices.Internal.ComSoapPublishError comSoapPublishError)
        {
            // Null stays null so the bridge never sees a wrapper with no object inside.
            if (comSoapPublishError == (System.EnterpriseServices.Internal.ComSoapPublishError)null)
                return (ComSoapPublishError)null;
            // A new wrapper is created on every conversion; identity is not preserved, only
            // Equals.
            return new ComSoapPublishError(comSoapPublishError);
        }

        /// <summary>
        /// This operator gets the CLR object associated with a .NET wrapper.
        /// </summary>
        /// <param name="comSoapPublishError">The .NET wrapper to get the associated CLR object for.</param>
        public static implicit operator System.EnterpriseServices.Internal.ComSoapPublishError(ComSoapPublishError comSoapPublishError)
        {
            // Reference comparison, since this wrapper type defines no == operator.
            if (comSoapPublishError == (ComSoapPublishError)null)
                return (System.EnterpriseServices.Internal.ComSoapPublishError)null;
            // Gives back the shared inner instance, not a copy.
            return comSoapPublishError._ComSoapPublishError;
        }

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.ComSoapPublishError.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator ComSoapPublishError(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (ComSoapPublishError)null;
            // The cast throws InvalidCastException if the generic wrapper holds a different type.
            return new ComSoapPublishError((System.EnterpriseServices.Internal.ComSoapPublishError)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="comSoapPublishError">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(ComSoapPublishError comSoapPublishError)
        {
            if (comSoapPublishError == (ComSoapPublishError)null)
                return (ClrObject)null;
            // Wraps the inner object, not this wrapper, so unwrapping returns the CLR instance.
            return ClrUtils.AsClrObject(comSoapPublishError._ComSoapPublishError);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.ToString...
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            // Casting to object dispatches to the CLR object's ToString and avoids recursing into
            // this override.
            return ((object)_ComSoapPublishError).ToString();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to the bare object it wraps.
            return ((object)_ComSoapPublishError).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // The generic wrapper form takes the same unwrapping path as the object overload.
            return ((object)_ComSoapPublishError).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.GetHashCode...
        /// </summary>
        [DispId(3)]
        public override int GetHashCode()
        {
            // Kept consistent with Equals by hashing the inner object.
            return ((object)_ComSoapPublishError).GetHashCode();
        }
        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.GetType...
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped CLR type.
            return (Type)((object)_ComSoapPublishError).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.GetWrappedType...
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper type, bypassing the hiding member.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            // Returns the shared inner instance.
            return _ComSoapPublishError;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(7)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner CLR object through ClrUtils.
            return ClrUtils.AsPointer(_ComSoapPublishError);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            // Builds a new generic wrapper over the same inner object on each call.
            return ClrUtils.AsClrObject(_ComSoapPublishError);
        }

        #endregion
        #endregion
    }
}
