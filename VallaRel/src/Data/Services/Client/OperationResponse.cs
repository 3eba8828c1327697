using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Data.Services.Client;

namespace VallaRel.Data.Services.Client
{
    /// <summary>
    /// ClrObject wrapper class for <see cref="System.Data.Services.Client.OperationResponse"/>
    /// </summary>
    public class OperationResponse : IClrObject
    {
        #region Fields

        /// <summary>
        /// <see cref="System.Data.Services.Client.OperationResponse"/>
        /// </summary>
        private System.Data.Services.Client.OperationResponse _OperationResponse;

        #endregion Fields

        #region Constructors

        /// <overloads>Initializes a new instance of the OperationResponse class.</overloads> 
        ///
        /// <summary>Initializes a new instance of the OperationResponse class from 
        /// a supplied <see cref="System.Data.Services.Client.OperationResponse"/>.</summary> 
        ///
        /// <param name="operationResponse">
        /// A supplied <see cref="System.Data.Services.Client.OperationResponse"/>
        /// from which to initialize this OperationResponse
        /// </param>
        ///
        public OperationResponse(System.Data.Services.Client.OperationResponse operationResponse)
        {
            // Store.
            _OperationResponse = operationResponse;
        }

        #endregion Constructors

        #region Operators

        /// <summary>Implicitly converts a <see cref="System.Data.Services.Client.OperationResponse"/>
        /// into a <see cref="OperationResponse"/>.</summary>
        ///
        /// <param name="operationResponse">
        /// A supplied <see cref="System.Data.Services.Client.OperationResponse"/>
        /// from which to initialize this OperationResponse
        /// </param>
        ///
        public static implicit operator OperationResponse(
            System.Data.Services.Client.OperationResponse operationResponse)
        {
            // (null == operationResponse)?...
            if (null != operationResponse) 
            {
                // Create.
                return new OperationResponse(operationResponse);
            }
            // A null native response yields a null wrapper.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="OperationResponse"/> into a 
        /// <see cref="System.Data.Services.Client.OperationResponse"/>.</summary>
        ///
        /// <param name="operationResponse">
        /// The supplied <see cref="OperationResponse"/> to be converted
        /// </param>
        ///
        public static implicit operator System.Data.Services.Client.OperationResponse(
            OperationResponse operationResponse)
        { 
            // Return.
            return ((null != operationResponse) ? operationResponse._OperationResponse : null);
        }

        /// <summary>Implicitly converts a <see cref="ClrObject"/> into a <see cref="OperationResponse"/></summary>
        ///
        /// <param name="rObject">The <see cref="ClrObject"/> to be converted</param>
        ///
        /// <returns>An <see cref="OperationResponse"/> equivalent to the converted<see cref="ClrObject"/></returns>
        ///
        public static implicit operator OperationResponse(ClrObject rObject)
        {
            // (null == rObject)?...
            if (null != rObject) 
            {
                // Create.
                return new OperationResponse((System.Data.Services.Client.OperationResponse)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject maps to null; any other type of unwrapped value makes the cast
            // throw InvalidCastException.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="OperationResponse"/> into a 
        /// <see cref="ClrObject"/>.</summary>
        ///
        /// <param name="operationResponse">
        /// The supplied <see cref="OperationResponse"/> to be converted
        /// </param>
        ///
        public static implicit operator ClrObject(
            OperationResponse operationResponse)
        { 
            // Return.
            return ((null != operationResponse) ? VallaRel.Common.ClrUtils.AsClrObject(operationResponse._OperationResponse) : null);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// When overridden by a derived class, returns the response header.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIDictionary Headers
        {
            // Headers are wrapped as a dictionary view over the native collection.
            get 
            { 
                // Return.
        	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(
                    _OperationResponse.Headers); 
            }
        }

        /// <summary>
        /// When overridden by a derived class, returns the response status code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int StatusCode
        {
            // The stored response is dereferenced without a check, so a wrapper around null throws
            // here.
            get 
            { 
                // Return.
        	    return _OperationResponse.StatusCode; 
            }
        }

        /// <summary>
        /// Gets or sets an error generated while processing this <see cref="OperationResponse"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Exception Error
        {
            // This converts between the wrapper's Exception type and System.Exception through
            // conversions declared on that type.
            get 
            { 
                // Return.
        	    return (Exception)_OperationResponse.Error; 
            }
            // The setter writes through to the native response.
            set { _OperationResponse.Error = (System.Exception)value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>Overridden. Returns a String that represents the
        /// current <see cref="OperationResponse"/>.</summary>
        /// 
        /// <returns>
        /// A String that represents the current <see cref="OperationResponse"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            // Return.
            return _OperationResponse.ToString();
        }

        /// <summary>
        /// Checks for equality between the specified object and this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality follows the native response.
            return _OperationResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <overloads>This member overrides Object.Equals(Object).</overloads>
        ///
        /// <summary>This member overrides Object.Equals(Object).</summary>
        ///
        /// <param name="obj">
        /// The <see cref="ClrObject"/> to compare to the current <see cref="OperationResponse"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if the specified object is equal to the current <see cref="OperationResponse"/>.; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, unwrapped the same way as the object overload.
            return _OperationResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        ///
        /// <returns>
        /// The exact hash code for this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Return.
            return _OperationResponse.GetHashCode();
        }

        /// <summary>Gets the <see cref="Type"/> of the current instance.</summary>
        ///
        /// <remarks>Gets the <see cref="Type"/> of the <see cref="System.Data.Services.Client.OperationResponse"/>
        /// object, not the current instance itself.</remarks>
        ///
        /// <returns>
        /// The <see cref="Type"/> of the <see cref="System.Data.Services.Client.OperationResponse"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Type GetType()
        {
        	// This hides Object.GetType; for a derived native response it returns the derived
        	// type.
        	return (Type)_OperationResponse.GetType(); 
        }

        /// <summary>Gets the <see cref="Type"/> of this wrapper.</summary>
        ///
        /// <returns>
        /// The <see cref="Type"/> of this wrapper.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Type GetWrappedType()
        {
        	// base.GetType gives the wrapper's own type.
        	return (Type)base.GetType(); 
        }

        /// <summary>Unwraps the object to its native type, returning null if such unavailable.</summary>
        ///
        /// <returns>The unwrapped object, or null if such unavailable</returns>
        ///
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // This returns the stored reference as is, null included.
            return _OperationResponse;
        }

        /// <summary>Returns an <see cref="IntPtr"/> to the intermediary <see cref="OperationResponse"/> being
        /// wrapped. For debugging purposes.</summary>
        ///
        /// <returns>
        /// The <see cref="IntPtr"/> of the wrapped <see cref="OperationResponse"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native response.
            return VallaRel.Common.ClrUtils.AsPointer(_OperationResponse);
        }

        /// <summary>Returns the wrapped <see cref="System.Data.Services.Client.OperationResponse"/> as a 
        /// late-bound <see cref="ClrObject"/> for applications that choose the 
        /// <see cref="ClrObject"/>-based, late-bound coding style.</summary>
        ///
        /// <returns>The wrapped <see cref="System.Data.Services.Client.OperationResponse"/> as a 
        /// <see cref="ClrObject"/></returns>
        ///
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            // This does no null check, unlike the ClrObject conversion operator.
            return VallaRel.Common.ClrUtils.AsClrObject(_OperationResponse);
        }

        #endregion Methods
    }
}
