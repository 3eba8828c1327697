/*
 * Wraps a System.DirectoryServices.AccountManagement.PrincipalSearcher so it can be passed around
 * as a ClrObject and called through dispatch ids. Every member forwards to the one wrapped
 * searcher held in _PrincipalSearcher, and converts arguments and results between the library
 * types and this library's wrapper types on the way. Implicit conversions let callers move between
 * the raw searcher, the wrapper and ClrObject, with null mapping to null in each direction.
 * Equality tests and hash codes come from the wrapped searcher, not from the wrapper object.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Runtime.InteropServices;

using VallaRel.Common;
namespace VallaRel.DirectoryServices.AccountManagement
{
    public class PrincipalSearcher : IClrObject
    {
        /// <summary>
        /// The one searcher every member acts on; it is assigned only in the constructors, so a
        /// wrapper never switches to another searcher.
        /// </summary>
        private System.DirectoryServices.AccountManagement.PrincipalSearcher _PrincipalSearcher;

        /// <summary>
        /// Wraps an existing searcher as is; a null argument is stored, and the first member called
        /// on this wrapper then throws NullReferenceException.
        /// </summary>
        public PrincipalSearcher(System.DirectoryServices.AccountManagement.PrincipalSearcher principalSearcher)
        {
            _PrincipalSearcher = principalSearcher;
        }

        public PrincipalSearcher()
        {
            _PrincipalSearcher = new System.DirectoryServices.AccountManagement.PrincipalSearcher();
        }

        /// <summary>
        /// The cast converts the wrapper-side filter to the library's Principal before the library
        /// constructor sees it.
        /// </summary>
        public PrincipalSearcher(Principal queryFilter)
        {
            _PrincipalSearcher = new System.DirectoryServices.AccountManagement.PrincipalSearcher((System.DirectoryServices.AccountManagement.Principal)queryFilter);
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one searcher twice gives two
        /// distinct wrapper objects around the same instance.
        /// </summary>
        public static implicit operator PrincipalSearcher(System.DirectoryServices.AccountManagement.PrincipalSearcher principalSearcher)
        {
            if (principalSearcher != null)
            {
                return new PrincipalSearcher(principalSearcher);
            }
            return null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PrincipalSearcher(PrincipalSearcher principalSearcher)
        {
            if (principalSearcher != null)
            {
                return principalSearcher._PrincipalSearcher;
            }
            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and then casts to the library searcher, so a
        /// ClrObject holding an object of another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator PrincipalSearcher(ClrObject rObject)
        {
            if (rObject != null)
            {
               return new PrincipalSearcher((System.DirectoryServices.AccountManagement.PrincipalSearcher)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(PrincipalSearcher principalSearcher)
        {
            if ( principalSearcher != null )
            {
                return principalSearcher._PrincipalSearcher.AsClrObject();
            }
            return null;
        }

        [DispId(0)]
        public PrincipalContext Context
        {
            get
            {
                return (PrincipalContext)_PrincipalSearcher.Context ;
            }
        }
        
        [DispId(1)]
        public Principal QueryFilter
        {
            get
            {
                return (Principal)_PrincipalSearcher.QueryFilter ;
            }
            set
            {
                _PrincipalSearcher.QueryFilter = value;
            }
        }
        
        [DispId(2)]
        public GenericPrincipalSearchResult FindAll()
        {
            // The library's result collection is handed out through Wrap as
            // GenericPrincipalSearchResult rather than returned raw.
            return _PrincipalSearcher.FindAll().Wrap<GenericPrincipalSearchResult>();
        }
        
        [DispId(3)]
        public Principal FindOne()
        {
            return (Principal)_PrincipalSearcher.FindOne() ;
        }
        
        [DispId(4)]
        public object GetUnderlyingSearcher()
        {
            return _PrincipalSearcher.GetUnderlyingSearcher();
        }
        
        /// <summary>
        /// Same underlying searcher as GetUnderlyingSearcher, but returned as a ClrObject handle
        /// for callers that cannot take a plain object.
        /// </summary>
        [DispId(5)]
        public ClrObject GetUnderlyingSearcher_()
        {
            return _PrincipalSearcher.GetUnderlyingSearcher().AsClrObject();
        }
        
        [DispId(6)]
        public Type GetUnderlyingSearcherType()
        {
            return (Type)_PrincipalSearcher.GetUnderlyingSearcherType() ;
        }
        
        [DispId(7)]
        public void Dispose()
        {
            _PrincipalSearcher.Dispose();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _PrincipalSearcher.ToString() ;
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the wrapped searcher's
            // own Equals decides the result.
            return _PrincipalSearcher.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _PrincipalSearcher.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _PrincipalSearcher.GetHashCode() ;
        }

        [DispId(12)]
        public IDisposable AsIDisposable()
        {
            return _PrincipalSearcher.Wrap<IDisposable>();
        }

        [DispId(13)]
        public Type GetType()
        {
            // Reports the wrapped searcher's runtime type, not this wrapper's.
            return (Type)_PrincipalSearcher.GetType() ;
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() yields the wrapper class's own type, the opposite of what GetType
            // above returns.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Returns the live searcher, not a copy, so changes made through it show up in this
            // wrapper.
            return _PrincipalSearcher;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _PrincipalSearcher.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _PrincipalSearcher.AsClrObject() ;
        }
    }
}
