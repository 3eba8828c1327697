/*
 * Wraps a System.Runtime.CompilerServices.RuntimeCompatibilityAttribute and exposes its one
 * settable flag plus the inherited Attribute operations under fixed DispId numbers. All state
 * lives in the single wrapped instance. Because conversions to the raw attribute return that
 * instance rather than a copy, a change made through WrapNonExceptionThrows is seen by every
 * holder of it. Arguments are unwrapped with ClrUtils.UnwrapObject, and wrapped results come from
 * ClrUtils.AsClrObject or ClrUtils.Wrap.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

// ReSharper disable CheckNamespace

namespace VallaRel.Runtime.CompilerServices
{
    public class RuntimeCompatibilityAttribute : IClrObject

    {
        /// <summary>
        /// The one attribute instance that all members read and the property setter writes; it is
        /// never checked for null.
        /// </summary>
        private  System.Runtime.CompilerServices.RuntimeCompatibilityAttribute _RuntimeCompatibilityAttribute;

        public RuntimeCompatibilityAttribute ( System.Runtime.CompilerServices.RuntimeCompatibilityAttribute runtimeCompatibilityAttribute )
        {
            _RuntimeCompatibilityAttribute = runtimeCompatibilityAttribute;
        }

        /// <summary>
        /// A new System attribute starts with WrapNonExceptionThrows false until the setter changes
        /// it.
        /// </summary>
        public RuntimeCompatibilityAttribute ( )
        {
            _RuntimeCompatibilityAttribute = new System.Runtime.CompilerServices.RuntimeCompatibilityAttribute(  );
        }

        /// <summary>
        /// Extracts this attribute type from a general Attribute with ClrUtils.UnWrap and stores it
        /// through the first constructor.
        /// </summary>
        public RuntimeCompatibilityAttribute (Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.RuntimeCompatibilityAttribute>(attribute )) {}

        public static implicit operator RuntimeCompatibilityAttribute( System.Runtime.CompilerServices.RuntimeCompatibilityAttribute runtimeCompatibilityAttribute )
        {
            // Null maps to null; any other attribute gets a new wrapper sharing the same instance.
            return runtimeCompatibilityAttribute == null ? null : new RuntimeCompatibilityAttribute( runtimeCompatibilityAttribute );
        }

        public static implicit operator System.Runtime.CompilerServices.RuntimeCompatibilityAttribute( RuntimeCompatibilityAttribute runtimeCompatibilityAttribute )
        {
            return runtimeCompatibilityAttribute == null ? null : runtimeCompatibilityAttribute._RuntimeCompatibilityAttribute;
        }

        public  static  implicit operator RuntimeCompatibilityAttribute( ClrObject  rObject )
        {
            // The unwrapped object must be this attribute type, or the cast fails at run time.
            return rObject == null ? null : new RuntimeCompatibilityAttribute((System.Runtime.CompilerServices.RuntimeCompatibilityAttribute)ClrUtils.UnwrapObject( rObject ));
        }

        public static implicit operator ClrObject(RuntimeCompatibilityAttribute runtimeCompatibilityAttribute)
        {
            return runtimeCompatibilityAttribute == null ? null : ClrUtils.AsClrObject(runtimeCompatibilityAttribute._RuntimeCompatibilityAttribute);
        }

         
        /// <summary>
        /// DispIds are assigned from 0 in declaration order; reordering members changes what
        /// dispatch callers invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
         public  bool WrapNonExceptionThrows
        {
            get { return _RuntimeCompatibilityAttribute.WrapNonExceptionThrows; }
            // Mutates the shared wrapped attribute, so the change shows through every wrapper and
            // raw reference to it.
            set { _RuntimeCompatibilityAttribute.WrapNonExceptionThrows = value; }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
         public  object TypeId
        {
            get { return _RuntimeCompatibilityAttribute.TypeId; }
        }

        [System.Runtime.InteropServices.DispId( 2 )]
         public  ClrObject TypeId_
        {
            // Same TypeId value, returned as a ClrObject through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject( _RuntimeCompatibilityAttribute.TypeId ); }
        }

         
        [System.Runtime.InteropServices.DispId( 3 )]
        public override  bool Equals ( object  obj )
        {
            // The argument is unwrapped before Attribute.Equals compares type and field values, so
            // the WrapNonExceptionThrows setting takes part in equality.
            return _RuntimeCompatibilityAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 4 )]
        public  bool Equals ( ClrObject  obj )
        {
            return _RuntimeCompatibilityAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId( 5 )]
        public override  int GetHashCode ( )
        {
            // Uses the wrapped attribute's hash so wrappers that are Equals also hash alike.
            return _RuntimeCompatibilityAttribute .GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId( 6 )]
         public  bool Match ( object  obj )
        {
            return _RuntimeCompatibilityAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 7 )]
         public  bool Match ( ClrObject  obj )
        {
            return _RuntimeCompatibilityAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId( 8 )]
         public  bool IsDefaultAttribute ( )
        {
            // Forwarded to the wrapped attribute, whose inherited Attribute implementation returns
            // false unless its type overrides it.
            return _RuntimeCompatibilityAttribute .IsDefaultAttribute();
        }

         
        [System.Runtime.InteropServices.DispId( 9 )]
        public override  string ToString ( )
        {
            return _RuntimeCompatibilityAttribute .ToString();
        }

         
        [System.Runtime.InteropServices.DispId( 10 )]
         public  Attribute AsAttribute ( )
        {
            return ClrUtils.Wrap<Attribute>( _RuntimeCompatibilityAttribute );
        }

        [System.Runtime.InteropServices.DispId( 11 )]
         public  VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _RuntimeCompatibilityAttribute );
        }

         
        [System.Runtime.InteropServices.DispId( 12 )]
        public  Type GetType ( )
        {
            // Reports the wrapped attribute's runtime type as the Type used in this file.
            return (Type)_RuntimeCompatibilityAttribute.GetType(  );
        }

        [System.Runtime.InteropServices.DispId( 13 )]
        public  Type GetWrappedType ( )
        {
            // base.GetType bypasses the hiding method above and returns this wrapper class's own
            // type.
            return (Type)base.GetType(  );
        }

        [System.Runtime.InteropServices.DispId( 14 )]
        public  object Unwrap ( )
        {
            // Returns the stored attribute itself, so writes through it and through
            // WrapNonExceptionThrows affect the same object.
            return _RuntimeCompatibilityAttribute;
        }

        [System.Runtime.InteropServices.DispId( 15 )]
        public  IntPtr AsPointer ( )
        {
            return ClrUtils.AsPointer( _RuntimeCompatibilityAttribute );
        }

        [System.Runtime.InteropServices.DispId( 16 )]
        public  ClrObject AsClrObject ( )
        {
            return ClrUtils.AsClrObject( _RuntimeCompatibilityAttribute );
        }

    }
}
