/*
 * Presents the outcome of an LDAP delete, held in one
 * System.DirectoryServices.Protocols.DeleteResponse, as read-only properties with fixed dispatch
 * identifiers. An instance can only be made from an existing library response, either raw or
 * unwrapped from a DirectoryResponse wrapper; no constructor builds a new one. Every member
 * forwards to the held response. The implicit operators convert to and from the raw type and
 * ClrObject, with null mapping to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DeleteResponse : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; every property reads from it, so it
        /// must not be null.
        /// </summary>
        private global::System.DirectoryServices.Protocols.DeleteResponse _DeleteResponse;
        public DeleteResponse(global::System.DirectoryServices.Protocols.DeleteResponse deleteResponse)
            : base()
        {
            _DeleteResponse = deleteResponse;
        }
        /// <summary>
        /// ClrUtils.UnWrap takes the raw DeleteResponse out of the DirectoryResponse wrapper before
        /// the first constructor stores it.
        /// </summary>
        public DeleteResponse(DirectoryResponse directoryresponse)
            : this(ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.DeleteResponse>(directoryresponse))
        {
        }
        public static implicit operator DeleteResponse(global::System.DirectoryServices.Protocols.DeleteResponse deleteResponse)
        {
            if (deleteResponse != null)
                return new DeleteResponse(deleteResponse);
            return null;
        }
        public static implicit operator global::System.DirectoryServices.Protocols.DeleteResponse(DeleteResponse deleteResponse)
        {
            if (deleteResponse != null)
                return deleteResponse._DeleteResponse;
            return null;
        }
        /// <summary>
        /// The cast to the raw type throws InvalidCastException for a ClrObject holding another
        /// kind of object.
        /// </summary>
        public static implicit operator DeleteResponse(ClrObject rObject)
        {
            if (rObject != null)
                return new DeleteResponse((global::System.DirectoryServices.Protocols.DeleteResponse)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DeleteResponse deleteResponse)
        {
            if (deleteResponse != null)
                return ClrUtils.AsClrObject(deleteResponse._DeleteResponse);
            return null;
        }
        [DispId(0)]
        public string RequestId
        {
            get
            {
                return _DeleteResponse.RequestId;
            }
        }

        [DispId(1)]
        public string MatchedDN
        {
            get
            {
                return _DeleteResponse.MatchedDN;
            }
        }

        [DispId(2)]
        public DirectoryControlArray Controls
        {
            get
            {
                return (DirectoryControlArray)_DeleteResponse.Controls;
            }
        }

        /// <summary>
        /// Passed through as the library's own ResultCode enum rather than a wrapper type, so
        /// callers compare it directly against the library's values.
        /// </summary>
        [DispId(3)]
        public global::System.DirectoryServices.Protocols.ResultCode ResultCode
        {
            get
            {
                return _DeleteResponse.ResultCode;
            }
        }

        [DispId(4)]
        public string ErrorMessage
        {
            get
            {
                return _DeleteResponse.ErrorMessage;
            }
        }

        [DispId(5)]
        public UriArray Referral
        {
            get
            {
                return (UriArray)_DeleteResponse.Referral;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _DeleteResponse.ToString();
        }

        /// <summary>
        /// Comparison and hash code both use the held response after the argument is unwrapped, so
        /// two wrappers of one response are equal.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _DeleteResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DeleteResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _DeleteResponse.GetHashCode();
        }

        [DispId(10)]
        public DirectoryResponse AsDirectoryResponse()
        {
            return ClrUtils.Wrap<DirectoryResponse>(_DeleteResponse);
        }

        /// <summary>
        /// Lacks override, so it hides object.GetType only for DeleteResponse-typed references and
        /// returns the held response's type; GetWrappedType reports this wrapper class instead.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return (Type)_DeleteResponse.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _DeleteResponse;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DeleteResponse);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DeleteResponse);
        }
    }
}
