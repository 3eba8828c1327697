/*
 * Wraps one framework ForestTrustCollisionException in an IClrObject class that is not itself an
 * exception, and forwards its properties and most methods to that single stored instance. The
 * constructors either adopt an existing framework object or build a new one from the arguments the
 * framework type takes. Implicit operators convert between the wrapper, the framework type and
 * ClrObject, and each maps null to null. Members that return other framework types therefore come
 * back as their wrappers. DispId attributes number the public members for dispatch callers:
 * properties take 0 to 9 and methods go on from 10.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// The class derives from no exception type, so it cannot be thrown or caught itself; code that
    /// must throw converts it to the framework type through the implicit operator, which returns
    /// the stored instance.
    /// </summary>
    public class ForestTrustCollisionException : IClrObject
    {
        /// <summary>
        /// Original wrapped CLR object.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException _ForestTrustCollisionException;

        #region Constructors.
        /// <summary>
        /// The given instance is adopted with no null check. The implicit operators screen out
        /// null, but a direct call with null leaves a wrapper whose property getters and forwarded
        /// calls, such as ToString, throw NullReferenceException.
        /// </summary>
        public ForestTrustCollisionException(System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException forestTrustCollisionException)
        {
            _ForestTrustCollisionException = forestTrustCollisionException;
        }
        
        /// <summary>
        /// The collisions wrapper goes back to the framework collection through that type's
        /// implicit operator, so a null collection reaches the framework constructor as null.
        /// </summary>
        public ForestTrustCollisionException(System.String message, Exception inner, ForestTrustRelationshipCollisionCollection collisions)
        {
            _ForestTrustCollisionException = new System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException(message, inner, collisions);
        }
        /// <summary>
        /// These constructors each build a fresh framework exception, so nothing else references it
        /// until it is unwrapped or converted.
        /// </summary>
        public ForestTrustCollisionException(System.String message, Exception inner)
        {
            _ForestTrustCollisionException = new System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException(message, inner);
        }
        public ForestTrustCollisionException(System.String message)
        {
            _ForestTrustCollisionException = new System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException(message);
        }
        public ForestTrustCollisionException()
        {
            _ForestTrustCollisionException = new System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException();
        }
        
        /// <summary>
        /// ClrUtils.UnWrap takes the framework object out of the base-exception wrapper as a
        /// collision exception, and the chained constructor stores it, so no new exception is made
        /// here.
        /// </summary>
        public ForestTrustCollisionException(ActiveDirectoryOperationException activedirectoryoperationexception): this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException>(activedirectoryoperationexception)) { }
        #endregion

        #region Conversion methods.
        /// <summary>
        /// Implicitly converts between System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException and ForestTrustCollisionException.
        /// </summary>
        /// <param name="forestTrustCollisionException">Object to use.</param>
        /// <returns>Returns the wrapped object.</returns>
		public static implicit operator ForestTrustCollisionException(System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException forestTrustCollisionException)
		{   
			// Null maps to null rather than to a wrapper around null, so this path never reaches
			// the unchecked constructor with null.
			if (forestTrustCollisionException != null) 
			{
				return new ForestTrustCollisionException(forestTrustCollisionException);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ForestTrustCollisionException and System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException.
		/// </summary>
		/// <param name="forestTrustCollisionException">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException(ForestTrustCollisionException forestTrustCollisionException)
		{   
			if (forestTrustCollisionException != null) 
			{	
				// Returns the stored reference itself, so values set through the wrapper, such as
				// HelpLink, show on the converted object.
				return forestTrustCollisionException._ForestTrustCollisionException;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ClrObject and ForestTrustCollisionException.
		/// </summary>
		/// <param name="rObject">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ForestTrustCollisionException(ClrObject rObject)
		{
		    if (rObject != null)
		    {
			    // This is a reference cast, so it throws InvalidCastException when
			    // ClrUtils.UnwrapObject yields an object of some other type.
			    return new ForestTrustCollisionException((System.DirectoryServices.ActiveDirectory.ForestTrustCollisionException)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
			    return null;
			}
		}

		/// <summary>
		/// Implicitly converts between ForestTrustCollisionException and ClrObject.
		/// </summary>
		/// <param name="forestTrustCollisionException">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ClrObject(ForestTrustCollisionException forestTrustCollisionException)
		{   
			if (forestTrustCollisionException != null) 
			{	
				return ClrUtils.AsClrObject(forestTrustCollisionException._ForestTrustCollisionException);
			}
			else
			{
				return null;
			}
		}
        #endregion

        #region Properties.
        [DispId(0)]
        public ForestTrustRelationshipCollisionCollection Collisions
        {
            get
            {
                // The framework collection is converted by
                // ForestTrustRelationshipCollisionCollection's implicit operator, so a missing
                // collection gives null, not an empty wrapper.
                return _ForestTrustCollisionException.Collisions;
            }
        }

        [DispId(1)]
        public System.Int32 ErrorCode
        {
            get
            {
                return _ForestTrustCollisionException.ErrorCode;
            }
        }

        [DispId(2)]
        public System.String Message
        {
            get
            {
                return _ForestTrustCollisionException.Message;
            }
        }

        [DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The dictionary is handed to ClrUtils.Wrap on each read; nothing is cached in a
                // field.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ForestTrustCollisionException.Data);
            }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get
            {
                return _ForestTrustCollisionException.InnerException;
            }
        }

        [DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // The framework MethodBase reaches the VallaRel.Reflection.MethodBase return type
                // through an implicit conversion.
                return _ForestTrustCollisionException.TargetSite;
            }
        }

        [DispId(6)]
        public System.String StackTrace
        {
            get
            {
                return _ForestTrustCollisionException.StackTrace;
            }
        }

        [DispId(7)]
        public System.String HelpLink
        {
            get
            {
                return _ForestTrustCollisionException.HelpLink;
            }
            // Writes straight through to the wrapped exception with no local copy, so the value is
            // also seen through Unwrap and the conversion back.
            set
            {
                _ForestTrustCollisionException.HelpLink = value;
            }
        }

        [DispId(8)]
        public System.String Source
        {
            get
            {
                return _ForestTrustCollisionException.Source;
            }
            set
            {
                _ForestTrustCollisionException.Source = value;
            }
        }

        [DispId(9)]
        public System.Int32 HResult
        {
            get
            {
                return _ForestTrustCollisionException.HResult;
            }
        }

        #endregion

        #region Methods.
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext)
        {
            // Both VallaRel arguments pass through implicit conversions to the framework types
            // that the wrapped GetObjectData takes.
            _ForestTrustCollisionException.GetObjectData(serializationInfo, streamingContext);
        }
        [DispId(11)]
        public Exception GetBaseException()
        {
            return _ForestTrustCollisionException.GetBaseException();
        }
        [DispId(12)]
        public override System.String ToString()
        {
            return _ForestTrustCollisionException.ToString();
        }
        [DispId(13)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped first, and the result then follows the framework
            // exception's Equals, which exceptions do not override. So two wrappers around one
            // instance compare equal.
            return _ForestTrustCollisionException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ForestTrustCollisionException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public override System.Int32 GetHashCode()
        {
            // Taken from the wrapped instance, as Equals is, so wrappers around one framework
            // exception hash alike.
            return _ForestTrustCollisionException.GetHashCode();
        }
        [DispId(16)]
        public ActiveDirectoryOperationException AsActiveDirectoryOperationException()
        {
            // ClrUtils.Wrap is given the stored exception itself, viewed as its base type.
            return ClrUtils.Wrap<ActiveDirectoryOperationException>(_ForestTrustCollisionException);
        }
        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ForestTrustCollisionException);
        }
        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ForestTrustCollisionException);
        }
        /// <summary>
        /// This hides object.GetType rather than overriding it. A call through an object or
        /// interface reference still reports the wrapper class, and only calls typed as this class
        /// get the framework type.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            // .NET CLR development note: Added get wrapped object Type Object.
            return _ForestTrustCollisionException.GetType();
        }
        /// <summary>
        /// base.GetType() here is object.GetType, so it reports this wrapper class, the reverse of
        /// the hiding GetType above.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            // .NET CLR development note: Added get Type Object.
            return base.GetType();
        }
        /// <summary>
        /// Returns the same reference that the conversion to the framework type gives, typed as
        /// object.
        /// </summary>
        [DispId(21)]
        public System.Object Unwrap()
        {
            // .NET CLR development note: Added get inner wrapped object.
            return _ForestTrustCollisionException;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ForestTrustCollisionException);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ForestTrustCollisionException);
        }
        #endregion
    }
}
