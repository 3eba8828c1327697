/*
 * Wraps a System.DirectoryServices.Protocols.CompareRequest, which names an entry by distinguished
 * name plus an attribute assertion to check, behind the IClrObject surface. Constructors either
 * build a new inner request or adopt an existing one. A new request takes its value in one of
 * three forms or as a DirectoryAttribute. Every member then forwards to the inner request.
 * Conversions to and from the System type and ClrObject map null to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class CompareRequest : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors. The settable properties below change this shared object,
        /// not a copy.
        /// </summary>
        private System.DirectoryServices.Protocols.CompareRequest _CompareRequest;

        public CompareRequest(System.DirectoryServices.Protocols.CompareRequest compareRequest)
        {
            _CompareRequest = compareRequest;
        }
        /// <summary>
        /// Leaves the request empty. Assertion has no setter here, but the wrapper it returns holds
        /// the request's own attribute, so its name and value can be filled through that wrapper's
        /// Name and Add.
        /// </summary>
        public CompareRequest()
        {
            _CompareRequest = new System.DirectoryServices.Protocols.CompareRequest();
        }
        public CompareRequest(string distinguishedName, string attributeName, string value)
        {
            _CompareRequest = new System.DirectoryServices.Protocols.CompareRequest(distinguishedName, attributeName, value);
        }
        /// <summary>
        /// The byte array and Uri forms cast the value to its System type; the string form passes
        /// it as is.
        /// </summary>
        public CompareRequest(string distinguishedName, string attributeName, ByteArray value)
        {
            _CompareRequest = new System.DirectoryServices.Protocols.CompareRequest(distinguishedName, attributeName, (byte[])value);
        }
        public CompareRequest(string distinguishedName, string attributeName, Uri value)
        {
            _CompareRequest = new System.DirectoryServices.Protocols.CompareRequest(distinguishedName, attributeName, (System.Uri)value);
        }
        /// <summary>
        /// DirectoryAttribute's implicit conversion hands over its inner System attribute, or null
        /// for a null wrapper.
        /// </summary>
        public CompareRequest(string distinguishedName, DirectoryAttribute assertion)
        {
            _CompareRequest = new System.DirectoryServices.Protocols.CompareRequest(distinguishedName, (System.DirectoryServices.Protocols.DirectoryAttribute)assertion);
        }
        /// <summary>
        /// Narrows a DirectoryRequest wrapper through ClrUtils.UnWrap. AsDirectoryRequest below
        /// goes the other way.
        /// </summary>
        public CompareRequest(DirectoryRequest directoryrequest) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.CompareRequest>(directoryrequest))
        {
        }

        public static implicit operator CompareRequest(System.DirectoryServices.Protocols.CompareRequest compareRequest)
        {
            if (compareRequest != null)
                return new CompareRequest(compareRequest);
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.CompareRequest(CompareRequest compareRequest)
        {
            if (compareRequest != null)
                return compareRequest._CompareRequest;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind rObject is some
        /// other request type.
        /// </summary>
        public static implicit operator CompareRequest(ClrObject rObject)
        {
            if (rObject != null)
                return new CompareRequest((System.DirectoryServices.Protocols.CompareRequest)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(CompareRequest compareRequest)
        {
            if (compareRequest != null)
                return ClrUtils.AsClrObject(compareRequest._CompareRequest);
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string DistinguishedName
        {
            get
            {
                return _CompareRequest.DistinguishedName;
            }
            set
            {
                _CompareRequest.DistinguishedName = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public DirectoryAttribute Assertion
        {
            get
            {
                // Converted by DirectoryAttribute's implicit operator, which builds a new wrapper
                // around the same attribute object the request holds.
                return (DirectoryAttribute)_CompareRequest.Assertion;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string RequestId
        {
            get
            {
                return _CompareRequest.RequestId;
            }
            set
            {
                _CompareRequest.RequestId = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public DirectoryControlCollection Controls
        {
            get
            {
                // No setter, because the collection object is fixed by the inner request. The cast
                // converts it to the VallaRel DirectoryControlCollection type.
                return (DirectoryControlCollection)_CompareRequest.Controls;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString() { return _CompareRequest.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner request compares it.
        /// GetHashCode forwards to the same inner request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj) { return _CompareRequest.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj) { return _CompareRequest.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode() { return _CompareRequest.GetHashCode(); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public DirectoryRequest AsDirectoryRequest() { return ClrUtils.Wrap<DirectoryRequest>(_CompareRequest); }
        /// <summary>
        /// Hides object.GetType to report the inner request's type, while GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new Type GetType() { return (Type)_CompareRequest.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public object Unwrap() { return _CompareRequest; }
        /// <summary>
        /// AsPointer and AsClrObject both hand the inner request, not this wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CompareRequest); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CompareRequest); }
   }
}
