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
    /// Stores information about an installed image codec.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("10278ba4-78f0-3217-b6d8-e16916ace6bd")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class ImageCodecInfo : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Shared reference. Setters write into the framework codec record, which other holders
        /// also see.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo _ImageCodecInfo;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Stores information about an installed image codec.
        /// </summary>
        ///<param name="imageCodecInfo">Instance to be wrapped</param>
        public ImageCodecInfo(System.Drawing.Imaging.ImageCodecInfo imageCodecInfo)
        {
            // No parameterless constructor exists. A wrapper is only made around an existing
            // framework instance, and a null one makes later calls throw.
            _ImageCodecInfo = imageCodecInfo;
        }
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="imageCodecInfo">Instance to wrap</param>
        public static implicit operator ImageCodecInfo(System.Drawing.Imaging.ImageCodecInfo imageCodecInfo)
        {
            // Null maps to null.
            if (imageCodecInfo != null)
                return new ImageCodecInfo(imageCodecInfo);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="imageCodecInfo">Instance to unwrap</param>
        public static implicit operator System.Drawing.Imaging.ImageCodecInfo(ImageCodecInfo imageCodecInfo)
        {
            // Returns the same instance, with no copy.
            if (imageCodecInfo != null)
                return imageCodecInfo._ImageCodecInfo;
            return null;
        }
        #endregion Overloads of System.Object

        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped ImageCodecInfo from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator ImageCodecInfo(ClrObject rObject)
        {
            // Throws InvalidCastException for a ClrObject of any other type. Null input returns
            // null.
            if (rObject != null)
                return new ImageCodecInfo(
                    (System.Drawing.Imaging.ImageCodecInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a ImageCodecInfo as a ClrObject
        /// </summary>
        /// <param name="imageCodecInfo">instance to wrap</param>
        public static implicit operator ClrObject(ImageCodecInfo imageCodecInfo)
        {
            // A null wrapper becomes a null ClrObject.
            if (imageCodecInfo != null)
                return ClrUtils.AsClrObject(imageCodecInfo._ImageCodecInfo);
            return null;
        }
        #endregion overloads of ClrObject

        #region System.Drawing.Imaging.ImageCodecInfo Properties
        
        /// <summary>
        /// Clsid
        /// Gets or sets the class identifier (CLSID) of this image encoder or decoder.
        /// </summary>
        [DispId(0)]
        public Guid Clsid 
        {
            get { return _ImageCodecInfo.Clsid; }
            // Changing the value only edits this in-memory record. The installed codec itself is
            // not changed.
            set { _ImageCodecInfo.Clsid = value;    }
        }
        
        /// <summary>
        /// FormatID
        /// Gets or sets the image format identifier of the image codec, that is, which image format the image codec encodes or decodes.
        /// </summary>
        [DispId(1)]
        public Guid FormatID 
        {
            get { return _ImageCodecInfo.FormatID; }
            set { _ImageCodecInfo.FormatID = value;    }
        }
        
        /// <summary>
        /// CodecName
        /// Gets or sets the name of the image codec.
        /// </summary>
        [DispId(2)]
        public string CodecName 
        {
            get { return _ImageCodecInfo.CodecName; }
            set { _ImageCodecInfo.CodecName = value;    }
        }
        
        /// <summary>
        /// DllName
        /// Gets or sets the name of the dynamic link library (DLL) in which this image codec resides.
        /// </summary>
        [DispId(3)]
        public string DllName 
        {
            get { return _ImageCodecInfo.DllName; }
            set { _ImageCodecInfo.DllName = value;    }
        }
        
        /// <summary>
        /// FormatDescription
        /// Gets or sets the readable description of the native format of the image decoder.
        /// </summary>
        [DispId(4)]
        public string FormatDescription 
        {
            get { return _ImageCodecInfo.FormatDescription; }
            set { _ImageCodecInfo.FormatDescription = value;    }
        }
        
        /// <summary>
        /// FilenameExtension
        /// Gets or sets the file name extension used for this image codec.
        /// </summary>
        [DispId(5)]
        public string FilenameExtension 
        {
            // The value is passed through unparsed. It may hold several extensions in one string.
            get { return _ImageCodecInfo.FilenameExtension; }
            set { _ImageCodecInfo.FilenameExtension = value;    }
        }
        
        /// <summary>
        /// MimeType
        /// Gets or sets the Mime type string used for this image codec.
        /// </summary>
        [DispId(6)]
        public string MimeType 
        {
            get { return _ImageCodecInfo.MimeType; }
            set { _ImageCodecInfo.MimeType = value;    }
        }

        /// <summary>
        /// Flags
        /// Gets or sets the flags that provide additional information about this image codec.
        /// </summary>
        [DispId(7)]
        public System.Drawing.Imaging.ImageCodecFlags Flags 
        {
            get { return _ImageCodecInfo.Flags; }
            // The flags are a bit field, so one value can combine several ImageCodecFlags members.
            set { _ImageCodecInfo.Flags = value;    }
        }
        
        /// <summary>
        /// Version
        /// Gets or sets the version of this image codec.
        /// </summary>
        [DispId(8)]
        public int Version 
        {
            get { return _ImageCodecInfo.Version; }
            set { _ImageCodecInfo.Version = value;    }
        }
        
        /// <summary>
        /// SignaturePatterns
        /// Gets or sets the signature patterns of the image codec.
        /// </summary>
        [DispId(9)]
        public Byte2DimArray SignaturePatterns 
        {
            // Each inner byte array pairs with the entry at the same index in SignatureMasks. Both
            // are converted through Byte2DimArray.
            get { return _ImageCodecInfo.SignaturePatterns; }
            set { _ImageCodecInfo.SignaturePatterns = value;    }
        }
        
        /// <summary>
        /// SignatureMasks
        /// Gets or sets the signature masks of the image codec.
        /// </summary>
        [DispId(10)]
        public Byte2DimArray SignatureMasks 
        {
            // Entries here pair by index with SignaturePatterns. Setting one without the other can
            // leave the two unequal in length.
            get { return _ImageCodecInfo.SignatureMasks; }
            set { _ImageCodecInfo.SignatureMasks = value;    }
        }
        #endregion System.Drawing.Imaging.ImageCodecInfo Properties
    
        #region System.Drawing.Imaging.ImageCodecInfo Methods
        
        /// <summary>
        /// ToString
        /// Returns a string that represents this object.
        /// </summary>
        [DispId(11)]
        public override string ToString()
        {
            return _ImageCodecInfo.ToString();
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper equals its raw object.
            return _ImageCodecInfo.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _ImageCodecInfo.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode
        /// Serves as a hash function for a particular type. 
        /// </summary>
        [DispId(14)]
        public override int GetHashCode()
        {
            // Forwarded to keep the hash consistent with Equals.
            return _ImageCodecInfo.GetHashCode();
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_ImageCodecInfo.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// Returns type of the underlying object (helps in case it has been unwrapped)
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// Returns the underlying object
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return _ImageCodecInfo;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(18)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework instance.
            return ClrUtils.AsPointer(_ImageCodecInfo);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current ImageCodecInfo
        /// </summary>
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ImageCodecInfo);
        }

        #endregion System.Drawing.Imaging.ImageCodecInfo Methods
    }
}
