using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Specifies that a type contains an unmanaged array 
    /// that might potentially overflow.
    /// </summary>
    public class UnsafeValueTypeAttribute : IClrObject
    {
        #region Fields (1) 

        /// <summary>
        /// Every member reads this field without a null check, so a wrapper built around null
        /// throws NullReferenceException on first use.
        /// </summary>
        private System.Runtime.CompilerServices.UnsafeValueTypeAttribute _UnsafeValueTypeAttribute = null;

        #endregion Fields 

        #region Constructors (3) 

        /// <summary>
        /// Creates an instance of this class with the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="unsafeValueTypeAttribute">The wrapped object.</param>
        public UnsafeValueTypeAttribute(System.Runtime.CompilerServices.UnsafeValueTypeAttribute unsafeValueTypeAttribute)
            : base()
        {
            // The wrapped attribute is stored as given, not copied.
            this._UnsafeValueTypeAttribute = unsafeValueTypeAttribute;
        }

        /// <summary>
        /// Specifies that a type contains an unmanaged array that 
        /// might potentially overflow. Initializes a new instance of the 
        /// <see cref="System.Runtime.CompilerServices.UnsafeValueTypeAttribute" /> 
        /// class. 
        /// </summary>
        public UnsafeValueTypeAttribute()
            : this(new System.Runtime.CompilerServices.UnsafeValueTypeAttribute())
        { }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided object.
        /// </summary>
        /// <param name="attribute">The object from which to create this instance.</param>
        public UnsafeValueTypeAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.UnsafeValueTypeAttribute>(attribute))
        { }

        #endregion Constructors 

        #region Operators (4) 

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="unsafeValueTypeAttribute">The object to wrap.</param>
        /// <returns>An instance of this class, wrapping the 
        /// given object or null if the provided type is null.</returns>
        public static implicit operator UnsafeValueTypeAttribute(System.Runtime.CompilerServices.UnsafeValueTypeAttribute unsafeValueTypeAttribute)
        {
            // A null attribute converts to a null wrapper instead of a wrapper around null.
            return unsafeValueTypeAttribute != null ? new UnsafeValueTypeAttribute(unsafeValueTypeAttribute) : null;
        }

        /// <summary>
        /// Gets the wrapped object of the provided instance.
        /// </summary>
        /// <param name="unsafeValueTypeAttribute">The instance from which to get the wrapped object.</param>
        /// <returns>The instance of the wrapped object or null.</returns>
        public static implicit operator System.Runtime.CompilerServices.UnsafeValueTypeAttribute(UnsafeValueTypeAttribute unsafeValueTypeAttribute)
        {
            // Unwrapping a null wrapper yields null rather than throwing.
            return unsafeValueTypeAttribute != null ? unsafeValueTypeAttribute._UnsafeValueTypeAttribute : null;
        }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapper class.
        /// </summary>
        /// <param name="rObject">The wrapper class to convert.</param>
        /// <returns>An instance of this class or null if the provided wrapper class is null.</returns>
        public static implicit operator UnsafeValueTypeAttribute(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds anything other than an
            // UnsafeValueTypeAttribute; only a null ClrObject is mapped to null.
            return rObject != null ? new UnsafeValueTypeAttribute((System.Runtime.CompilerServices.UnsafeValueTypeAttribute)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Creates a reflection wrapper class from the 
        /// provided instance to a wrapped object.
        /// </summary>
        /// <param name="unsafeValueTypeAttribute">The value to convert.</param>
        /// <returns>A reflection wrapper class of the wrapped 
        /// object in the provided instance or null.</returns>
        public static implicit operator VallaRel.ClrObject(UnsafeValueTypeAttribute unsafeValueTypeAttribute)
        {
            // The ClrObject is built from the inner attribute, not from this wrapper.
            return unsafeValueTypeAttribute != null ? Common.ClrUtils.AsClrObject(unsafeValueTypeAttribute._UnsafeValueTypeAttribute) : null;
        }

        #endregion Operators

        #region Properties (2) 

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                // This attribute carries no data of its own, so TypeId and the members inherited
                // from Attribute are all this wrapper passes through.
                return this._UnsafeValueTypeAttribute.TypeId;
            }
        }
        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                // Same value as TypeId, wrapped for clients that can only take ClrObject.
                return Common.ClrUtils.AsClrObject(this._UnsafeValueTypeAttribute.TypeId);
            }
        }

        #endregion Properties 

        #region Methods (14) 

        // Public Methods (14) 

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that comparing against another wrapper compares
            // the inner attributes.
            return this._UnsafeValueTypeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._UnsafeValueTypeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // The hash comes from the inner attribute so that it agrees with Equals.
            return this._UnsafeValueTypeAttribute.GetHashCode();
        }
        /// <summary>
        /// When implemented in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
        /// <returns>true if this instance equals obj; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching for the same reason as in Equals.
            return this._UnsafeValueTypeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// When implemented in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
        /// <returns>true if this instance equals obj; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return this._UnsafeValueTypeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is 
        /// the default value for the derived class.
        /// </summary>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return this._UnsafeValueTypeAttribute.IsDefaultAttribute();
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._UnsafeValueTypeAttribute.ToString();
        }
        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as an attribute.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(this._UnsafeValueTypeAttribute);
        }
        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as an attribute.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<InteropServices._Attribute>(this._UnsafeValueTypeAttribute);
        }
        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // This hides object.GetType and reports the inner attribute's type; GetWrappedType
            // gives the wrapper's own type.
            return (Type)this._UnsafeValueTypeAttribute.GetType();
        }
        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and so returns the wrapper class.
            return (Type)base.GetType();
        }
        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._UnsafeValueTypeAttribute;
        }
        /// <summary>
        /// Gets the underlying pointer of the instance.
        /// </summary>
        /// <returns>The underlying pointer of the instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_UnsafeValueTypeAttribute);
        }
        /// <summary>
        /// Gets an instance of this class wrapping the 
        /// value of this instance.
        /// </summary>
        /// <returns>This instance wrapped as a value type.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_UnsafeValueTypeAttribute);
        }

        #endregion Methods
    }
}
