/*
 * Exposes the result of an LDAP compare, held in one
 * System.DirectoryServices.Protocols.CompareResponse, through read-only members with fixed
 * dispatch identifiers. Every property and method forwards to that single held instance. The
 * implicit operators let callers move between this wrapper, the raw library object and a
 * ClrObject, with null mapping to null in each direction.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class CompareResponse : IClrObject
    {
        /// <summary>
        /// The one wrapped instance, stored by the constructors without a null check; every member
        /// reads it directly, so it must be non-null before any member is used.
        /// </summary>
        private global::System.DirectoryServices.Protocols.CompareResponse _CompareResponse;
        public CompareResponse(global::System.DirectoryServices.Protocols.CompareResponse compareResponse)
            : base()
        {
            _CompareResponse = compareResponse;
        }
        /// <summary>
        /// Pulls the raw CompareResponse out of a general DirectoryResponse wrapper with
        /// ClrUtils.UnWrap, then reuses the first constructor, so both paths end up holding the
        /// library object.
        /// </summary>
        public CompareResponse(DirectoryResponse directoryresponse)
            : this(ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.CompareResponse>(directoryresponse))
        {
        }
        public static implicit operator CompareResponse(global::System.DirectoryServices.Protocols.CompareResponse compareResponse)
        {
            if (compareResponse != null)
                return new CompareResponse(compareResponse);
            return null;
        }
        public static implicit operator global::System.DirectoryServices.Protocols.CompareResponse(CompareResponse compareResponse)
        {
            if (compareResponse != null)
                return compareResponse._CompareResponse;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds an object of
        /// another type, so only a ClrObject built from a compare response converts.
        /// </summary>
        public static implicit operator CompareResponse(ClrObject rObject)
        {
            if (rObject != null)
                return new CompareResponse((global::System.DirectoryServices.Protocols.CompareResponse)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(CompareResponse compareResponse)
        {
            if (compareResponse != null)
                return ClrUtils.AsClrObject(compareResponse._CompareResponse);
            return null;
        }
        /// <summary>
        /// The DispId numbers give late-bound callers one stable dispatch identifier per member, so
        /// renumbering them changes what those callers invoke.
        /// </summary>
        [DispId(0)]
        public string RequestId
        {
            get
            {
                return _CompareResponse.RequestId;
            }
        }

        [DispId(1)]
        public string MatchedDN
        {
            get
            {
                return _CompareResponse.MatchedDN;
            }
        }

        [DispId(2)]
        public DirectoryControlArray Controls
        {
            get
            {
                return (DirectoryControlArray)_CompareResponse.Controls;
            }
        }

        [DispId(3)]
        public global::System.DirectoryServices.Protocols.ResultCode ResultCode
        {
            get
            {
                return _CompareResponse.ResultCode;
            }
        }

        [DispId(4)]
        public string ErrorMessage
        {
            get
            {
                return _CompareResponse.ErrorMessage;
            }
        }

        [DispId(5)]
        public UriArray Referral
        {
            get
            {
                return (UriArray)_CompareResponse.Referral;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _CompareResponse.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so passing another wrapper or the raw object compares
        /// the held library objects; since GetHashCode also forwards, two wrappers around one
        /// instance are equal and hash alike.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _CompareResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CompareResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _CompareResponse.GetHashCode();
        }

        [DispId(10)]
        public DirectoryResponse AsDirectoryResponse()
        {
            return ClrUtils.Wrap<DirectoryResponse>(_CompareResponse);
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType only where the static type is
        /// CompareResponse, and it reports the held response's type.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return (Type)_CompareResponse.GetType();
        }

        /// <summary>
        /// base.GetType() yields the runtime type of this wrapper class, not the held response.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _CompareResponse;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompareResponse);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompareResponse);
        }
    }
}
