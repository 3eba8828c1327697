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
    ///  Provides an array of structures to store a series of parameters supported by an encoder object
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6df9987d-6f36-31eb-be6b-ddb1c357d7d6")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class EncoderParameters : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// Shared reference to the framework object. Setting Param or calling Dispose here affects
        /// every holder of it.
        /// </summary>
        private System.Drawing.Imaging.EncoderParameters _EncoderParameters;
        
        #endregion Fields

        #region Constructors
        
        /// <summary>
        ///  Provides an array of structures to store a series of parameters supported by an encoder object
        /// </summary>
        ///<param name="encoderParameters">Instance to be wrapped</param>
        public EncoderParameters(System.Drawing.Imaging.EncoderParameters encoderParameters)
        {
            // A null argument is stored as is, and later member calls throw
            // NullReferenceException.
            _EncoderParameters = encoderParameters;
        }
        
        /// <summary>
        ///  Provides an array of structures to store a series of parameters supported by an encoder object
        /// </summary>
        ///<param name="count">System.Int32</param>
        public EncoderParameters(int count)
        {
            // count is passed straight to the framework constructor, which sizes the Param array
            // to it. No range check happens here.
            _EncoderParameters = new System.Drawing.Imaging.EncoderParameters(count);
        }
        
        /// <summary>
        ///  Provides an array of structures to store a series of parameters supported by an encoder object
        /// </summary>
        public EncoderParameters()
        {
            // The framework default constructor creates a single-slot parameter array.
            _EncoderParameters = new System.Drawing.Imaging.EncoderParameters();
        }
        
        #endregion Constructors

        #region Overloads of System.Object
        
        /// <summary>
        /// Returns a wrapper of the instance
        /// </summary>
        /// <param name="encoderParameters">Instance to wrap</param>
        public static implicit operator EncoderParameters(System.Drawing.Imaging.EncoderParameters encoderParameters)
        {
            // Null in gives null out, so an absent value stays absent across the boundary.
            if (encoderParameters != null)
                return new EncoderParameters(encoderParameters);
            return null;
        }
        
        /// <summary>
        /// Returns the wrapped instance
        /// </summary>
        /// <param name="encoderParameters">Instance to unwrap</param>
        public static implicit operator System.Drawing.Imaging.EncoderParameters(EncoderParameters encoderParameters)
        {
            // Returns the shared instance. Disposing it through either side disposes it for both.
            if (encoderParameters != null)
                return encoderParameters._EncoderParameters;
            return null;
        }
        #endregion Overloads of System.Object

        #region overloads of ClrObject
        
        /// <summary>
        /// returns a wrapped EncoderParameters from a ClrObject
        /// </summary>
        /// <param name="rObject">object to unwrap</param>
        public static implicit operator EncoderParameters(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject wraps another type. Null input
            // returns null.
            if (rObject != null)
                return new EncoderParameters(
                    (System.Drawing.Imaging.EncoderParameters)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// returns the instance wrapped by a EncoderParameters as a ClrObject
        /// </summary>
        /// <param name="encoderParameters">instance to wrap</param>
        public static implicit operator ClrObject(EncoderParameters encoderParameters)
        {
            // A null wrapper becomes a null ClrObject.
            if (encoderParameters != null)
                return ClrUtils.AsClrObject(encoderParameters._EncoderParameters);
            return null;
        }
        #endregion overloads of ClrObject

        #region System.Drawing.Imaging.EncoderParameters Properties
        
        /// <summary>
        /// Gets or sets an array of System.Drawing.Imaging.EncoderParameter objects.
        /// </summary>
        [DispId(0)]
        public EncoderParameterArray Param 
        {
            // The framework array is converted through EncoderParameterArray in both directions.
            // Whether elements are shared or copied depends on that conversion.
            get { return _EncoderParameters.Param; }
            set { _EncoderParameters.Param = value;    }
        }
        #endregion System.Drawing.Imaging.EncoderParameters Properties
    
        #region System.Drawing.Imaging.EncoderParameters Methods
        
        /// <summary>
        /// Dispose
        /// Releases all resources used by the wrapped encoder parameters.
        /// </summary>
        [DispId(1)]
        public void Dispose()
        {
            // Disposes the shared framework object. Afterwards the raw object and any other
            // wrapper around it are disposed too.
            _EncoderParameters.Dispose();
        }
        
        /// <summary>
        /// ToString
        /// Returns a string that represents this object.
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            return _EncoderParameters.ToString();
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper equal its own raw framework object.
            return _EncoderParameters.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Equals
        /// Determines whether the specified object is equal to the current object. 
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _EncoderParameters.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode
        /// Serves as a hash function for a particular type. 
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the unwrapping Equals.
            return _EncoderParameters.GetHashCode();
        }
        
        /// <summary>
        /// IDisposable
        /// </summary>
        [DispId(6)]
        public IDisposable AsIDisposable()
        {
            // Exposes the same framework instance through the IDisposable wrapper, so disposing
            // through it equals calling Dispose here.
            return ClrUtils.Wrap<IDisposable>(_EncoderParameters);
        }
        
        /// <summary>
        /// GetType
        /// Gets the System.Type of the current instance. 
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type.
            return (Type)_EncoderParameters.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// Returns type of the underlying object (helps in case it has been unwrapped)
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// Returns the underlying object
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _EncoderParameters;
        }
        
        /// <summary>
        /// AsPointer
        /// Returns pointer to the current instance
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework instance.
            return ClrUtils.AsPointer(_EncoderParameters);
        }
        
        /// <summary>
        /// AsClrObject
        /// Returns a ClrObject wrapper of the current EncoderParameters
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EncoderParameters);
        }

        #endregion System.Drawing.Imaging.EncoderParameters Methods
    }
}
