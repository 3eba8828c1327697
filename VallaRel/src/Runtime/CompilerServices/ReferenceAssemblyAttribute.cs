/*
 * Wraps a System.Runtime.CompilerServices.ReferenceAssemblyAttribute, exposing its read-only
 * Description and the inherited Attribute operations under fixed DispId numbers. One private field
 * holds the wrapped attribute, and each member forwards to it. Incoming objects are unwrapped with
 * ClrUtils.UnwrapObject, and outgoing values that need wrapping use ClrUtils.AsClrObject or
 * ClrUtils.Wrap. Implicit conversions to and from the raw attribute and ClrObject map null to null
 * and otherwise share the same underlying instance.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

// ReSharper disable CheckNamespace

namespace VallaRel.Runtime.CompilerServices
{
    public class ReferenceAssemblyAttribute : IClrObject

    {
        /// <summary>
        /// The shared wrapped attribute; because the conversion operators return or adopt this very
        /// instance, the wrapper never owns a private copy.
        /// </summary>
        private  System.Runtime.CompilerServices.ReferenceAssemblyAttribute _ReferenceAssemblyAttribute;

        public ReferenceAssemblyAttribute ( System.Runtime.CompilerServices.ReferenceAssemblyAttribute referenceAssemblyAttribute )
        {
            _ReferenceAssemblyAttribute = referenceAssemblyAttribute;
        }

        /// <summary>
        /// Builds an attribute with no description, so Description reads as null.
        /// </summary>
        public ReferenceAssemblyAttribute ( )
        {
            _ReferenceAssemblyAttribute = new System.Runtime.CompilerServices.ReferenceAssemblyAttribute(  );
        }

        /// <summary>
        /// The text is stored as given by the System attribute and later returned unchanged by
        /// Description.
        /// </summary>
        public ReferenceAssemblyAttribute ( string description )
        {
            _ReferenceAssemblyAttribute = new System.Runtime.CompilerServices.ReferenceAssemblyAttribute( description );
        }

        /// <summary>
        /// Accepts a general Attribute and narrows it with ClrUtils.UnWrap before delegating to the
        /// first constructor.
        /// </summary>
        public ReferenceAssemblyAttribute (Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.ReferenceAssemblyAttribute>(attribute )) {}

        public static implicit operator ReferenceAssemblyAttribute( System.Runtime.CompilerServices.ReferenceAssemblyAttribute referenceAssemblyAttribute )
        {
            return referenceAssemblyAttribute == null ? null : new ReferenceAssemblyAttribute( referenceAssemblyAttribute );
        }

        public static implicit operator System.Runtime.CompilerServices.ReferenceAssemblyAttribute( ReferenceAssemblyAttribute referenceAssemblyAttribute )
        {
            // Hands out the wrapped instance itself, not a copy.
            return referenceAssemblyAttribute == null ? null : referenceAssemblyAttribute._ReferenceAssemblyAttribute;
        }

        public  static  implicit operator ReferenceAssemblyAttribute( ClrObject  rObject )
        {
            // The cast fails at run time if the unwrapped object is any other type; a null
            // ClrObject skips unwrapping and yields null.
            return rObject == null ? null : new ReferenceAssemblyAttribute((System.Runtime.CompilerServices.ReferenceAssemblyAttribute)ClrUtils.UnwrapObject( rObject ));
        }

        public static implicit operator ClrObject(ReferenceAssemblyAttribute referenceAssemblyAttribute)
        {
            return referenceAssemblyAttribute == null ? null : ClrUtils.AsClrObject(referenceAssemblyAttribute._ReferenceAssemblyAttribute);
        }

         
        /// <summary>
        /// DispIds follow declaration order from 0, and changing them alters what late-bound
        /// callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
         public  string Description
        {
            // No setter, because the description is fixed when the wrapped attribute is
            // constructed.
            get { return _ReferenceAssemblyAttribute.Description; }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
         public  object TypeId
        {
            get { return _ReferenceAssemblyAttribute.TypeId; }
        }

        /// <summary>
        /// Same object as TypeId, wrapped as a ClrObject for callers that work only with that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 2 )]
         public  ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject( _ReferenceAssemblyAttribute.TypeId ); }
        }

         
        /// <summary>
        /// Both overloads unwrap the argument before comparing, so equality is decided by
        /// Attribute.Equals on the underlying attributes, which compares type and field values such
        /// as the description.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 3 )]
        public override  bool Equals ( object  obj )
        {
            return _ReferenceAssemblyAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 4 )]
        public  bool Equals ( ClrObject  obj )
        {
            return _ReferenceAssemblyAttribute .Equals(ClrUtils .UnwrapObject(obj));
        }

         
        /// <summary>
        /// Follows the wrapped attribute's hash so it stays consistent with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5 )]
        public override  int GetHashCode ( )
        {
            return _ReferenceAssemblyAttribute .GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId( 6 )]
         public  bool Match ( object  obj )
        {
            return _ReferenceAssemblyAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId( 7 )]
         public  bool Match ( ClrObject  obj )
        {
            return _ReferenceAssemblyAttribute .Match(ClrUtils .UnwrapObject(obj));
        }

         
        /// <summary>
        /// Forwards to the wrapped attribute, whose inherited Attribute implementation answers
        /// false unless its type overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 8 )]
         public  bool IsDefaultAttribute ( )
        {
            return _ReferenceAssemblyAttribute .IsDefaultAttribute();
        }

         
        [System.Runtime.InteropServices.DispId( 9 )]
        public override  string ToString ( )
        {
            return _ReferenceAssemblyAttribute .ToString();
        }

         
        [System.Runtime.InteropServices.DispId( 10 )]
         public  Attribute AsAttribute ( )
        {
            return ClrUtils.Wrap<Attribute>( _ReferenceAssemblyAttribute );
        }

        [System.Runtime.InteropServices.DispId( 11 )]
         public  VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _ReferenceAssemblyAttribute );
        }

         
        /// <summary>
        /// Reports the wrapped attribute's runtime type converted to the Type this file uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 12 )]
        public  Type GetType ( )
        {
            return (Type)_ReferenceAssemblyAttribute.GetType(  );
        }

        /// <summary>
        /// base.GetType returns this wrapper class's type, since it skips the hiding GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )]
        public  Type GetWrappedType ( )
        {
            return (Type)base.GetType(  );
        }

        [System.Runtime.InteropServices.DispId( 14 )]
        public  object Unwrap ( )
        {
            return _ReferenceAssemblyAttribute;
        }

        [System.Runtime.InteropServices.DispId( 15 )]
        public  IntPtr AsPointer ( )
        {
            return ClrUtils.AsPointer( _ReferenceAssemblyAttribute );
        }

        [System.Runtime.InteropServices.DispId( 16 )]
        public  ClrObject AsClrObject ( )
        {
            return ClrUtils.AsClrObject( _ReferenceAssemblyAttribute );
        }

    }
}
