using System;
using System.Linq;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Drawing;
using VallaRel.Printing;
using VallaRel.Drawing.Printing;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.Threading.Tasks;
using VallaRel.Windows.Documents;
using VallaRel.Web.Configuration;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.Generic;
using VallaRel.Net;
using VallaRel.Net.Http.Headers;
using VallaRel.Net.Sockets;


namespace VallaRel.Drawing.Imaging
{
    /// <summary>
    /// Encapsulates a metadata property to be included in an image file. This class cannot be inherited.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("64e05093-c829-309f-9f85-e35067b5d504")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class PropertyItem : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Shared reference. Setters change the framework property item for all holders.
        /// </summary>
        private System.Drawing.Imaging.PropertyItem _PropertyItem;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Encapsulates a metadata property to be included in an image file. This class cannot be inherited.
        /// </summary>
        ///<param name="propertyItem">Instance to be wrapped</param>
        public PropertyItem(System.Drawing.Imaging.PropertyItem propertyItem)
        {
            // No parameterless constructor. The wrapper only exists around an existing instance,
            // and a null one makes later calls throw.
            _PropertyItem = propertyItem;
        }
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="propertyItem">Instance to wrap</param>
        public static implicit operator PropertyItem(System.Drawing.Imaging.PropertyItem propertyItem)
        {
            // Null maps to null.
            if (propertyItem != null)
                return new PropertyItem(propertyItem);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="propertyItem">Instance to unwrap</param>
        public static implicit operator System.Drawing.Imaging.PropertyItem(PropertyItem propertyItem)
        {
            // Returns the same instance.
            if (propertyItem != null)
                return propertyItem._PropertyItem;
            return null;
        }
        #endregion Overloads of System.Object

        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped PropertyItem from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator PropertyItem(ClrObject rObject)
        {
            // Throws InvalidCastException for any other wrapped type. Null input returns null.
            if (rObject != null)
                return new PropertyItem(
                    (System.Drawing.Imaging.PropertyItem)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a PropertyItem as a ClrObject
        /// </summary>
        /// <param name="propertyItem">instance to wrap</param>
        public static implicit operator ClrObject(PropertyItem propertyItem)
        {
            // A null wrapper becomes a null ClrObject.
            if (propertyItem != null)
                return ClrUtils.AsClrObject(propertyItem._PropertyItem);
            return null;
        }
        #endregion overloads of ClrObject

        #region System.Drawing.Imaging.PropertyItem Properties
        
        /// <summary>
        /// Id
        /// Gets or sets the ID of the property.
        /// </summary>
        [DispId(0)]
        public int Id 
        {
            get { return _PropertyItem.Id; }
            set { _PropertyItem.Id = value;    }
        }
        
        /// <summary>
        /// Len
        /// Gets or sets the length, in bytes, of the value data.
        /// </summary>
        [DispId(1)]
        public int Len 
        {
            get { return _PropertyItem.Len; }
            // Not kept in step with Value. Setting either leaves the other unchanged, so callers
            // must keep Len equal to the byte count of Value.
            set { _PropertyItem.Len = value;    }
        }
        
        /// <summary>
        /// Type
        /// Gets or sets the code in the <see cref="T:System.Drawing.Imaging.PropertyItem" /> object that specifies the structure of the corresponding value data.
        /// </summary>
        [DispId(2)]
        public short Type 
        {
            get { return _PropertyItem.Type; }
            // A raw code that says how Value's bytes are read. No check ties it to Value's length.
            set { _PropertyItem.Type = value;    }
        }
        
        /// <summary>
        /// Value
        /// Gets or sets the corresponding property data.
        /// </summary>
        [DispId(3)]
        public ByteArray Value 
        {
            get { return _PropertyItem.Value; }
            // Converted through ByteArray in both directions. Whether the bytes are shared or
            // copied depends on that conversion.
            set { _PropertyItem.Value = value;    }
        }
        #endregion System.Drawing.Imaging.PropertyItem Properties
    
        #region System.Drawing.Imaging.PropertyItem Methods
        
        /// <summary>
        /// ToString
        /// Returns a string that represents this object.
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _PropertyItem.ToString();
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper equals its raw object.
            return _PropertyItem.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyItem.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode
        /// Serves as a hash function for a particular type. 
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            // Forwarded to keep the hash consistent with Equals.
            return _PropertyItem.GetHashCode();
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_PropertyItem.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// Returns type of the underlying object (helps in case it has been unwrapped)
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// Returns the underlying object
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _PropertyItem;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework instance.
            return ClrUtils.AsPointer(_PropertyItem);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current PropertyItem
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyItem);
        }

        #endregion System.Drawing.Imaging.PropertyItem Methods
    }
}
