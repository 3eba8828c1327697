/*
 * Wraps a System.Runtime.CompilerServices.MethodImplAttribute so that its members can be called by
 * fixed DispId numbers. Every member forwards to the one wrapped instance held in a private field.
 * Arguments that may arrive as ClrObject go through ClrUtils.UnwrapObject first, and results that
 * leave as wrappers go through ClrUtils.AsClrObject or ClrUtils.Wrap. Implicit conversions let the
 * wrapper, the raw attribute and ClrObject stand in for one another, and they map null to null in
 * each direction.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

// ReSharper disable CheckNamespace

namespace VallaRel.Runtime.CompilerServices
{
    public class MethodImplAttribute : IClrObject

    {
        /// <summary>
        /// The one wrapped attribute is set by whichever constructor runs and read by every member.
        /// No member checks it for null, so a wrapper built around null throws on first member
        /// access.
        /// </summary>
        private  System.Runtime.CompilerServices.MethodImplAttribute _MethodImplAttribute;

        public MethodImplAttribute ( System.Runtime.CompilerServices.MethodImplAttribute methodImplAttribute )
        {
            _MethodImplAttribute = methodImplAttribute;
        }

        public MethodImplAttribute ( System.Runtime.CompilerServices.MethodImplOptions methodImplOptions )
        {
            _MethodImplAttribute = new System.Runtime.CompilerServices.MethodImplAttribute( methodImplOptions );
        }

        /// <summary>
        /// The short goes to the System attribute's short constructor, which stores it as
        /// MethodImplOptions flags; Value then reports it as that enum.
        /// </summary>
        public MethodImplAttribute ( short value )
        {
            _MethodImplAttribute = new System.Runtime.CompilerServices.MethodImplAttribute( value );
        }

        public MethodImplAttribute ( )
        {
            _MethodImplAttribute = new System.Runtime.CompilerServices.MethodImplAttribute(  );
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the specific attribute from a general Attribute, then this
        /// chains to the wrapping constructor above.
        /// </summary>
        public MethodImplAttribute (Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.MethodImplAttribute>(attribute )) {}

        public static implicit operator MethodImplAttribute( System.Runtime.CompilerServices.MethodImplAttribute methodImplAttribute )
        {
            // Each conversion builds a new wrapper, so two wrappers can hold the same attribute;
            // compare them with Equals, not by reference.
            return methodImplAttribute == null ? null : new MethodImplAttribute( methodImplAttribute );
        }

        public static implicit operator System.Runtime.CompilerServices.MethodImplAttribute( MethodImplAttribute methodImplAttribute )
        {
            // Returns the stored instance itself, so changes made through either the wrapper or
            // the raw attribute are seen by the other.
            return methodImplAttribute == null ? null : methodImplAttribute._MethodImplAttribute;
        }

        public  static  implicit operator MethodImplAttribute( ClrObject  rObject )
        {
            // The unwrapped object is cast to this exact attribute type, so any other kind of
            // object makes the cast fail at run time.
            return rObject == null ? null : new MethodImplAttribute((System.Runtime.CompilerServices.MethodImplAttribute)ClrUtils.UnwrapObject( rObject ));
        }

        public static implicit operator ClrObject(MethodImplAttribute methodImplAttribute)
        {
            return methodImplAttribute == null ? null : ClrUtils.AsClrObject(methodImplAttribute._MethodImplAttribute);
        }

        /// <summary>
        /// DispIds run from 0 in declaration order; inserting or renumbering a member changes the
        /// IDs that dispatch callers already rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
         public  System.Runtime.CompilerServices.MethodCodeType MethodCodeType
        {
            get => _MethodImplAttribute .MethodCodeType;
            // Writes the wrapped attribute's public field, so every holder of that same instance
            // sees the new code type.
            set => _MethodImplAttribute .MethodCodeType =value;
        }

         
        /// <summary>
        /// Read-only here: the flags come from the constructor that built the wrapped attribute,
        /// and the parameterless one leaves them at zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1 )]
         public  System.Runtime.CompilerServices.MethodImplOptions Value =>_MethodImplAttribute .Value;

         
      
        [System.Runtime.InteropServices.DispId( 2 )]
         public  object TypeId
        {
            get { return _MethodImplAttribute.TypeId; }
        }

        /// <summary>
        /// Same value as TypeId, but returned through ClrUtils.AsClrObject for callers that need
        /// the ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 3 )]
         public  ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject( _MethodImplAttribute.TypeId ); }
        }

         
        /// <summary>
        /// Both Equals overloads unwrap the argument first, so a raw attribute, or a ClrObject
        /// around one, is compared by Attribute.Equals, which checks type and field values.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 4 )]
        public override  bool Equals ( object  obj )
        {
            return _MethodImplAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 5 )]
        public  bool Equals ( ClrObject  obj )
        {
            return _MethodImplAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

         
        /// <summary>
        /// Delegates to the wrapped attribute, so wrappers that are Equals also hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 6 )]
        public override  int GetHashCode ( )
        {
            return _MethodImplAttribute .GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId( 7 )]
         public  bool Match ( object  obj )
        {
            return _MethodImplAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 8 )]
         public  bool Match ( ClrObject  obj )
        {
            return _MethodImplAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId( 9 )]
         public  bool IsDefaultAttribute ( )
        {
            return _MethodImplAttribute .IsDefaultAttribute();
        }

         
        [System.Runtime.InteropServices.DispId( 10 )]
        public override  string ToString ( )
        {
            return _MethodImplAttribute .ToString();
        }

         
        [System.Runtime.InteropServices.DispId( 11 )]
         public  Attribute AsAttribute ( )
        {
            return ClrUtils.Wrap<Attribute>( _MethodImplAttribute );
        }

        [System.Runtime.InteropServices.DispId( 12 )]
         public  VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _MethodImplAttribute );
        }

         
        /// <summary>
        /// Reports the wrapped attribute's runtime type, cast to the Type this file uses; it hides
        /// object.GetType for callers of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )]
        public  Type GetType ( )
        {
            return (Type)_MethodImplAttribute.GetType(  );
        }

        /// <summary>
        /// base.GetType bypasses the method above and yields the runtime type of this wrapper class
        /// itself, not of the wrapped attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 14 )]
        public  Type GetWrappedType ( )
        {
            return (Type)base.GetType(  );
        }

        [System.Runtime.InteropServices.DispId( 15 )]
        public  object Unwrap ( )
        {
            return _MethodImplAttribute;
        }

        [System.Runtime.InteropServices.DispId( 16 )]
        public  IntPtr AsPointer ( )
        {
            return ClrUtils.AsPointer( _MethodImplAttribute );
        }

        [System.Runtime.InteropServices.DispId( 17 )]
        public  ClrObject AsClrObject ( )
        {
            return ClrUtils.AsClrObject( _MethodImplAttribute );
        }

    }
}
