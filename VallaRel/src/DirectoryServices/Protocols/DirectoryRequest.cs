/*
 * Exposes one System.DirectoryServices.Protocols.DirectoryRequest to COM clients, forwarding each
 * property and method to that inner request. Implicit conversions let it stand in for the raw
 * request or a ClrObject, and null maps to null both ways. Converting to ClrObject hands out the
 * inner request rather than this wrapper, so a round trip builds a new wrapper around the same
 * request.
 */
using System;
using System.Runtime.InteropServices;
using System.DirectoryServices.Protocols;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    [Guid("fa71833a-26a1-4de8-a560-65a6336e1c2a")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	[global::System.Serializable]
	public class DirectoryRequest: IClrObject
    {
        #region Fields
        /// <summary>
        /// The request every member forwards to; a null value makes them throw
        /// NullReferenceException.
        /// </summary>
        System.DirectoryServices.Protocols.DirectoryRequest _DirectoryRequest;
        #endregion

        #region Constructor
        public DirectoryRequest(System.DirectoryServices.Protocols.DirectoryRequest directoryRequest)
        {
            this._DirectoryRequest = directoryRequest;
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the inner request from the operation, so both wrappers end up
        /// sharing one request object.
        /// </summary>
        public DirectoryRequest(DirectoryOperation directoryoperation)
            : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryRequest>(directoryoperation))
        {
        }
        #endregion

        #region Overloaded Operators
        public static implicit operator DirectoryRequest(System.DirectoryServices.Protocols.DirectoryRequest directoryRequest)
        {
            if (directoryRequest != null) return new DirectoryRequest(directoryRequest);
            return null;
        }

        public static implicit operator System.DirectoryServices.Protocols.DirectoryRequest(DirectoryRequest directoryRequest)
        {
            if (directoryRequest != null) return directoryRequest._DirectoryRequest;
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds anything other than a
        /// DirectoryRequest.
        /// </summary>
        public static implicit operator DirectoryRequest(ClrObject rObject)
        {
            if (rObject != null) return new DirectoryRequest((System.DirectoryServices.Protocols.DirectoryRequest) rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// Wraps the inner request, not this object, so converting back through the operator above
        /// creates a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(DirectoryRequest directoryRequest)
        {
            if (directoryRequest != null) return directoryRequest._DirectoryRequest.AsClrObject();
            return null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public String RequestId
        {
            get
            {
                // Reads and writes go straight to the inner request; nothing is cached here.
                return this._DirectoryRequest.RequestId;
            }
            set
            {
                _DirectoryRequest.RequestId = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public DirectoryControlCollection Controls
        {
            get
            {
                // Cast on every read from the inner request's current Controls collection.
                return (DirectoryControlCollection)this._DirectoryRequest.Controls;
            }
        }
        #endregion

        #region Overridden Methods
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override String ToString()
        {
            return this._DirectoryRequest.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so another wrapper around the same request compares
            // through the inner request's own Equals.
            return this._DirectoryRequest.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Boolean Equals(ClrObject obj)
        {
            return this._DirectoryRequest.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override Int32 GetHashCode()
        {
            // Kept consistent with Equals because both delegate to the same inner request.
            return this._DirectoryRequest.GetHashCode();
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public DirectoryOperation AsDirectoryOperation()
        {
            // Wraps the same inner request, not a copy.
            return this._DirectoryRequest.Wrap<DirectoryOperation>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner request's type; GetWrappedType below
            // reports this class instead.
            return _DirectoryRequest.GetType();
        }

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Object Unwrap()
        {
            return this._DirectoryRequest;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        {
            // Address of the inner request, obtained through the AsPointer extension.
            return _DirectoryRequest.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return _DirectoryRequest.AsClrObject(); ;
        }
        #endregion
    }
}
