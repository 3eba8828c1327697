using System;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Specifies a source type in another assembly.
    /// </summary>
    public class TypeForwardedFromAttribute : IClrObject
    {
        #region Fields (1) 

        /// <summary>
        /// Every member reads this field without a null check, so a wrapper built around null
        /// throws NullReferenceException on first use rather than at construction.
        /// </summary>
        private System.Runtime.CompilerServices.TypeForwardedFromAttribute _TypeForwardedFromAttribute = null;

        #endregion Fields 

        #region Constructors (3) 

        /// <summary>
        /// Creates an instance of this class with the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="typeForwardedFromAttribute">The wrapped object.</param>
        public TypeForwardedFromAttribute(System.Runtime.CompilerServices.TypeForwardedFromAttribute typeForwardedFromAttribute)
            : base()
        {
            // The wrapped attribute is stored as given, not copied, so this wrapper and any other
            // holder of the same attribute see the same object.
            this._TypeForwardedFromAttribute = typeForwardedFromAttribute;
        }

        /// <summary>
        /// Specifies a source type in another assembly. 
        /// Initializes a new instance of the 
        /// <see cref="System.Runtime.CompilerServices.TypeForwardedFromAttribute" /> 
        /// class.
        /// </summary>
        /// <param name="assemblyFullName">The fully qualified name of the 
        /// assembly from which the type was forwarded.</param>
        public TypeForwardedFromAttribute(string assemblyFullName)
            : this(new System.Runtime.CompilerServices.TypeForwardedFromAttribute(assemblyFullName))
        { }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided object.
        /// </summary>
        /// <param name="attribute">The object from which to create this instance.</param>
        public TypeForwardedFromAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.TypeForwardedFromAttribute>(attribute))
        { }

        #endregion Constructors 

        #region Operators (4) 

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="typeForwardedFromAttribute">The object to wrap.</param>
        /// <returns>An instance of this class, wrapping the 
        /// given object or null if the provided type is null.</returns>
        public static implicit operator TypeForwardedFromAttribute(System.Runtime.CompilerServices.TypeForwardedFromAttribute typeForwardedFromAttribute)
        {
            // A null attribute converts to a null wrapper instead of a wrapper around null, so
            // callers can test the result for null.
            return typeForwardedFromAttribute != null ? new TypeForwardedFromAttribute(typeForwardedFromAttribute) : null;
        }

        /// <summary>
        /// Gets the wrapped object of the provided instance.
        /// </summary>
        /// <param name="typeForwardedFromAttribute">The instance from which to get the wrapped object.</param>
        /// <returns>The instance of the wrapped object or null.</returns>
        public static implicit operator System.Runtime.CompilerServices.TypeForwardedFromAttribute(TypeForwardedFromAttribute typeForwardedFromAttribute)
        {
            // Unwrapping a null wrapper yields null rather than throwing, which keeps the two
            // implicit conversions symmetric.
            return typeForwardedFromAttribute != null ? typeForwardedFromAttribute._TypeForwardedFromAttribute : null;
        }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapper class.
        /// </summary>
        /// <param name="rObject">The wrapper class to convert.</param>
        /// <returns>An instance of this class or null if the provided wrapper class is null.</returns>
        public static implicit operator TypeForwardedFromAttribute(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds anything other than a
            // TypeForwardedFromAttribute; only a null ClrObject is mapped to null.
            return rObject != null ? new TypeForwardedFromAttribute((System.Runtime.CompilerServices.TypeForwardedFromAttribute)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Creates a reflection wrapper class from the 
        /// provided instance to a wrapped object.
        /// </summary>
        /// <param name="typeForwardedFromAttribute">The value to convert.</param>
        /// <returns>A reflection wrapper class of the wrapped 
        /// object in the provided instance or null.</returns>
        public static implicit operator VallaRel.ClrObject(TypeForwardedFromAttribute typeForwardedFromAttribute)
        {
            // The ClrObject is built from the inner attribute, not from this wrapper, so
            // unwrapping it later gives back the framework attribute.
            return typeForwardedFromAttribute != null ? Common.ClrUtils.AsClrObject(typeForwardedFromAttribute._TypeForwardedFromAttribute) : null;
        }

        #endregion Operators

        #region Properties (3) 

        /// <summary>
        /// Gets the fully qualified name of the assembly from which the type was forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string AssemblyFullName
        {
            get
            {
                // Throws NullReferenceException when the wrapper was built around null.
                return this._TypeForwardedFromAttribute.AssemblyFullName;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                // The raw identifier is handed back as is; TypeId_ below gives the same value as a
                // ClrObject for clients that need a wrapper.
                return this._TypeForwardedFromAttribute.TypeId;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                // Same value as TypeId, wrapped for clients that can only take ClrObject.
                return Common.ClrUtils.AsClrObject(this._TypeForwardedFromAttribute.TypeId);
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
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that comparing against another wrapper compares
            // the inner attributes rather than the wrapper instances.
            return this._TypeForwardedFromAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // This overload covers clients that pass a ClrObject; it unwraps the same way as the
            // object overload, so both give the same answer.
            return this._TypeForwardedFromAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // The hash comes from the inner attribute so that it agrees with Equals, which also
            // compares inner attributes.
            return this._TypeForwardedFromAttribute.GetHashCode();
        }

        /// <summary>
        /// When implemented in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
        /// <returns>true if this instance equals obj; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching for the same reason as in Equals.
            return this._TypeForwardedFromAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When implemented in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
        /// <returns>true if this instance equals obj; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return this._TypeForwardedFromAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is 
        /// the default value for the derived class.
        /// </summary>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return this._TypeForwardedFromAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._TypeForwardedFromAttribute.ToString();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as an attribute.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // The result is a new wrapper around the same inner attribute, typed as the general
            // Attribute wrapper.
            return Common.ClrUtils.Wrap<Attribute>(this._TypeForwardedFromAttribute);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as an attribute.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<InteropServices._Attribute>(this._TypeForwardedFromAttribute);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // This hides object.GetType and reports the type of the inner attribute, not of this
            // wrapper; use GetWrappedType for the wrapper's own type.
            return (Type)this._TypeForwardedFromAttribute.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and so returns the wrapper class, the
            // counterpart of GetType above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the same inner instance that the implicit conversion to the framework type
            // returns.
            return this._TypeForwardedFromAttribute;
        }

        /// <summary>
        /// Gets the underlying pointer of the instance.
        /// </summary>
        /// <returns>The underlying pointer of the instance.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_TypeForwardedFromAttribute);
        }

        /// <summary>
        /// Gets an instance of this class wrapping the 
        /// value of this instance.
        /// </summary>
        /// <returns>This instance wrapped as a value type.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_TypeForwardedFromAttribute);
        }

        #endregion Methods
    }
}
