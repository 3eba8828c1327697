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
    /// Specifies the attributes of a bitmap image. The <see cref="P:System.Drawing.Imaging.BitmapData.Scan0" /> property is the address of the first pixel data in the bitmap.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("51f7db38-aa57-37e5-8e53-1314a66145c6")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class BitmapData : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Holds a reference to the framework object, not a copy. Every setter below changes that
        /// shared instance, so other holders of the same object see the change.
        /// </summary>
        private System.Drawing.Imaging.BitmapData _BitmapData;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Specifies the attributes of a bitmap image. The <see cref="P:System.Drawing.Imaging.BitmapData.Scan0" /> property is the address of the first pixel data in the bitmap.
        /// </summary>
        ///<param name="bitmapData">Instance to be wrapped</param>
        public BitmapData(System.Drawing.Imaging.BitmapData bitmapData)
        {
            // A null argument is stored as is. Every later member call then throws
            // NullReferenceException, because no member checks the field.
            _BitmapData = bitmapData;
        }
        
        /// <summary>
        /// Specifies the attributes of a bitmap image. The <see cref="P:System.Drawing.Imaging.BitmapData.Scan0" /> property is the address of the first pixel data in the bitmap.
        /// </summary>
        public BitmapData()
        {
            // Creates an empty framework instance with all fields at their defaults. Scan0 is
            // IntPtr.Zero, so it points at no pixel data until one is assigned.
            _BitmapData = new System.Drawing.Imaging.BitmapData();
        }
        
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="bitmapData">Instance to wrap</param>
        public static implicit operator BitmapData(System.Drawing.Imaging.BitmapData bitmapData)
        {
            // Null maps to null, so a missing value crosses the boundary as null rather than as a
            // wrapper around null.
            if (bitmapData != null)
                return new BitmapData(bitmapData);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="bitmapData">Instance to unwrap</param>
        public static implicit operator System.Drawing.Imaging.BitmapData(BitmapData bitmapData)
        {
            // Returns the same framework instance this wrapper holds. The caller and the wrapper
            // then share one object.
            if (bitmapData != null)
                return bitmapData._BitmapData;
            return null;
        }
        #endregion Overloads of System.Object
    
        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped BitmapData from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator BitmapData(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds anything other than a
            // System.Drawing.Imaging.BitmapData. Null input returns null.
            if (rObject != null)
                return new BitmapData(
                    (System.Drawing.Imaging.BitmapData)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a BitmapData as a ClrObject
        /// </summary>
        /// <param name="bitmapData">instance to wrap</param>
        public static implicit operator ClrObject(BitmapData bitmapData)
        {
            // A null wrapper becomes a null ClrObject rather than a ClrObject around null.
            if (bitmapData != null)
                return ClrUtils.AsClrObject(bitmapData._BitmapData);
            return null;
        }
        #endregion overloads of ClrObject
    
        #region System.Drawing.Imaging.BitmapData Properties
        
        /// <summary>
        /// Width
        /// Gets or sets the width in pixels of the bitmap.
        /// </summary>
        [DispId(0)]
        public int Width 
        {
            get { return _BitmapData.Width; }
            set { _BitmapData.Width = value;    }
        }
        
        /// <summary>
        /// Height
        /// Gets or sets the height in pixels of the bitmap.
        /// </summary>
        [DispId(1)]
        public int Height 
        {
            get { return _BitmapData.Height; }
            set { _BitmapData.Height = value;    }
        }
        
        /// <summary>
        /// Stride
        /// Gets or sets the stride (scan width) in bytes of the bitmap.
        /// </summary>
        [DispId(2)]
        public int Stride 
        {
            // Stride is the byte length of one scan line including padding, so it can exceed Width
            // times bytes per pixel. For example, 10 pixels at 24 bits is 30 bytes, padded to 32.
            // A negative value means the rows run bottom-up from Scan0.
            get { return _BitmapData.Stride; }
            set { _BitmapData.Stride = value;    }
        }
        
        /// <summary>
        /// PixelFormat
        /// Gets or sets the pixel format for the bitmap.
        /// </summary>
        [DispId(3)]
        public System.Drawing.Imaging.PixelFormat PixelFormat 
        {
            get { return _BitmapData.PixelFormat; }
            set { _BitmapData.PixelFormat = value;    }
        }
        
        /// <summary>
        /// Scan0
        /// Gets or sets the address of the first pixel data in the bitmap. This can also be thought of as the first scan line in the bitmap.
        /// </summary>
        [DispId(4)]
        public IntPtr Scan0 
        {
            // Only an address is passed through. The wrapper neither owns nor frees the memory it
            // points to, and the pointer is valid only while the bitmap stays locked.
            get { return _BitmapData.Scan0; }
            set { _BitmapData.Scan0 = value;    }
        }
        
        /// <summary>
        /// Reserved
        /// Gets or sets reserved information about the bitmap. This member is not for public use.
        /// </summary>
        [DispId(5)]
        public int Reserved 
        {
            get { return _BitmapData.Reserved; }
            set { _BitmapData.Reserved = value;    }
        }
        #endregion System.Drawing.Imaging.BitmapData Properties
    
        #region System.Drawing.Imaging.BitmapData Methods
        
        /// <summary>
        /// ToString
        /// Returns a string that represents this object.
        /// </summary>
        [DispId(6)]
        public override string ToString()
        {
            return _BitmapData.ToString();
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first. A wrapper compared with its raw framework object
            // then compares the two underlying instances.
            return _BitmapData.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _BitmapData.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode
        /// Serves as a hash function for a particular type. 
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            // Forwarded so a wrapper and its raw object hash alike, matching the unwrapping Equals
            // above.
            return _BitmapData.GetHashCode();
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            // Hides object.GetType without override and reports the wrapped framework type. COM
            // clients see that type, not the wrapper's.
            return (Type)_BitmapData.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// Returns type of the underlying object (helps in case it has been unwrapped)
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the runtime type of this wrapper class itself.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// Returns the underlying object
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return _BitmapData;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            // The result refers to the wrapped framework instance, not to this wrapper.
            return ClrUtils.AsPointer(_BitmapData);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current BitmapData
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BitmapData);
        }

        #endregion System.Drawing.Imaging.BitmapData Methods
    }
}
