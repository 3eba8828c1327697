using System;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;

using VallaRel.Drawing.Printing;

using VallaRel.Diagnostics;
using VallaRel.Reflection;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Attribute that specifies whether bitmaps should use a suffix related to the assembly that defines the class which the attribute is appiled to.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6fd0c01a-2d8d-34f9-a649-3dbb82e91b7b")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class BitmapSuffixInSameAssemblyAttribute : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Shared reference to the framework attribute instance.
        /// </summary>
        private System.Drawing.BitmapSuffixInSameAssemblyAttribute _BitmapSuffixInSameAssemblyAttribute;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Attribute that specifies whether bitmaps should use a suffix related to the assembly that defines the class which the attribute is appiled to.
        /// </summary>
        ///<param name="bitmapSuffixInSameAssemblyAttribute">Instance to be wrapped</param>
        public BitmapSuffixInSameAssemblyAttribute(System.Drawing.BitmapSuffixInSameAssemblyAttribute bitmapSuffixInSameAssemblyAttribute)
        {
            // A null argument is stored, and later member calls throw NullReferenceException.
            _BitmapSuffixInSameAssemblyAttribute = bitmapSuffixInSameAssemblyAttribute;
        }
        
        /// <summary>
        /// Attribute that specifies whether bitmaps should use a suffix related to the assembly that defines the class which the attribute is appiled to.
        /// </summary>
        public BitmapSuffixInSameAssemblyAttribute()
        {
            // Creates a fresh framework attribute that is not attached to any type.
            _BitmapSuffixInSameAssemblyAttribute = new System.Drawing.BitmapSuffixInSameAssemblyAttribute();
        }
        
        /// <summary>
        /// Attribute that specifies whether bitmaps should use a suffix related to the assembly that defines the class which the attribute is appiled to.
        /// </summary>
        ///<param name="attribute">Attribute to be wrapped</param>
        public BitmapSuffixInSameAssemblyAttribute(Attribute attribute): this(ClrUtils.UnWrap<System.Drawing.BitmapSuffixInSameAssemblyAttribute>(attribute))
        {
        }
        
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="bitmapSuffixInSameAssemblyAttribute">Instance to wrap</param>
        public static implicit operator BitmapSuffixInSameAssemblyAttribute(System.Drawing.BitmapSuffixInSameAssemblyAttribute bitmapSuffixInSameAssemblyAttribute)
        {
            // Null maps to null.
            if (bitmapSuffixInSameAssemblyAttribute != null)
                return new BitmapSuffixInSameAssemblyAttribute(bitmapSuffixInSameAssemblyAttribute);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="bitmapSuffixInSameAssemblyAttribute">Instance to unwrap</param>
        public static implicit operator System.Drawing.BitmapSuffixInSameAssemblyAttribute(BitmapSuffixInSameAssemblyAttribute bitmapSuffixInSameAssemblyAttribute)
        {
            // Returns the same instance.
            if (bitmapSuffixInSameAssemblyAttribute != null)
                return bitmapSuffixInSameAssemblyAttribute._BitmapSuffixInSameAssemblyAttribute;
            return null;
        }
        #endregion Overloads of System.Object

        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped BitmapSuffixInSameAssemblyAttribute from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator BitmapSuffixInSameAssemblyAttribute(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds another type. Null input
            // returns null.
            if (rObject != null)
                return new BitmapSuffixInSameAssemblyAttribute(
                    (System.Drawing.BitmapSuffixInSameAssemblyAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a BitmapSuffixInSameAssemblyAttribute as a ClrObject
        /// </summary>
        /// <param name="bitmapSuffixInSameAssemblyAttribute">instance to wrap</param>
        public static implicit operator ClrObject(BitmapSuffixInSameAssemblyAttribute bitmapSuffixInSameAssemblyAttribute)
        {
            // A null wrapper becomes a null ClrObject.
            if (bitmapSuffixInSameAssemblyAttribute != null)
                return ClrUtils.AsClrObject(bitmapSuffixInSameAssemblyAttribute._BitmapSuffixInSameAssemblyAttribute);
            return null;
        }
        #endregion overloads of ClrObject

        #region System.Drawing.BitmapSuffixInSameAssemblyAttribute Properties
        
        /// <summary>
        /// TypeId
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
        /// </summary>
        [DispId(0)]
        public object TypeId 
        {
            // Returned as a plain object. TypeId_ below gives the same value already wrapped as a
            // ClrObject.
            get { return _BitmapSuffixInSameAssemblyAttribute.TypeId; }
        }
        
        /// <summary>
        /// TypeId_
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_ 
        {
            // The same value as TypeId, wrapped for callers that need a ClrObject rather than a
            // raw object.
            get { return ClrUtils.AsClrObject(_BitmapSuffixInSameAssemblyAttribute.TypeId); }
        }
        #endregion System.Drawing.BitmapSuffixInSameAssemblyAttribute Properties
    
        #region System.Drawing.BitmapSuffixInSameAssemblyAttribute Methods
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper equals its raw attribute.
            return _BitmapSuffixInSameAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _BitmapSuffixInSameAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded to keep the hash consistent with Equals.
            return _BitmapSuffixInSameAssemblyAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Match
        /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        [DispId(5)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before Match, so a wrapper and its raw attribute behave
            // the same.
            return _BitmapSuffixInSameAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Match
        /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            // Same as the object overload, taking a ClrObject.
            return _BitmapSuffixInSameAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// IsDefaultAttribute
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
        /// </summary>
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _BitmapSuffixInSameAssemblyAttribute.IsDefaultAttribute();
        }
        
        /// <summary>
        /// ToString
        /// Returns a string that represents this object.
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return _BitmapSuffixInSameAssemblyAttribute.ToString();
        }
        
        /// <summary>
        /// IAttribute
        /// Represents the base class from which all custom attributes inherit and that identifies user-defined attributes.
        /// </summary>
        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Exposes the same instance through the Attribute wrapper, with no copy.
            return ClrUtils.Wrap<Attribute>(_BitmapSuffixInSameAssemblyAttribute);
        }
        
        /// <summary>
        /// IAttribute
        /// Exposes the public members of the <see cref="T:System.Attribute" /> class to unmanaged code.
        /// </summary>
        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Exposes the same instance through the _Attribute wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_BitmapSuffixInSameAssemblyAttribute);
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_BitmapSuffixInSameAssemblyAttribute.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// Returns type of the underlying object (helps in case it has been unwrapped)
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// Returns the underlying object
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _BitmapSuffixInSameAssemblyAttribute;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework instance.
            return ClrUtils.AsPointer(_BitmapSuffixInSameAssemblyAttribute);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current BitmapSuffixInSameAssemblyAttribute
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BitmapSuffixInSameAssemblyAttribute);
        }

        #endregion System.Drawing.BitmapSuffixInSameAssemblyAttribute Methods
    }
}
