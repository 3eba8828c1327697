/*
 * Wraps one framework SearchResultReference so COM clients can reach it through members with fixed
 * dispatch IDs. The inner object is set once by the constructor, and every member forwards to it,
 * converting results by casts or through ClrUtils. The conversions from the framework type and to
 * ClrObject return null for null instead of wrapping it.
 */
using System;
using System.DirectoryServices.Protocols;
using VallaRel.Common;
namespace VallaRel.DirectoryServices.Protocols
{
    public class SearchResultReference : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this, so every member reads the same instance. If it is
        /// null, the forwarding members throw NullReferenceException.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchResultReference _SearchResultReference;

        public SearchResultReference(System.DirectoryServices.Protocols.SearchResultReference searchResultReference)
        {
            _SearchResultReference = searchResultReference;
        }

        public static implicit
        operator
        SearchResultReference
        (
                System
                .DirectoryServices
                .Protocols
                .SearchResultReference searchResultReference
        )
        {
            if (searchResultReference != null)
                return new SearchResultReference(searchResultReference);
            return null;
        }

        public static implicit
        operator
        System
        .DirectoryServices
        .Protocols
        .SearchResultReference
        (SearchResultReference searchResultReference)
        {
            if (searchResultReference!=null)
                return searchResultReference._SearchResultReference;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework SearchResultReference, so a ClrObject
        /// holding anything else throws InvalidCastException.
        /// </summary>
        public static implicit operator SearchResultReference
        (
            ClrObject rObject
        )
        {
            if (rObject != null)
            {
                return
                    new
                    SearchResultReference
                    (
                        (
                            System
                            .DirectoryServices
                            .Protocols
                            .SearchResultReference
                        )
                        ClrUtils
                        .UnwrapObject
                        (rObject)
                    );
            }
            return null;
        }

        public static implicit operator ClrObject
        (
            SearchResultReference searchResultReference
        )
        {
            if (searchResultReference != null)
                return ClrUtils
                    .AsClrObject(searchResultReference._SearchResultReference);
            return null;
        }

        /// <summary>
        /// Casts the framework Uri array to UriArray each time it is read; nothing is cached in
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public UriArray Reference
        {
            get 
            { 
                return (UriArray)_SearchResultReference.Reference;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DirectoryControlArray Controls
        {
            get 
            { 
                return (DirectoryControlArray)
                    _SearchResultReference.Controls;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _SearchResultReference.ToString();
        }

        /// <summary>
        /// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and then call the
        /// inner object's Equals. GetHashCode also comes from the inner object, so equality and
        /// hashing stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _SearchResultReference.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SearchResultReference.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _SearchResultReference.GetHashCode();
        }

        /// <summary>
        /// Returns the inner object's type, while GetWrappedType returns this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return _SearchResultReference.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _SearchResultReference;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer( _SearchResultReference);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SearchResultReference);
        }
    }
}
