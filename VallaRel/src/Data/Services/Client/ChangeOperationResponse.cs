using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Data.Services.Client;

namespace VallaRel.Data.Services.Client
{
    /// <summary>
    /// ClrObject wrapper class for <see cref="System.Data.Services.Client.ChangeOperationResponse"/>
    /// </summary>
    public class ChangeOperationResponse : IClrObject
    {
        #region Fields

        /// <summary>
        /// <see cref="System.Data.Services.Client.ChangeOperationResponse"/>
        /// </summary>
        private System.Data.Services.Client.ChangeOperationResponse _ChangeOperationResponse;

        #endregion Fields

        #region Constructors

        /// <overloads>Initializes a new instance of the ChangeOperationResponse class.</overloads> 
        ///
        /// <summary>Initializes a new instance of the ChangeOperationResponse class from 
        /// a supplied <see cref="System.Data.Services.Client.ChangeOperationResponse"/>.</summary> 
        ///
        /// <param name="changeOperationResponse">
        /// A supplied <see cref="System.Data.Services.Client.ChangeOperationResponse"/>
        /// from which to initialize this ChangeOperationResponse
        /// </param>
        ///
        public ChangeOperationResponse(System.Data.Services.Client.ChangeOperationResponse changeOperationResponse)
        {
            // Store.
            _ChangeOperationResponse = changeOperationResponse;
        }

        /// <summary>Initializes a new instance of the ChangeOperationResponse class from 
        /// an unknown type.</summary> 
        ///
        /// <param name="operationresponse">
        /// An unknown type encapsulated as a .NET <see cref="OperationResponse"/> from
        /// which to initialize this ChangeOperationResponse
        /// </param>
        public ChangeOperationResponse(OperationResponse operationresponse) : this(VallaRel.Common.ClrUtils.UnWrap<
                System.Data.Services.Client.ChangeOperationResponse>(operationresponse))
        {
        }

        #endregion Constructors

        #region Operators

