/*
 * Wraps a System.Runtime.CompilerServices.RequiredAttributeAttribute, whose one piece of data is
 * the contract type it names. The constructor and the RequiredContract getter convert between the
 * Type used in this file and System.Type. All other members forward to the single stored attribute
 * under fixed DispId numbers. Values crossing the boundary are unwrapped with
 * ClrUtils.UnwrapObject or wrapped with ClrUtils.AsClrObject and ClrUtils.Wrap, and the implicit
 * conversions pass null through as null.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.CompilerServices ;

// ReSharper disable CheckNamespace

namespace VallaRel.Runtime.CompilerServices
{
    public class RequiredAttributeAttribute : IClrObject

    {
        /// <summary>
        /// Every member reads this field without a null check, so each constructor must leave a
        /// real attribute in it.
        /// </summary>
        private  System.Runtime.CompilerServices.RequiredAttributeAttribute _RequiredAttributeAttribute;

        public RequiredAttributeAttribute ( System.Runtime.CompilerServices.RequiredAttributeAttribute requiredAttributeAttribute )
        {
            _RequiredAttributeAttribute = requiredAttributeAttribute;
        }

        /// <summary>
        /// This type has no parameterless constructor, so a contract type must be supplied or an
        /// existing attribute wrapped.
        /// </summary>
        public RequiredAttributeAttribute ( Type requiredContract )
        {
            // The argument is cast to System.Type because the System attribute's constructor takes
            // that type.
            _RequiredAttributeAttribute = new System.Runtime.CompilerServices.RequiredAttributeAttribute( (System.Type)requiredContract );
        }

        /// <summary>
        /// ClrUtils.UnWrap narrows the general Attribute to this attribute type, then the first
        /// constructor stores it.
        /// </summary>
        public RequiredAttributeAttribute (Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.RequiredAttributeAttribute>(attribute )) {}

        public static implicit operator RequiredAttributeAttribute( System.Runtime.CompilerServices.RequiredAttributeAttribute requiredAttributeAttribute )
        {
            // Creates a fresh wrapper on each conversion around the same attribute instance.
            return requiredAttributeAttribute == null ? null : new RequiredAttributeAttribute( requiredAttributeAttribute );
        }

        public static implicit operator System.Runtime.CompilerServices.RequiredAttributeAttribute( RequiredAttributeAttribute requiredAttributeAttribute )
        {
            return requiredAttributeAttribute == null ? null : requiredAttributeAttribute._RequiredAttributeAttribute;
        }

        public  static  implicit operator RequiredAttributeAttribute( ClrObject  rObject )
        {
            // Casting the unwrapped object fails at run time for any type other than this
            // attribute.
            return rObject == null ? null : new RequiredAttributeAttribute((System.Runtime.CompilerServices.RequiredAttributeAttribute)ClrUtils.UnwrapObject( rObject ));
        }

        public static implicit operator ClrObject(RequiredAttributeAttribute requiredAttributeAttribute)
        {
            return requiredAttributeAttribute == null ? null : ClrUtils.AsClrObject(requiredAttributeAttribute._RequiredAttributeAttribute);
        }

         
        /// <summary>
        /// Numbering from 0 in declaration order; moving members changes the IDs seen by dispatch
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
         public  Type RequiredContract
        {
            // Converts the stored System.Type back to the Type used in this file, mirroring the
            // cast in the constructor.
            get { return (Type)_RequiredAttributeAttribute.RequiredContract; }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
         public  object TypeId
        {
            get { return _RequiredAttributeAttribute.TypeId; }
        }

        [System.Runtime.InteropServices.DispId( 2 )]
         public  ClrObject TypeId_
        {
            // Returns TypeId wrapped through ClrUtils.AsClrObject instead of as a bare object.
            get { return ClrUtils.AsClrObject( _RequiredAttributeAttribute.TypeId ); }
        }

         
        [System.Runtime.InteropServices.DispId( 3 )]
        public override  bool Equals ( object  obj )
        {
            // Unwrapping the argument lets a raw attribute or ClrObject compare by
            // Attribute.Equals, which checks type and field values, including the contract type.
            return _RequiredAttributeAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 4 )]
        public  bool Equals ( ClrObject  obj )
        {
            return _RequiredAttributeAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId( 5 )]
        public override  int GetHashCode ( )
        {
            // Kept in step with the forwarded Equals by using the wrapped attribute's own hash.
            return _RequiredAttributeAttribute .GetHashCode();
        }

         
        /// <summary>
        /// Attribute.Match returns Equals unless the attribute type overrides it, so both Match
        /// overloads usually agree with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 6 )]
         public  bool Match ( object  obj )
        {
            return _RequiredAttributeAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 7 )]
         public  bool Match ( ClrObject  obj )
        {
            return _RequiredAttributeAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId( 8 )]
         public  bool IsDefaultAttribute ( )
        {
            return _RequiredAttributeAttribute .IsDefaultAttribute();
        }

         
        [System.Runtime.InteropServices.DispId( 9 )]
        public override  string ToString ( )
        {
            return _RequiredAttributeAttribute .ToString();
        }

         
        [System.Runtime.InteropServices.DispId( 10 )]
         public  Attribute AsAttribute ( )
        {
            return ClrUtils.Wrap<Attribute>( _RequiredAttributeAttribute );
        }

        [System.Runtime.InteropServices.DispId( 11 )]
         public  VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _RequiredAttributeAttribute );
        }

         
        [System.Runtime.InteropServices.DispId( 12 )]
        public  Type GetType ( )
        {
            // Gives the wrapped attribute's runtime type, not this wrapper's.
            return (Type)_RequiredAttributeAttribute.GetType(  );
        }

        [System.Runtime.InteropServices.DispId( 13 )]
        public  Type GetWrappedType ( )
        {
            // base.GetType skips the hiding GetType above, so this returns the wrapper class's own
            // type.
            return (Type)base.GetType(  );
        }

        [System.Runtime.InteropServices.DispId( 14 )]
        public  object Unwrap ( )
        {
            // Returns the same instance the implicit conversion to the System type yields.
            return _RequiredAttributeAttribute;
        }

        [System.Runtime.InteropServices.DispId( 15 )]
        public  IntPtr AsPointer ( )
        {
            return ClrUtils.AsPointer( _RequiredAttributeAttribute );
        }

        [System.Runtime.InteropServices.DispId( 16 )]
        public  ClrObject AsClrObject ( )
        {
            return ClrUtils.AsClrObject( _RequiredAttributeAttribute );
        }

    }
}
