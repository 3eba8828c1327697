/*
 * Wraps a .NET System.Runtime.CompilerServices.ExtensionAttribute in an IClrObject class whose
 * members carry DispId numbers for late-bound callers. One private field holds the .NET instance.
 * The constructors fill that field, and every property and method forwards to it: arguments go in
 * through ClrUtils.UnwrapObject, and Type, ClrObject or Attribute results are wrapped on the way
 * out. Implicit operators convert in both directions between the wrapper, the bare .NET attribute
 * and ClrObject, and each maps null to null. The DispId values 0 to 15 are unique and form the
 * dispatch contract, so renumbering or reordering them changes what late-bound callers reach.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
{
    public class ExtensionAttribute : IClrObject
    {
        #region ExtensionAttribute Declaration

        /// <summary>
        /// The wrapped .NET attribute that every member below forwards to. The first constructor
        /// stores its argument without a null check, so if this is null, later member calls throw
        /// NullReferenceException.
        /// </summary>
        private System.Runtime.CompilerServices.ExtensionAttribute _ExtensionAttribute;

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtensionAttribute(System.Runtime.CompilerServices.ExtensionAttribute extensionAttribute)
        {
            this._ExtensionAttribute = extensionAttribute;
        }

        /// <summary>
        /// Parameterless Constructor
        /// </summary>
        public ExtensionAttribute()
        {
            // ExtensionAttribute has only a parameterless constructor, so this overload always
            // gives the wrapper a fresh, usable instance of its own.
            this._ExtensionAttribute = new System.Runtime.CompilerServices.ExtensionAttribute();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtensionAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.Runtime.CompilerServices.ExtensionAttribute>(attribute)) { }

        #endregion

        #region From ExtensionAttribute

        #region CLR to COM

        /// <summary>
        /// Implicitly converts .net 'ExtensionAttribute' object to a 'ExtensionAttribute' object.
        /// </summary>
        /// <param name='extensionAttribute'>a .NET ExtensionAttribute</param>
        public static implicit operator ExtensionAttribute(System.Runtime.CompilerServices.ExtensionAttribute extensionAttribute)
        {
            // A null .NET attribute yields a null wrapper rather than a wrapper holding null, so
            // this conversion never produces an object whose members would throw.
            if (extensionAttribute != null)
                return new ExtensionAttribute(extensionAttribute);
            return null;
        }

        #endregion
 
        #region COM to CLR

        /// <summary>
        /// Implicitly converts 'ExtensionAttribute' object to a .NET 'ExtensionAttribute' object.
        /// </summary>
        /// <param name='extensionAttribute'>a ExtensionAttribute</param>
        public static implicit operator System.Runtime.CompilerServices.ExtensionAttribute(ExtensionAttribute extensionAttribute)
        {
            // Returns the stored reference itself, so converting a .NET attribute to the wrapper
            // and back gives the original object.
            if (extensionAttribute != null)
                return extensionAttribute._ExtensionAttribute;
            return null;
        }

        #endregion

        #endregion

        #region From ClrObject

        /// <summary>
        /// Implicitly converts 'ClrObject' to its equivalent type.
        /// </summary>
        /// <param name='rObject'>ClrObject type</param>
        public static implicit operator ExtensionAttribute(ClrObject rObject)
        {
            // The null test casts to ClrObject so both operands of == are ClrObject. A non-null
            // value is unwrapped and cast to the .NET attribute type, and that cast throws
            // InvalidCastException when the ClrObject holds some other kind of object.
            if (!(rObject == (ClrObject)null))
                return new ExtensionAttribute((System.Runtime.CompilerServices.ExtensionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Implicitly converts 'ExtensionAttribute' object to a 'ClrObject' object.
        /// </summary>
        /// <param name='extensionAttribute'>ExtensionAttribute object</param>
        public static implicit operator ClrObject(ExtensionAttribute extensionAttribute)
        {
            // The ClrObject is built from the wrapped .NET instance through AsClrObject, not from
            // this wrapper.
            if (extensionAttribute != null)
                return extensionAttribute._ExtensionAttribute.AsClrObject();
            return null;
        }

        #endregion
    
        #region ExtensionAttribute Member Methods

        #region Properties

        /// <summary>
        /// TypeId comes straight from System.Attribute. ExtensionAttribute does not override it, so
        /// it is the attribute's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return this._ExtensionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the same TypeId value as DispId 0, but returned as a ClrObject for callers that
        /// need the wrapper form instead of a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return this._ExtensionAttribute.TypeId.AsClrObject();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the wrapped attribute's own
        /// Equals decides the result. The ClrObject overload at DispId 3 follows the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return (System.Boolean)_ExtensionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return (System.Boolean)_ExtensionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the wrapped instance, matching Equals above, which also defers to that
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return (System.Int32)_ExtensionAttribute.GetHashCode();
        }

        /// <summary>
        /// System.Attribute.Match falls back to Equals unless a subclass overrides it. The argument
        /// is unwrapped the same way as in Equals, and the ClrObject overload at DispId 6 follows
        /// suit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _ExtensionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ExtensionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Attribute returns false here unless a subclass overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ExtensionAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return (System.String)_ExtensionAttribute.ToString();
        }

        #endregion

        #region Interfaces

        #region Attribute Interface

        /// <summary>
        /// Re-wraps the inner instance through ClrUtils.Wrap as the Attribute wrapper type to reach
        /// base-class members. DispId 10 does the same for the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ExtensionAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ExtensionAttribute);
        }

        #endregion

        #region IClrObject Interface

        /// <summary>
        /// This method is declared without override or new, so it hides object.GetType only for
        /// callers typed as this class, and reports the wrapped attribute's type. Calls through an
        /// object reference still reach object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return (Type)_ExtensionAttribute.GetType();
        }

        /// <summary>
        /// Gets wrapped type
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this returns the wrapper
            // class's own type, unlike GetType above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps ExtensionAttribute
        /// </summary>
        /// <remarks>Returns the instance held by Clr object.</remarks>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the same stored reference that the implicit conversion to the .NET type
            // gives.
            return (System.Object)_ExtensionAttribute;
        }

        /// <summary>
        /// Returns IntPtr of the instance held by Clr object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // AsPointer is applied to the wrapped .NET instance, so the pointer refers to it and
            // not to this wrapper.
            return _ExtensionAttribute.AsPointer();
        }

        /// <summary>
        /// Returns as ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject. Because this is an
            // instance call, that operator's null check never comes into play here.
            return _ExtensionAttribute.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }
}
