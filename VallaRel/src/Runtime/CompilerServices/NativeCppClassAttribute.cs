/*
 * Wraps a System.Runtime.CompilerServices.NativeCppClassAttribute behind members with fixed DispId
 * numbers. The wrapped attribute carries no data of its own, so apart from the constructors and
 * conversions every member is an inherited Attribute operation forwarded to the one stored
 * instance. Arguments are unwrapped with ClrUtils.UnwrapObject before use, and values that leave
 * as wrappers pass through ClrUtils.Wrap or ClrUtils.AsClrObject.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.CompilerServices ;

// ReSharper disable CheckNamespace

namespace VallaRel.Runtime.CompilerServices
{
    public class NativeCppClassAttribute : IClrObject

    {
        /// <summary>
        /// Holds the attribute that every member forwards to; it is never checked for null, so it
        /// must be set to a real instance.
        /// </summary>
        private  System.Runtime.CompilerServices.NativeCppClassAttribute _NativeCppClassAttribute;

        public NativeCppClassAttribute ( System.Runtime.CompilerServices.NativeCppClassAttribute nativeCppClassAttribute )
        {
            _NativeCppClassAttribute = nativeCppClassAttribute;
        }

        public NativeCppClassAttribute ( )
        {
            _NativeCppClassAttribute = new System.Runtime.CompilerServices.NativeCppClassAttribute(  );
        }

        /// <summary>
        /// Pulls the concrete attribute out of a general Attribute with ClrUtils.UnWrap and hands
        /// it to the wrapping constructor.
        /// </summary>
        public NativeCppClassAttribute (Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.NativeCppClassAttribute>(attribute )) {}

        public static implicit operator NativeCppClassAttribute( System.Runtime.CompilerServices.NativeCppClassAttribute nativeCppClassAttribute )
        {
            // A null source gives a null wrapper rather than a wrapper around null.
            return nativeCppClassAttribute == null ? null : new NativeCppClassAttribute( nativeCppClassAttribute );
        }

        public static implicit operator System.Runtime.CompilerServices.NativeCppClassAttribute( NativeCppClassAttribute nativeCppClassAttribute )
        {
            return nativeCppClassAttribute == null ? null : nativeCppClassAttribute._NativeCppClassAttribute;
        }

        public  static  implicit operator NativeCppClassAttribute( ClrObject  rObject )
        {
            // The explicit cast makes the conversion fail at run time when the ClrObject holds
            // anything other than this attribute type.
            return rObject == null ? null : new NativeCppClassAttribute((System.Runtime.CompilerServices.NativeCppClassAttribute)ClrUtils.UnwrapObject( rObject ));
        }

        public static implicit operator ClrObject(NativeCppClassAttribute nativeCppClassAttribute)
        {
            return nativeCppClassAttribute == null ? null : ClrUtils.AsClrObject(nativeCppClassAttribute._NativeCppClassAttribute);
        }

         
        /// <summary>
        /// With no properties of its own, numbering starts here at 0; later IDs shift if a member
        /// is inserted.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
         public  object TypeId
        {
            get { return _NativeCppClassAttribute.TypeId; }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
         public  ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject( _NativeCppClassAttribute.TypeId ); }
        }

         
        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to the raw attribute it
        /// came from when Attribute.Equals finds matching type and fields.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 2 )]
        public override  bool Equals ( object  obj )
        {
            return _NativeCppClassAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 3 )]
        public  bool Equals ( ClrObject  obj )
        {
            return _NativeCppClassAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

         
        /// <summary>
        /// Forwarding keeps hash codes consistent with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 4 )]
        public override  int GetHashCode ( )
        {
            return _NativeCppClassAttribute .GetHashCode();
        }

         
        /// <summary>
        /// Attribute.Match returns Equals unless the attribute type overrides it, so both Match
        /// overloads normally agree with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5 )]
         public  bool Match ( object  obj )
        {
            return _NativeCppClassAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 6 )]
         public  bool Match ( ClrObject  obj )
        {
            return _NativeCppClassAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId( 7 )]
         public  bool IsDefaultAttribute ( )
        {
            return _NativeCppClassAttribute .IsDefaultAttribute();
        }

         
        [System.Runtime.InteropServices.DispId( 8 )]
        public override  string ToString ( )
        {
            return _NativeCppClassAttribute .ToString();
        }

         
        [System.Runtime.InteropServices.DispId( 9 )]
         public  Attribute AsAttribute ( )
        {
            return ClrUtils.Wrap<Attribute>( _NativeCppClassAttribute );
        }

        [System.Runtime.InteropServices.DispId( 10 )]
         public  VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _NativeCppClassAttribute );
        }

         
        /// <summary>
        /// Returns the wrapped attribute's type; GetWrappedType below returns this wrapper's own
        /// type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 11 )]
        public  Type GetType ( )
        {
            return (Type)_NativeCppClassAttribute.GetType(  );
        }

        /// <summary>
        /// Calling base.GetType avoids the hiding GetType above, which would report the wrapped
        /// attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 12 )]
        public  Type GetWrappedType ( )
        {
            return (Type)base.GetType(  );
        }

        /// <summary>
        /// Hands back the stored instance, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )]
        public  object Unwrap ( )
        {
            return _NativeCppClassAttribute;
        }

        [System.Runtime.InteropServices.DispId( 14 )]
        public  IntPtr AsPointer ( )
        {
            return ClrUtils.AsPointer( _NativeCppClassAttribute );
        }

        [System.Runtime.InteropServices.DispId( 15 )]
        public  ClrObject AsClrObject ( )
        {
            return ClrUtils.AsClrObject( _NativeCppClassAttribute );
        }

    }
}
