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
    /// Attribute that specifies whether bitmaps should use a suffix related to the satellite assembly of the class which the attribute is appiled to.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("a7a84baf-3cfe-3104-94ac-e9c10513f60b")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class BitmapSuffixInSatelliteAssemblyAttribute : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Shared reference to the framework attribute instance.
        /// </summary>
        private System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute _BitmapSuffixInSatelliteAssemblyAttribute;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Attribute that specifies whether bitmaps should use a suffix related to the satellite assembly of the class which the attribute is appiled to.
        /// </summary>
        ///<param name="bitmapSuffixInSatelliteAssemblyAttribute">Instance to be wrapped</param>
        public BitmapSuffixInSatelliteAssemblyAttribute(System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute bitmapSuffixInSatelliteAssemblyAttribute)
        {
            // A null argument is stored, and later member calls throw NullReferenceException.
            _BitmapSuffixInSatelliteAssemblyAttribute = bitmapSuffixInSatelliteAssemblyAttribute;
        }
        
        /// <summary>
        /// Attribute that specifies whether bitmaps should use a suffix related to the satellite assembly of the class which the attribute is appiled to.
        /// </summary>
        public BitmapSuffixInSatelliteAssemblyAttribute()
        {
            // Creates a fresh framework attribute that is not attached to any type.
            _BitmapSuffixInSatelliteAssemblyAttribute = new System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute();
        }
        
        /// <summary>
        /// Attribute that specifies whether bitmaps should use a suffix related to the satellite assembly of the class which the attribute is appiled to.
        /// </summary>
        ///<param name="attribute">Attribute to be wrapped</param>
        public BitmapSuffixInSatelliteAssemblyAttribute(Attribute attribute): this(ClrUtils.UnWrap<System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute>(attribute))
        {
        }
        
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="bitmapSuffixInSatelliteAssemblyAttribute">Instance to wrap</param>
        public static implicit operator BitmapSuffixInSatelliteAssemblyAttribute(System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute bitmapSuffixInSatelliteAssemblyAttribute)
        {
            // Null maps to null.
            if (bitmapSuffixInSatelliteAssemblyAttribute != null)
                return new BitmapSuffixInSatelliteAssemblyAttribute(bitmapSuffixInSatelliteAssemblyAttribute);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="bitmapSuffixInSatelliteAssemblyAttribute">Instance to unwrap</param>
        public static implicit operator System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute(BitmapSuffixInSatelliteAssemblyAttribute bitmapSuffixInSatelliteAssemblyAttribute)
        {
            // Returns the same instance.
            if (bitmapSuffixInSatelliteAssemblyAttribute != null)
                return bitmapSuffixInSatelliteAssemblyAttribute._BitmapSuffixInSatelliteAssemblyAttribute;
            return null;
        }
        #endregion Overloads of System.Object

        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped BitmapSuffixInSatelliteAssemblyAttribute from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator BitmapSuffixInSatelliteAssemblyAttribute(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds another type. Null input
            // returns null.
            if (rObject != null)
                return new BitmapSuffixInSatelliteAssemblyAttribute(
                    (System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a BitmapSuffixInSatelliteAssemblyAttribute as a ClrObject
        /// </summary>
        /// <param name="bitmapSuffixInSatelliteAssemblyAttribute">instance to wrap</param>
        public static implicit operator ClrObject(BitmapSuffixInSatelliteAssemblyAttribute bitmapSuffixInSatelliteAssemblyAttribute)
        {
            // A null wrapper becomes a null ClrObject.
            if (bitmapSuffixInSatelliteAssemblyAttribute != null)
                return ClrUtils.AsClrObject(bitmapSuffixInSatelliteAssemblyAttribute._BitmapSuffixInSatelliteAssemblyAttribute);
            return null;
        }
        #endregion overloads of ClrObject

        #region System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute Properties
        
        /// <summary>
        /// TypeId
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
        /// </summary>
        [DispId(0)]
        public object TypeId 
        {
            // Returned as a plain object. TypeId_ gives the same value as a ClrObject.
            get { return _BitmapSuffixInSatelliteAssemblyAttribute.TypeId; }
        }
        
        /// <summary>
        /// TypeId_
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_ 
        {
            // The same value as TypeId, wrapped as a ClrObject.
            get { return ClrUtils.AsClrObject(_BitmapSuffixInSatelliteAssemblyAttribute.TypeId); }
        }
        #endregion System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute Properties
    
        #region System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute Methods
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper equals its raw attribute.
            return _BitmapSuffixInSatelliteAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _BitmapSuffixInSatelliteAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded to keep the hash consistent with Equals.
            return _BitmapSuffixInSatelliteAssemblyAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Match
        /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        [DispId(5)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before Match.
            return _BitmapSuffixInSatelliteAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Match
        /// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
        /// </summary>
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            // Same as the object overload, taking a ClrObject.
            return _BitmapSuffixInSatelliteAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// IsDefaultAttribute
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
        /// </summary>
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _BitmapSuffixInSatelliteAssemblyAttribute.IsDefaultAttribute();
        }
        
        /// <summary>
        /// ToString
        /// Returns a string that represents this object.
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return _BitmapSuffixInSatelliteAssemblyAttribute.ToString();
        }
        
        /// <summary>
        /// IAttribute
        /// Represents the base class from which all custom attributes inherit and that identifies user-defined attributes.
        /// </summary>
        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Exposes the same instance through the Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_BitmapSuffixInSatelliteAssemblyAttribute);
        }
        
        /// <summary>
        /// IAttribute
        /// Exposes the public members of the <see cref="T:System.Attribute" /> class to unmanaged code.
        /// </summary>
        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Exposes the same instance through the _Attribute wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_BitmapSuffixInSatelliteAssemblyAttribute);
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_BitmapSuffixInSatelliteAssemblyAttribute.GetType();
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
            return _BitmapSuffixInSatelliteAssemblyAttribute;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework instance.
            return ClrUtils.AsPointer(_BitmapSuffixInSatelliteAssemblyAttribute);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current BitmapSuffixInSatelliteAssemblyAttribute
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BitmapSuffixInSatelliteAssemblyAttribute);
        }

        #endregion System.Drawing.BitmapSuffixInSatelliteAssemblyAttribute Methods
    }
}
