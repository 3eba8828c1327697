/*
 * Exposes a .NET System.Runtime.CompilerServices.FixedAddressValueTypeAttribute through a wrapper
 * class implementing IClrObject, with each public member tagged by a DispId from 0 to 15. A single
 * private field owns the .NET attribute. Constructors set it, and all properties and methods
 * forward to it, unwrapping incoming arguments with ClrUtils.UnwrapObject and wrapping outgoing
 * Type, ClrObject and Attribute values. Four implicit operators move between the wrapper, the
 * plain .NET attribute and ClrObject, returning null for null input. Late-bound callers address
 * members by these DispId numbers, so each must stay unique and stable.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
{
    public class FixedAddressValueTypeAttribute : IClrObject
    {
        #region FixedAddressValueTypeAttribute Declaration

        /// <summary>
        /// The .NET attribute that all members delegate to. The constructor taking a .NET attribute
        /// stores it as given, so passing null leaves this null, and the first member call then
        /// throws NullReferenceException.
        /// </summary>
        private System.Runtime.CompilerServices.FixedAddressValueTypeAttribute _FixedAddressValueTypeAttribute;

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FixedAddressValueTypeAttribute(System.Runtime.CompilerServices.FixedAddressValueTypeAttribute fixedAddressValueTypeAttribute)
        {
            // Keeps the caller's instance rather than copying it, so the wrapper and the caller
            // share one object.
            this._FixedAddressValueTypeAttribute = fixedAddressValueTypeAttribute;
        }

        /// <summary>
        /// Parameterless Constructor
        /// </summary>
        public FixedAddressValueTypeAttribute()
        {
            // FixedAddressValueTypeAttribute takes no constructor arguments, so this overload
            // always creates a new, non-null instance to wrap.
            this._FixedAddressValueTypeAttribute = new System.Runtime.CompilerServices.FixedAddressValueTypeAttribute();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FixedAddressValueTypeAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.Runtime.CompilerServices.FixedAddressValueTypeAttribute>(attribute)) { }

        #endregion

        #region From FixedAddressValueTypeAttribute

        #region CLR to COM

        /// <summary>
        /// Implicitly converts .net 'FixedAddressValueTypeAttribute' object to a 'FixedAddressValueTypeAttribute' object.
        /// </summary>
        /// <param name='fixedAddressValueTypeAttribute'>a .NET FixedAddressValueTypeAttribute</param>
        public static implicit operator FixedAddressValueTypeAttribute(System.Runtime.CompilerServices.FixedAddressValueTypeAttribute fixedAddressValueTypeAttribute)
        {
            // Null in gives null out; only a real .NET attribute is wrapped, so no wrapper around
            // null is created here.
            if (fixedAddressValueTypeAttribute != null)
                return new FixedAddressValueTypeAttribute(fixedAddressValueTypeAttribute);
            return null;
        }

        #endregion
 
        #region COM to CLR

        /// <summary>
        /// Implicitly converts 'FixedAddressValueTypeAttribute' object to a .NET 'FixedAddressValueTypeAttribute' object.
        /// </summary>
        /// <param name='fixedAddressValueTypeAttribute'>a FixedAddressValueTypeAttribute</param>
        public static implicit operator System.Runtime.CompilerServices.FixedAddressValueTypeAttribute(FixedAddressValueTypeAttribute fixedAddressValueTypeAttribute)
        {
            // Hands back the stored field itself, so a round trip from .NET attribute to wrapper
            // and back returns the same object.
            if (fixedAddressValueTypeAttribute != null)
                return fixedAddressValueTypeAttribute._FixedAddressValueTypeAttribute;
            return null;
        }

        #endregion

        #endregion

        #region From ClrObject

        /// <summary>
        /// Implicitly converts 'ClrObject' to its equivalent type.
        /// </summary>
        /// <param name='rObject'>ClrObject type</param>
        public static implicit operator FixedAddressValueTypeAttribute(ClrObject rObject)
        {
            // The cast on null makes == compare two ClrObject operands. For a non-null value, the
            // unwrapped object is cast to the .NET attribute type, and this throws
            // InvalidCastException when it holds anything else.
            if (!(rObject == (ClrObject)null))
                return new FixedAddressValueTypeAttribute((System.Runtime.CompilerServices.FixedAddressValueTypeAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Implicitly converts 'FixedAddressValueTypeAttribute' object to a 'ClrObject' object.
        /// </summary>
        /// <param name='fixedAddressValueTypeAttribute'>FixedAddressValueTypeAttribute object</param>
        public static implicit operator ClrObject(FixedAddressValueTypeAttribute fixedAddressValueTypeAttribute)
        {
            // The ClrObject comes from the inner .NET attribute through AsClrObject, not from the
            // wrapper object.
            if (fixedAddressValueTypeAttribute != null)
                return fixedAddressValueTypeAttribute._FixedAddressValueTypeAttribute.AsClrObject();
            return null;
        }

        #endregion
    
        #region FixedAddressValueTypeAttribute Member Methods

        #region Properties

        /// <summary>
        /// TypeId is inherited from System.Attribute without an override here, so it is the
        /// attribute's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return this._FixedAddressValueTypeAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the same TypeId as DispId 0, wrapped as a ClrObject for callers that work with the
        /// wrapper form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return this._FixedAddressValueTypeAttribute.TypeId.AsClrObject();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// ClrUtils.UnwrapObject is applied to the argument before the inner attribute's Equals
        /// runs. The ClrObject overload at DispId 3 repeats this for a ClrObject argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return (System.Boolean)_FixedAddressValueTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return (System.Boolean)_FixedAddressValueTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner attribute, so it follows the same instance that Equals above
        /// compares with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return (System.Int32)_FixedAddressValueTypeAttribute.GetHashCode();
        }

        /// <summary>
        /// Unless overridden, System.Attribute.Match returns the result of Equals. Arguments are
        /// unwrapped exactly as in Equals, for both this overload and the ClrObject one at DispId
        /// 6.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _FixedAddressValueTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _FixedAddressValueTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The inner attribute answers; System.Attribute yields false when a subclass does not
        /// override this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _FixedAddressValueTypeAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return (System.String)_FixedAddressValueTypeAttribute.ToString();
        }

        #endregion

        #region Interfaces

        #region Attribute Interface

        /// <summary>
        /// Builds an Attribute wrapper around the same inner instance through ClrUtils.Wrap. DispId
        /// 10 wraps it as _Attribute instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_FixedAddressValueTypeAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_FixedAddressValueTypeAttribute);
        }

        #endregion

        #region IClrObject Interface

        /// <summary>
        /// Having neither override nor new, this hides object.GetType only when the caller's static
        /// type is this class. It then returns the inner attribute's type, while an object-typed
        /// reference still calls object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return (Type)_FixedAddressValueTypeAttribute.GetType();
        }

        /// <summary>
        /// Gets wrapped type
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself, giving the wrapper class rather than the
            // .NET attribute type that GetType above returns.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps FixedAddressValueTypeAttribute
        /// </summary>
        /// <remarks>Returns the instance held by Clr object.</remarks>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the stored reference, identical to what the implicit conversion to the .NET
            // type produces.
            return (System.Object)_FixedAddressValueTypeAttribute;
        }

        /// <summary>
        /// Returns IntPtr of the instance held by Clr object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the inner .NET attribute through AsPointer, not from this
            // wrapper.
            return _FixedAddressValueTypeAttribute.AsPointer();
        }

        /// <summary>
        /// Returns as ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            // Returns the same value as the ClrObject conversion operator, minus that operator's
            // null check.
            return _FixedAddressValueTypeAttribute.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }
}
