/*
 * Wraps a System.DirectoryServices.AccountManagement.PrincipalServerDownException for callers that
 * reach .NET objects through ClrObject handles and dispatch ids. The class implements only
 * IClrObject and does not derive from System.Exception, so it cannot be thrown or caught itself.
 * It carries one exception instance and forwards every property and method to it. Constructors
 * either wrap an existing exception or build a new library exception from a message, inner
 * exception, error code and server name. Implicit conversions move between the raw exception, the
 * wrapper and ClrObject, turning null into null. The As... methods expose the same instance typed
 * as its base class and interfaces.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.AccountManagement
{
    public class PrincipalServerDownException : IClrObject
    {
        /// <summary>
        /// The wrapped exception; it is assigned only in constructors, and all reads and writes of
        /// exception state go to it.
        /// </summary>
        private System.DirectoryServices.AccountManagement.PrincipalServerDownException _PrincipalServerDownException;

        public PrincipalServerDownException(System.DirectoryServices.AccountManagement.PrincipalServerDownException principalServerDownException)
        {
            _PrincipalServerDownException = principalServerDownException;
        }

        /// <summary>
        /// Each of these overloads creates a fresh library exception, passing its arguments
        /// straight to the matching library constructor.
        /// </summary>
        public PrincipalServerDownException()
        {
            _PrincipalServerDownException = new System.DirectoryServices.AccountManagement.PrincipalServerDownException();
        }

        public PrincipalServerDownException(string message)
        {
            _PrincipalServerDownException = new System.DirectoryServices.AccountManagement.PrincipalServerDownException(message);
        }

        public PrincipalServerDownException(string message, Exception innerException)
        {
            _PrincipalServerDownException = new System.DirectoryServices.AccountManagement.PrincipalServerDownException(message, (global::System.Exception)innerException);
        }

        public PrincipalServerDownException(string message, int errorCode)
        {
            _PrincipalServerDownException = new System.DirectoryServices.AccountManagement.PrincipalServerDownException(message, errorCode);
        }

        public PrincipalServerDownException(string message, Exception innerException, int errorCode)
        {
            _PrincipalServerDownException = new System.DirectoryServices.AccountManagement.PrincipalServerDownException(message, (global::System.Exception)innerException, errorCode);
        }

        /// <summary>
        /// The message, inner exception, error code and server name are all passed unchanged to the
        /// library constructor; Unwrap gives access to the full library object.
        /// </summary>
        public PrincipalServerDownException(string message, Exception innerException, int errorCode, string serverName)
        {
            _PrincipalServerDownException = new System.DirectoryServices.AccountManagement.PrincipalServerDownException(message, (global::System.Exception)innerException, errorCode, serverName);
        }

        /// <summary>
        /// Takes the PrincipalServerDownException held by a PrincipalException wrapper, extracted
        /// with UnWrap, and chains to the constructor that wraps it.
        /// </summary>
        public PrincipalServerDownException(VallaRel.DirectoryServices.AccountManagement.PrincipalException principalexception)
            : this(principalexception.UnWrap<System.DirectoryServices.AccountManagement.PrincipalServerDownException>())
        {
        }

        public static implicit operator PrincipalServerDownException(System.DirectoryServices.AccountManagement.PrincipalServerDownException principalServerDownException)
        {
            if (principalServerDownException != null)
            {
                return new PrincipalServerDownException(principalServerDownException);
            }
            return null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PrincipalServerDownException(PrincipalServerDownException principalServerDownException)
        {
            if (principalServerDownException != null)
            {
                return principalServerDownException._PrincipalServerDownException;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the handle and casts it; a ClrObject that refers to any other object type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PrincipalServerDownException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrincipalServerDownException((System.DirectoryServices.AccountManagement.PrincipalServerDownException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Returns a ClrObject for the wrapped exception itself, not one made for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(PrincipalServerDownException principalServerDownException)
        {
            if ( principalServerDownException != null )
            {
                return principalServerDownException._PrincipalServerDownException.AsClrObject();
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _PrincipalServerDownException.Message ;
            }
        }
        
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The exception's Data dictionary is handed out through Wrap as
                // VallaRel.Collections.IDictionary rather than as the raw dictionary.
                return _PrincipalServerDownException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }
        
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_PrincipalServerDownException.InnerException ;
            }
        }
        
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // The library reports no target site for an exception that has never been thrown,
                // which is the case right after these constructors.
                return (VallaRel.Reflection.MethodBase)_PrincipalServerDownException.TargetSite ;
            }
        }
        
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _PrincipalServerDownException.StackTrace ;
            }
        }
        
        /// <summary>
        /// HelpLink and Source are the only writable members of this wrapper; setting them changes
        /// the wrapped exception directly, so every wrapper or raw reference to it sees the new
        /// value.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _PrincipalServerDownException.HelpLink ;
            }
            set
            {
                _PrincipalServerDownException.HelpLink = value;
            }
        }
        
        [DispId(6)]
        public string Source
        {
            get
            {
                return _PrincipalServerDownException.Source ;
            }
            set
            {
                _PrincipalServerDownException.Source = value;
            }
        }
        
        /// <summary>
        /// HResult can be read here but has no setter in this wrapper.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _PrincipalServerDownException.HResult ;
            }
        }
        
        [DispId(8)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both serialization arguments are cast from the VallaRel types to the
            // System.Runtime.Serialization types that the library method takes.
            _PrincipalServerDownException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        
        [DispId(9)]
        public Exception GetBaseException()
        {
            // Follows the inner-exception chain to its innermost exception, or returns the wrapped
            // exception itself when it has no inner exception.
            return (Exception)_PrincipalServerDownException.GetBaseException() ;
        }

        [DispId(10)]
        public override string ToString()
        {
            return _PrincipalServerDownException.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject first, so the wrapped
            // exception's own Equals makes the decision.
            return _PrincipalServerDownException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _PrincipalServerDownException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _PrincipalServerDownException.GetHashCode();
        }

        [DispId(14)]
        public PrincipalException AsPrincipalException()
        {
            // Returns the wrapped exception through Wrap, typed as its PrincipalException base,
            // for callers that only handle that type; the next two methods do the same for the
            // ISerializable and _Exception interfaces.
            return _PrincipalServerDownException.Wrap<VallaRel.DirectoryServices.AccountManagement.PrincipalException>();
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _PrincipalServerDownException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _PrincipalServerDownException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(17)]
        public Type GetType()
        {
            // Reports the wrapped exception's runtime type.
            return (Type)_PrincipalServerDownException.GetType() ;
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class's type, not the wrapped exception's.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // This is the object that .NET code would throw or inspect, since the wrapper itself
            // is not an exception.
            return _PrincipalServerDownException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _PrincipalServerDownException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _PrincipalServerDownException.AsClrObject() ;
        }
    }
}
