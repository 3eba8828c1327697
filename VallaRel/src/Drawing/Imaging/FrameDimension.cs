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
    /// Provides a constructor for a <see cref="T:System.Drawing.Imaging.FrameDimension" /> object.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("9f8787c3-b238-3530-b364-61d7173091a2")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class FrameDimension : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Shared reference. The type is read-only apart from construction, so nothing here mutates
        /// it.
        /// </summary>
        private System.Drawing.Imaging.FrameDimension _FrameDimension;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Provides a constructor for a <see cref="T:System.Drawing.Imaging.FrameDimension" /> object.
        /// </summary>
        ///<param name="frameDimension">Instance to be wrapped</param>
        public FrameDimension(System.Drawing.Imaging.FrameDimension frameDimension)
        {
            // A null argument is stored, and later member calls throw NullReferenceException.
            _FrameDimension = frameDimension;
        }
        
        /// <summary>
        /// Provides a constructor for a <see cref="T:System.Drawing.Imaging.FrameDimension" /> object.
        /// </summary>
        ///<param name="guid">System.Guid</param>
        public FrameDimension(Guid guid)
        {
            // The Guid is taken as given. Any Guid is accepted, including ones no image format
            // uses.
            _FrameDimension = new System.Drawing.Imaging.FrameDimension(guid);
        }
        
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="frameDimension">Instance to wrap</param>
        public static implicit operator FrameDimension(System.Drawing.Imaging.FrameDimension frameDimension)
        {
            // Null maps to null.
            if (frameDimension != null)
                return new FrameDimension(frameDimension);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="frameDimension">Instance to unwrap</param>
        public static implicit operator System.Drawing.Imaging.FrameDimension(FrameDimension frameDimension)
        {
            // Returns the same instance.
            if (frameDimension != null)
                return frameDimension._FrameDimension;
            return null;
        }
        #endregion Overloads of System.Object

        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped FrameDimension from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator FrameDimension(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds another type. Null input
            // returns null.
            if (rObject != null)
                return new FrameDimension(
                    (System.Drawing.Imaging.FrameDimension)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a FrameDimension as a ClrObject
        /// </summary>
        /// <param name="frameDimension">instance to wrap</param>
        public static implicit operator ClrObject(FrameDimension frameDimension)
        {
            // A null wrapper becomes a null ClrObject.
            if (frameDimension != null)
                return ClrUtils.AsClrObject(frameDimension._FrameDimension);
            return null;
        }
        #endregion overloads of ClrObject

        #region System.Drawing.Imaging.FrameDimension Properties
        
        /// <summary>
        /// Guid
        /// Gets the GUID of the <see cref="T:System.Drawing.Imaging.FrameDimension" /> object.
        /// </summary>
        [DispId(0)]
        public Guid Guid 
        {
            // No setter. The Guid is fixed at construction and is the sole basis for equality.
            get { return _FrameDimension.Guid; }
        }
        #endregion System.Drawing.Imaging.FrameDimension Properties
    
        #region System.Drawing.Imaging.FrameDimension Methods
        
        /// <summary>
        /// Equals
        /// Performs a comparison of two <see cref="T:System.Drawing.Imaging.FrameDimension" /> objects. Two <see cref="T:System.Drawing.Imaging.FrameDimension" /> objects are equal if their GUIDs are equal.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object o)
        {
            // Unwraps the argument so a wrapper compares to its raw framework object. Two
            // dimensions with the same Guid are equal.
            return _FrameDimension.Equals(ClrUtils.UnwrapObject(o));
        }
        
        /// <summary>
        /// Equals
        /// Performs a comparison of two <see cref="T:System.Drawing.Imaging.FrameDimension" /> objects. Two <see cref="T:System.Drawing.Imaging.FrameDimension" /> objects are equal if their GUIDs are equal.
        /// </summary>
        [DispId(2)]
        public bool Equals(ClrObject o)
        {
            return _FrameDimension.Equals(ClrUtils.UnwrapObject(o));
        }
        
        /// <summary>
        /// GetHashCode
        /// Returns the number generated as the hash code.
        /// </summary>
        [DispId(3)]
        public override int GetHashCode()
        {
            // Forwarded so equal Guids give equal hashes, consistent with Equals.
            return _FrameDimension.GetHashCode();
        }
        
        /// <summary>
        /// ToString
        /// Converts this <see cref="T:System.Drawing.Imaging.FrameDimension" /> object to a humanly readable string value.
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _FrameDimension.ToString();
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_FrameDimension.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// Returns type of the underlying object (helps in case it has been unwrapped)
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// Returns the underlying object
        /// </summary>
        [DispId(7)]
        public object Unwrap()
        {
            return _FrameDimension;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(8)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework instance.
            return ClrUtils.AsPointer(_FrameDimension);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current FrameDimension
        /// </summary>
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FrameDimension);
        }

        #endregion System.Drawing.Imaging.FrameDimension Methods
    }
}
