/*
 * Wraps a System.DirectoryServices.Protocols.AddResponse so callers can reach it through numbered
 * dispatch members. It also supports implicit conversion to and from both the framework object and
 * the generic ClrObject form. Every property and most methods read straight through to the single
 * wrapped instance, so the wrapper holds no state of its own. Each conversion operator maps null
 * to null and otherwise builds a new wrapper or hands back the inner object. The result is that
 * callers can move freely between wrapper, framework object and ClrObject.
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
    public class AddResponse : IClrObject
    {
        /// <summary>
        /// The framework response every member delegates to; properties and the ToString, Equals,
        /// GetHashCode and GetType members dereference it, so it must not be null when those are
        /// used.
        /// </summary>
        private System.DirectoryServices.Protocols.AddResponse _AddResponse;

        #region Constructors
        public AddResponse(System.DirectoryServices.Protocols.AddResponse addResponse)
        { _AddResponse = addResponse; }
        /// <summary>
        /// Lets a general response wrapper be narrowed to this add-specific wrapper by extracting
        /// its inner object as an AddResponse and chaining to the first constructor.
        /// </summary>
        public AddResponse(VallaRel.DirectoryServices.Protocols.DirectoryResponse directoryresponse) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.AddResponse>(directoryresponse)) { }
        /// <summary>
        /// Each conversion from a non-null framework object creates a fresh wrapper, so two
        /// conversions of the same response give distinct wrapper references; compare them with
        /// Equals, not ==.
        /// </summary>
        public static implicit operator AddResponse(System.DirectoryServices.Protocols.AddResponse addResponse)
        {
            if (addResponse != null)
            { return new AddResponse(addResponse); }
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.AddResponse(AddResponse addResponse)
        {
            if (addResponse != null)
            { return addResponse._AddResponse; }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework AddResponse, so a ClrObject holding some
        /// other non-null type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator AddResponse(ClrObject rObject)
        {
            if (rObject != null)
            { return new AddResponse((System.DirectoryServices.Protocols.AddResponse)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
            return null;
        }
        public static implicit operator ClrObject(AddResponse addResponse)
        {
            if (addResponse != null)
            { return VallaRel.Common.ClrUtils.AsClrObject(addResponse._AddResponse); }
            return null;
        }
        #endregion

        #region Properties
        [DispId(0)]
        public string RequestId
        {
            get { return _AddResponse.RequestId; }
        }
        [DispId(1)]
        public string MatchedDN
        {
            get { return _AddResponse.MatchedDN; }
        }
        /// <summary>
        /// The framework exposes controls as a DirectoryControl[]; the cast relies on a conversion
        /// into the library's array wrapper, and the Referral property does the same for its Uri[].
        /// </summary>
        [DispId(2)]
        public DirectoryControlArray Controls
        {
            get { return (DirectoryControlArray)_AddResponse.Controls; }
        }
        [DispId(3)]
        public System.DirectoryServices.Protocols.ResultCode ResultCode
        {
            get { return _AddResponse.ResultCode; }
        }
        [DispId(4)]
        public string ErrorMessage
        {
            get { return _AddResponse.ErrorMessage; }
        }
        [DispId(5)]
        public UriArray Referral
        {
            get { return (UriArray)_AddResponse.Referral; }
        }
        #endregion

        #region Methods
        [DispId(6)]
        public override string ToString()
        { return _AddResponse.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so comparing against another wrapper or a ClrObject
        /// compares the inner framework objects; this matches GetHashCode, which also delegates to
        /// the inner object.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        { return _AddResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        { return _AddResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public override int GetHashCode()
        { return _AddResponse.GetHashCode(); }
        /// <summary>
        /// Returns a view of the same inner object typed as the base response wrapper, the reverse
        /// of the narrowing constructor above.
        /// </summary>
        [DispId(10)]
        public VallaRel.DirectoryServices.Protocols.DirectoryResponse AsDirectoryResponse()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryResponse>(_AddResponse); }
        /// <summary>
        /// Hides object.GetType so callers see the wrapped framework object's runtime type, while
        /// GetWrappedType below returns the wrapper's own type.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        { return (Type)_AddResponse.GetType(); }
        [DispId(12)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [DispId(13)]
        public object Unwrap()
        { return _AddResponse; }
        [DispId(14)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_AddResponse); }
        [DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_AddResponse); }
        #endregion
    }

}
