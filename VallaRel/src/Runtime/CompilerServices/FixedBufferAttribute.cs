/*
 * Gives late-bound callers access to a .NET System.Runtime.CompilerServices.FixedBufferAttribute
 * through a wrapper class implementing IClrObject. A private field holds the .NET attribute,
 * filled either from an existing instance, from an element type and length, or from an Attribute
 * wrapper via ClrUtils.UnWrap. Every member forwards to that field: arguments pass through
 * ClrUtils.UnwrapObject, and results are wrapped as Type, ClrObject or Attribute. Implicit
 * operators convert between the wrapper, the plain .NET attribute and ClrObject, mapping null to
 * null. DispIds run from 0 to 17, because the ElementType and Length properties take 0 and 1 and
 * push every later member up by two.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
{
    public class FixedBufferAttribute : IClrObject
    {
        #region FixedBufferAttribute Declaration

        /// <summary>
        /// The inner .NET attribute backing every member. The first constructor does not check for
        /// null, so a null argument makes later member calls throw NullReferenceException.
        /// </summary>
        private System.Runtime.CompilerServices.FixedBufferAttribute _FixedBufferAttribute;

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FixedBufferAttribute(System.Runtime.CompilerServices.FixedBufferAttribute fixedBufferAttribute)
        {
            // Stores the caller's reference as is, so both sides refer to the same attribute
            // object.
            this._FixedBufferAttribute = fixedBufferAttribute;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FixedBufferAttribute(Type elementType, int length)
        {
            // Passes both values straight to the .NET constructor. For example, (typeof(byte), 16)
            // makes ElementType report byte and Length report 16.
            this._FixedBufferAttribute = new System.Runtime.CompilerServices.FixedBufferAttribute(elementType, length);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FixedBufferAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.Runtime.CompilerServices.FixedBufferAttribute>(attribute)) { }

        #endregion

        #region From FixedBufferAttribute

        #region CLR to COM

        /// <summary>
        /// Implicitly converts .net 'FixedBufferAttribute' object to a 'FixedBufferAttribute' object.
        /// </summary>
        /// <param name='fixedBufferAttribute'>a .NET FixedBufferAttribute</param>
        public static implicit operator FixedBufferAttribute(System.Runtime.CompilerServices.FixedBufferAttribute fixedBufferAttribute)
        {
            // A null input produces null instead of a wrapper holding null.
            if (fixedBufferAttribute != null)
                return new FixedBufferAttribute(fixedBufferAttribute);
            return null;
        }

        #endregion
 
        #region COM to CLR

        /// <summary>
        /// Implicitly converts 'FixedBufferAttribute' object to a .NET 'FixedBufferAttribute' object.
        /// </summary>
        /// <param name='fixedBufferAttribute'>a FixedBufferAttribute</param>
        public static implicit operator System.Runtime.CompilerServices.FixedBufferAttribute(FixedBufferAttribute fixedBufferAttribute)
        {
            // Returns the stored reference, so wrapping and then unwrapping gives back the very
            // same .NET attribute.
            if (fixedBufferAttribute != null)
                return fixedBufferAttribute._FixedBufferAttribute;
            return null;
        }

        #endregion

        #endregion

        #region From ClrObject

        /// <summary>
        /// Implicitly converts 'ClrObject' to its equivalent type.
        /// </summary>
        /// <param name='rObject'>ClrObject type</param>
        public static implicit operator FixedBufferAttribute(ClrObject rObject)
        {
            // Casting null to ClrObject keeps the == between ClrObject operands. A non-null value
            // is unwrapped and cast, throwing InvalidCastException if the object inside is not a
            // FixedBufferAttribute.
            if (!(rObject == (ClrObject)null))
                return new FixedBufferAttribute((System.Runtime.CompilerServices.FixedBufferAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Implicitly converts 'FixedBufferAttribute' object to a 'ClrObject' object.
        /// </summary>
        /// <param name='fixedBufferAttribute'>FixedBufferAttribute object</param>
        public static implicit operator ClrObject(FixedBufferAttribute fixedBufferAttribute)
        {
            // Converts the inner attribute, not the wrapper, through AsClrObject.
            if (fixedBufferAttribute != null)
                return fixedBufferAttribute._FixedBufferAttribute.AsClrObject();
            return null;
        }

        #endregion
    
        #region FixedBufferAttribute Member Methods

        #region Properties

        /// <summary>
        /// The element type given to the .NET constructor, such as byte for a buffer built with
        /// (typeof(byte), 16).
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type ElementType
        {
            get
            {
                return (Type)this._FixedBufferAttribute.ElementType;
            }
        }

        /// <summary>
        /// The length given to the .NET constructor, such as 16 in the example above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Length
        {
            get
            {
                return (System.Int32)this._FixedBufferAttribute.Length;
            }
        }

        /// <summary>
        /// Not overridden by this attribute, so System.Attribute supplies its runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return this._FixedBufferAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the same TypeId as DispId 2, handed back as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return this._FixedBufferAttribute.TypeId.AsClrObject();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The argument is run through ClrUtils.UnwrapObject, and the inner attribute's Equals
        /// decides. System.Attribute.Equals compares runtime type and field values, so two .NET
        /// attributes built with the same element type and length compare equal. The ClrObject
        /// overload at DispId 5 follows the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return (System.Boolean)_FixedBufferAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (System.Boolean)_FixedBufferAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner attribute, the same instance that Equals relies on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return (System.Int32)_FixedBufferAttribute.GetHashCode();
        }

        /// <summary>
        /// Match defaults to Equals on System.Attribute. Arguments are unwrapped as in Equals for
        /// this overload and for the ClrObject one at DispId 8.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _FixedBufferAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _FixedBufferAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Attribute returns false unless a subclass overrides this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _FixedBufferAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return (System.String)_FixedBufferAttribute.ToString();
        }

        #endregion

        #region Interfaces

        #region Attribute Interface

        /// <summary>
        /// Wraps the inner instance as an Attribute through ClrUtils.Wrap. DispId 12 does the same
        /// for _Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_FixedBufferAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_FixedBufferAttribute);
        }

        #endregion

        #region IClrObject Interface

        /// <summary>
        /// This method hides object.GetType only for callers typed as this class, because it lacks
        /// override and new. Such callers get the inner attribute's type, while calls made through
        /// object still reach object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return (Type)_FixedBufferAttribute.GetType();
        }

        /// <summary>
        /// Gets wrapped type
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // object.GetType on the wrapper, so the result is the wrapper class rather than the
            // .NET attribute type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps FixedBufferAttribute
        /// </summary>
        /// <remarks>Returns the instance held by Clr object.</remarks>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the stored reference, the same object the conversion to the .NET type
            // yields.
            return (System.Object)_FixedBufferAttribute;
        }

        /// <summary>
        /// Returns IntPtr of the instance held by Clr object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner .NET attribute, not from this wrapper.
            return _FixedBufferAttribute.AsPointer();
        }

        /// <summary>
        /// Returns as ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit ClrObject conversion's result, without its null check.
            return _FixedBufferAttribute.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }
}