        /// <summary>Implicitly converts a <see cref="System.Data.Services.Client.ChangeOperationResponse"/>
        /// into a <see cref="ChangeOperationResponse"/>.</summary>
        ///
        /// <param name="changeOperationResponse">
        /// A supplied <see cref="System.Data.Services.Client.ChangeOperationResponse"/>
        /// from which to initialize this ChangeOperationResponse
        /// </param>
        ///
        public static implicit operator ChangeOperationResponse(
            System.Data.Services.Client.ChangeOperationResponse changeOperationResponse)
        {
            // (null == changeOperationResponse)?...
            if (null != changeOperationResponse) 
            {
                // Create.
                return new ChangeOperationResponse(changeOperationResponse);
            }
            // A null native response yields a null wrapper, so null stays testable on the wrapper
            // side.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="ChangeOperationResponse"/> into a 
        /// <see cref="System.Data.Services.Client.ChangeOperationResponse"/>.</summary>
        ///
        /// <param name="changeOperationResponse">
        /// The supplied <see cref="ChangeOperationResponse"/> to be converted
        /// </param>
        ///
        public static implicit operator System.Data.Services.Client.ChangeOperationResponse(
            ChangeOperationResponse changeOperationResponse)
        { 
            // Return.
            return ((null != changeOperationResponse) ? changeOperationResponse._ChangeOperationResponse : null);
        }

        /// <summary>Implicitly converts a <see cref="ClrObject"/> into a <see cref="ChangeOperationResponse"/></summary>
        ///
        /// <param name="rObject">The <see cref="ClrObject"/> to be converted</param>
        ///
        /// <returns>An <see cref="ChangeOperationResponse"/> equivalent to the converted<see cref="ClrObject"/></returns>
        ///
        public static implicit operator ChangeOperationResponse(ClrObject rObject)
        {
            // (null == rObject)?...
            if (null != rObject) 
            {
                // Create.
                return new ChangeOperationResponse((System.Data.Services.Client.ChangeOperationResponse)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject maps to null; a non-null one holding another type makes the cast
            // throw InvalidCastException.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="ChangeOperationResponse"/> into a 
        /// <see cref="ClrObject"/>.</summary>
        ///
        /// <param name="changeOperationResponse">
        /// The supplied <see cref="ChangeOperationResponse"/> to be converted
        /// </param>
        ///
        public static implicit operator ClrObject(
            ChangeOperationResponse changeOperationResponse)
        { 
            // Return.
            return ((null != changeOperationResponse) ? VallaRel.Common.ClrUtils.AsClrObject(changeOperationResponse._ChangeOperationResponse) : null);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// Gets the http descriptor for the save stream operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Descriptor Descriptor
        {
            // The cast uses Descriptor's implicit operator, so a null native descriptor comes back
            // as null rather than as an empty wrapper.
            get 
            { 
                // Return.
        	    return (Descriptor)_ChangeOperationResponse.Descriptor; 
            }
        }

        /// <summary>
        /// When overridden by a derived class, returns the response header.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIDictionary Headers
        {
            // Headers are wrapped as a dictionary view; later changes to the native headers show
            // through it.
            get 
            { 
                // Return.
        	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(
                    _ChangeOperationResponse.Headers); 
            }
        }

        /// <summary>
        /// When overridden by a derived class, returns the response status code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int StatusCode
        {
            // Members dereference the stored response without a check, so a wrapper around null
            // throws NullReferenceException here.
            get 
            { 
                // Return.
        	    return _ChangeOperationResponse.StatusCode; 
            }
        }

        /// <summary>
        /// Gets or sets an error generated while processing this <see cref="ChangeOperationResponse"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Exception Error
        {
            // This converts between the wrapper's Exception type and System.Exception; it relies
            // on conversions declared on that type.
            get 
            { 
                // Return.
        	    return (Exception)_ChangeOperationResponse.Error; 
            }
            // The setter writes straight through to the native response, so the error is visible
            // to every holder of that response.
            set { _ChangeOperationResponse.Error = (System.Exception)value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>Overridden. Returns a String that represents the
        /// current <see cref="ChangeOperationResponse"/>.</summary>
        /// 
        /// <returns>
        /// A String that represents the current <see cref="ChangeOperationResponse"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            // Return.
            return _ChangeOperationResponse.ToString();
        }

        /// <summary>
        /// Checks for equality between the specified object and this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal as its native response
            // would.
            return _ChangeOperationResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <overloads>This member overrides Object.Equals(Object).</overloads>
        ///
        /// <summary>This member overrides Object.Equals(Object).</summary>
        ///
        /// <param name="obj">
        /// The <see cref="ClrObject"/> to compare to the current <see cref="ChangeOperationResponse"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if the specified object is equal to the current <see cref="ChangeOperationResponse"/>.; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, unwrapped the same way as the object overload.
            return _ChangeOperationResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        ///
        /// <returns>
        /// The exact hash code for this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Return.
            return _ChangeOperationResponse.GetHashCode();
        }

        /// <summary>Returns the wrapped <see cref="OperationResponse"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="OperationResponse"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public OperationResponse AsOperationResponse()
        {
            // This exposes the same native object through the base OperationResponse wrapper.
            return VallaRel.Common.ClrUtils.Wrap<OperationResponse>(_ChangeOperationResponse);
        }

        /// <summary>Gets the <see cref="Type"/> of the current instance.</summary>
        ///
        /// <remarks>Gets the <see cref="Type"/> of the <see cref="System.Data.Services.Client.ChangeOperationResponse"/>
        /// object, not the current instance itself.</remarks>
        ///
        /// <returns>
        /// The <see cref="Type"/> of the <see cref="System.Data.Services.Client.ChangeOperationResponse"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Type GetType()
        {
        	// This hides Object.GetType and reports the native response type, which may be a
        	// derived type.
        	return (Type)_ChangeOperationResponse.GetType(); 
        }

        /// <summary>Gets the <see cref="Type"/> of this wrapper.</summary>
        ///
        /// <returns>
        /// The <see cref="Type"/> of this wrapper.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Type GetWrappedType()
        {
        	// base.GetType gives the wrapper's own type, bypassing the hiding GetType above.
        	return (Type)base.GetType(); 
        }

        /// <summary>Unwraps the object to its native type, returning null if such unavailable.</summary>
        ///
        /// <returns>The unwrapped object, or null if such unavailable</returns>
        ///
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // This returns the stored reference as is, null included.
            return _ChangeOperationResponse;
        }

        /// <summary>Returns an <see cref="IntPtr"/> to the intermediary <see cref="ChangeOperationResponse"/> being
        /// wrapped. For debugging purposes.</summary>
        ///
        /// <returns>
        /// The <see cref="IntPtr"/> of the wrapped <see cref="ChangeOperationResponse"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native response, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ChangeOperationResponse);
        }

        /// <summary>Returns the wrapped <see cref="System.Data.Services.Client.ChangeOperationResponse"/> as a 
        /// late-bound <see cref="ClrObject"/> for applications that choose the 
        /// <see cref="ClrObject"/>-based, late-bound coding style.</summary>
        ///
        /// <returns>The wrapped <see cref="System.Data.Services.Client.ChangeOperationResponse"/> as a 
        /// <see cref="ClrObject"/></returns>
        ///
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            // This does no null check, unlike the ClrObject conversion operator.
            return VallaRel.Common.ClrUtils.AsClrObject(_ChangeOperationResponse);
        }

        #endregion Methods
    }
}
