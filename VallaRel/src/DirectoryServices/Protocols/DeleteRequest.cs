/*
 * Builds an LDAP delete request around one System.DirectoryServices.Protocols.DeleteRequest. The
 * request is either created empty, created for a given distinguished name, or adopted from an
 * existing raw or DirectoryRequest-wrapped request. The target name and request id are read and
 * written straight through to the held request, so it can be filled in step by step. Members carry
 * fixed dispatch identifiers, and implicit operators convert to and from the raw type and
 * ClrObject, mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DeleteRequest : IClrObject
    {
        private global::System.DirectoryServices.Protocols.DeleteRequest _DeleteRequest;
        public DeleteRequest(global::System.DirectoryServices.Protocols.DeleteRequest deleteRequest)
            : base()
        {
            _DeleteRequest = deleteRequest;
        }
        /// <summary>
        /// Creates a fresh library request; the target can be supplied afterwards through
        /// DistinguishedName.
        /// </summary>
        public DeleteRequest()
            : base()
        {
            _DeleteRequest = new global::System.DirectoryServices.Protocols.DeleteRequest();
        }
        public DeleteRequest(string distinguishedName)
            : base()
        {
            _DeleteRequest = new global::System.DirectoryServices.Protocols.DeleteRequest(distinguishedName);
        }
        /// <summary>
        /// Pulls the raw DeleteRequest out of a DirectoryRequest wrapper with ClrUtils.UnWrap, then
        /// chains to the adopting constructor.
        /// </summary>
        public DeleteRequest(DirectoryRequest directoryrequest)
            : this(ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.DeleteRequest>(directoryrequest))
        {
        }
        public static implicit operator DeleteRequest(global::System.DirectoryServices.Protocols.DeleteRequest deleteRequest)
        {
            if (deleteRequest != null)
                return new DeleteRequest(deleteRequest);
            return null;
        }
        public static implicit operator global::System.DirectoryServices.Protocols.DeleteRequest(DeleteRequest deleteRequest)
        {
            if (deleteRequest != null)
                return deleteRequest._DeleteRequest;
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds something other than a delete
        /// request.
        /// </summary>
        public static implicit operator DeleteRequest(ClrObject rObject)
        {
            if (rObject != null)
                return new DeleteRequest((global::System.DirectoryServices.Protocols.DeleteRequest)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DeleteRequest deleteRequest)
        {
            if (deleteRequest != null)
                return ClrUtils.AsClrObject(deleteRequest._DeleteRequest);
            return null;
        }
        /// <summary>
        /// Get and set both act on the held request, so setting this after construction replaces
        /// the name given to the constructor.
        /// </summary>
        [DispId(0)]
        public string DistinguishedName
        {
            get
            {
                return _DeleteRequest.DistinguishedName;
            }
            set
            {
                _DeleteRequest.DistinguishedName = value;
            }
        }

        /// <summary>
        /// Unlike on the response wrappers, RequestId is writable here and is stored in the held
        /// library object.
        /// </summary>
        [DispId(1)]
        public string RequestId
        {
            get
            {
                return _DeleteRequest.RequestId;
            }
            set
            {
                _DeleteRequest.RequestId = value;
            }
        }

        /// <summary>
        /// There is no setter, so the collection object itself cannot be replaced through this
        /// wrapper.
        /// </summary>
        [DispId(2)]
        public DirectoryControlCollection Controls
        {
            get
            {
                return (DirectoryControlCollection)_DeleteRequest.Controls;
            }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _DeleteRequest.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so equality, like hashing below, follows the
        /// held request rather than the wrapper.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _DeleteRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DeleteRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _DeleteRequest.GetHashCode();
        }

        /// <summary>
        /// Wraps the same request as a DirectoryRequest, the form the fourth constructor accepts
        /// back.
        /// </summary>
        [DispId(7)]
        public DirectoryRequest AsDirectoryRequest()
        {
            return ClrUtils.Wrap<DirectoryRequest>(_DeleteRequest);
        }

        [DispId(8)]
        public Type GetType()
        {
            return (Type)_DeleteRequest.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _DeleteRequest;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DeleteRequest);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DeleteRequest);
        }
    }
}
