/*
 * Wraps the abstract System.DirectoryServices.Protocols.DirectoryResponse base class so any
 * concrete response can be handled through one set of numbered dispatch members. Its properties
 * cover the request id, matched DN, controls, result code, error message and referrals, each read
 * from the single inner response. Implicit operators convert between the wrapper, the framework
 * object and ClrObject, mapping null to null. AsDirectoryOperation and the matching constructor
 * move between this wrapper and the more general operation wrapper around the same inner object.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DirectoryResponse : IClrObject
    {
        /// <summary>
        /// Holds whichever concrete framework response was passed in; the properties and the
        /// ToString, Equals, GetHashCode and GetType members dereference it.
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryResponse _DirectoryResponse;

        #region Constructors
        public DirectoryResponse(System.DirectoryServices.Protocols.DirectoryResponse directoryResponse)
        { _DirectoryResponse = directoryResponse; }
        /// <summary>
        /// Narrows a general operation wrapper to a response wrapper by extracting its inner object
        /// as a DirectoryResponse.
        /// </summary>
        public DirectoryResponse(VallaRel.DirectoryServices.Protocols.DirectoryOperation directoryoperation) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryResponse>(directoryoperation)) { }
        public static implicit operator DirectoryResponse(System.DirectoryServices.Protocols.DirectoryResponse directoryResponse)
        {
            if (directoryResponse != null)
            { return new DirectoryResponse(directoryResponse); }
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.DirectoryResponse(DirectoryResponse directoryResponse)
        {
            if (directoryResponse != null)
            { return directoryResponse._DirectoryResponse; }
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast to DirectoryResponse, so any derived response type is
        /// accepted, while an unrelated non-null type throws InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryResponse(ClrObject rObject)
        {
            if (rObject != null)
            { return new DirectoryResponse((System.DirectoryServices.Protocols.DirectoryResponse)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
            return null;
        }
        public static implicit operator ClrObject(DirectoryResponse directoryResponse)
        {
            if (directoryResponse != null)
            { return VallaRel.Common.ClrUtils.AsClrObject(directoryResponse._DirectoryResponse); }
            return null;
        }
        #endregion

        #region Properties
        [DispId(0)]
        public string RequestId
        {
            get { return _DirectoryResponse.RequestId; }
        }
        [DispId(1)]
        public string MatchedDN
        {
            get { return _DirectoryResponse.MatchedDN; }
        }
        /// <summary>
        /// The cast converts the framework DirectoryControl[] into the library's array wrapper;
        /// Referral below converts its Uri[] in the same way.
        /// </summary>
        [DispId(2)]
        public DirectoryControlArray Controls
        {
            get { return (DirectoryControlArray)_DirectoryResponse.Controls; }
        }
        [DispId(3)]
        public System.DirectoryServices.Protocols.ResultCode ResultCode
        {
            get { return _DirectoryResponse.ResultCode; }
        }
        [DispId(4)]
        public string ErrorMessage
        {
            get { return _DirectoryResponse.ErrorMessage; }
        }
        [DispId(5)]
        public UriArray Referral
        {
            get { return (UriArray)_DirectoryResponse.Referral; }
        }
        #endregion

        #region Methods
        [DispId(6)]
        public override string ToString()
        { return _DirectoryResponse.ToString(); }
        /// <summary>
        /// Unwraps the argument so a wrapper or ClrObject is compared by its inner object, which
        /// keeps Equals in step with the delegated GetHashCode.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        { return _DirectoryResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        { return _DirectoryResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public override int GetHashCode()
        { return _DirectoryResponse.GetHashCode(); }
        /// <summary>
        /// Returns the same inner response viewed as the more general operation wrapper, the
        /// reverse of the constructor above.
        /// </summary>
        [DispId(10)]
        public VallaRel.DirectoryServices.Protocols.DirectoryOperation AsDirectoryOperation()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryOperation>(_DirectoryResponse); }
        /// <summary>
        /// Because the framework base class is abstract, this reports the concrete response type,
        /// such as an add or search response, not DirectoryResponse itself.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        { return (Type)_DirectoryResponse.GetType(); }
        [DispId(12)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [DispId(13)]
        public object Unwrap()
        { return _DirectoryResponse; }
        /// <summary>
        /// Passes the inner response, not this wrapper, to ClrUtils, so the pointer refers to the
        /// framework object.
        /// </summary>
        [DispId(14)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_DirectoryResponse); }
        [DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryResponse); }
        #endregion
    }

}
