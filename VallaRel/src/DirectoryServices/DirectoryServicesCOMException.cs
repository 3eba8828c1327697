/*
 * Wraps a System.DirectoryServices.DirectoryServicesCOMException in a class that implements
 * IClrObject, so the exception can be held and passed through the library's own type system. Every
 * constructor sets the single private field, and most members just read through it, so the wrapper
 * keeps no state beyond that one reference. Implicit conversions move values between the wrapper,
 * the framework exception and ClrObject, and map null to null in every direction. The As...
 * methods and the DispId-numbered members expose the same instance under other views for
 * late-bound callers.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.DirectoryServices
{
    public class DirectoryServicesCOMException : IClrObject
    {
        /// <summary>
        /// The only state the wrapper has. The adopting constructor stores its argument without a
        /// null check, and members dereference it directly, so a wrapper built around null throws
        /// NullReferenceException from any forwarding member.
        /// </summary>
        private System.DirectoryServices.DirectoryServicesCOMException _DirectoryServicesCOMException;

        /// <summary>
        /// Adopts an existing framework exception without copying it, so the wrapper and every
        /// other holder of that instance see the same HelpLink and Source values.
        /// </summary>
        public DirectoryServicesCOMException(System.DirectoryServices.DirectoryServicesCOMException directoryServicesCOMException)
        {
            _DirectoryServicesCOMException = directoryServicesCOMException;
        }

        /// <summary>
        /// This constructor and the next two build a fresh framework exception, matching its
        /// parameterless, message and message-plus-inner overloads.
        /// </summary>
        public DirectoryServicesCOMException()
        {
            _DirectoryServicesCOMException = new System.DirectoryServices.DirectoryServicesCOMException();
        }

        public DirectoryServicesCOMException(string message)
        {
            _DirectoryServicesCOMException = new System.DirectoryServices.DirectoryServicesCOMException(message);
        }

        public DirectoryServicesCOMException(string message, Exception inner)
        {
            _DirectoryServicesCOMException = new System.DirectoryServices.DirectoryServicesCOMException(message, inner);
        }

        /// <summary>
        /// Takes the library's COMException view and chains to the adopting constructor with the
        /// framework DirectoryServicesCOMException obtained from ClrUtils.UnWrap for that type, so
        /// the result wraps the underlying instance rather than the COMException wrapper.
        /// </summary>
        public DirectoryServicesCOMException(COMException comexception):
            
        this(ClrUtils.UnWrap<System.DirectoryServices.DirectoryServicesCOMException>(comexception))
        {
        }

        /// <summary>
        /// Lets a framework exception be used wherever the wrapper is expected; null yields null
        /// rather than a wrapper around null, which would fail on its first member access.
        /// </summary>
        public static implicit operator DirectoryServicesCOMException(System.DirectoryServices.DirectoryServicesCOMException directoryServicesCOMException)
        {
            if (directoryServicesCOMException != null)
            {
                return new DirectoryServicesCOMException(directoryServicesCOMException);
            }
            return null;
        }

        /// <summary>
        /// Hands back the wrapped instance itself, so code that receives the framework type changes
        /// the same exception.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectoryServicesCOMException(DirectoryServicesCOMException directoryServicesCOMException)
        {
            if (directoryServicesCOMException != null)
            {
                return directoryServicesCOMException._DirectoryServicesCOMException;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result; an unwrapped
        /// value that is not a DirectoryServicesCOMException makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryServicesCOMException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DirectoryServicesCOMException((System.DirectoryServices.DirectoryServicesCOMException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DirectoryServicesCOMException directoryServicesCOMException)
        {
            if (directoryServicesCOMException != null)
            {
                return ClrUtils.AsClrObject(directoryServicesCOMException._DirectoryServicesCOMException);
            }
            return null;
        }

        /// <summary>
        /// DispId values number the members 0 through 24 in declaration order for IDispatch
        /// callers; renumbering or reordering them changes which member an existing late-bound
        /// caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int ExtendedError
        {
            get
            {
                return _DirectoryServicesCOMException.ExtendedError;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ExtendedErrorMessage
        {
            get
            {
                return _DirectoryServicesCOMException.ExtendedErrorMessage;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int ErrorCode
        {
            get
            {
                return _DirectoryServicesCOMException.ErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Message
        {
            get
            {
                return _DirectoryServicesCOMException.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IDictionary Data
        {
            get
            {
                // Data comes back through ClrUtils.Wrap as the library's IDictionary type rather
                // than the framework dictionary, and each read calls Wrap again.
                return ClrUtils.Wrap<IDictionary>(_DirectoryServicesCOMException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Exception InnerException
        {
            get
            {
                return _DirectoryServicesCOMException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public MethodBase TargetSite
        {
            get
            {
                return _DirectoryServicesCOMException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string StackTrace
        {
            get
            {
                return _DirectoryServicesCOMException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string HelpLink
        {
            get
            {
                return _DirectoryServicesCOMException.HelpLink;
            }

            // Writes go straight to the wrapped exception, so other holders of the same framework
            // instance see the new value.
            set
            {
                _DirectoryServicesCOMException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string Source
        {
            get
            {
                return _DirectoryServicesCOMException.Source;
            }

            // Like HelpLink, the setter writes through to the shared framework instance.
            set
            {
                _DirectoryServicesCOMException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int HResult
        {
            get
            {
                return _DirectoryServicesCOMException.HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            // Serialization is left entirely to the framework exception; the wrapper adds no
            // fields of its own.
            _DirectoryServicesCOMException.GetObjectData(serializationInfo, streamingContext);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _DirectoryServicesCOMException.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Exception GetBaseException()
        {
            return _DirectoryServicesCOMException.GetBaseException();
        }

        /// <summary>
        /// Equality is decided by the wrapped exception's Equals against whatever
        /// ClrUtils.UnwrapObject returns for the argument, and GetHashCode forwards too, so the two
        /// stay consistent for hashing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(Object obj)
        {
            return _DirectoryServicesCOMException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments that follows the same unwrap-then-compare path as the
        /// object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryServicesCOMException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            return _DirectoryServicesCOMException.GetHashCode();
        }

        /// <summary>
        /// AsCOMException, AsISerializable and AsIException each pass the same wrapped instance to
        /// ClrUtils.Wrap, typed as a base class or an interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public COMException AsCOMException()
        {
            return ClrUtils.Wrap<COMException>(_DirectoryServicesCOMException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_DirectoryServicesCOMException);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_DirectoryServicesCOMException);
        }

        /// <summary>
        /// Hides object.GetType, so callers get the framework exception's runtime type;
        /// GetWrappedType below uses base.GetType() to report the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            return _DirectoryServicesCOMException.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public new Object Unwrap()
        {
            // Returns the stored reference itself, typed as object.
            return (Object)_DirectoryServicesCOMException;
        }

        /// <summary>
        /// AsPointer and AsClrObject pass the framework instance, not this wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryServicesCOMException);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryServicesCOMException);
        }
    }
}
