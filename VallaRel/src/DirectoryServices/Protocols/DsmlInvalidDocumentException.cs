/*
 * Exposes a framework DsmlInvalidDocumentException to this library's callers through a wrapper
 * that holds one framework instance and forwards every property and method to it. Values cross the
 * boundary in both directions. Constructors and implicit conversions wrap framework exceptions,
 * wrapper arguments are cast back before being passed on, and results such as InnerException or
 * TargetSite are cast into this library's types. The wrapped instance is set once in a constructor
 * and never replaced, so every member works on the same exception.
 */
using System;
using System.Diagnostics;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;
namespace VallaRel.DirectoryServices.Protocols
{
    public class DsmlInvalidDocumentException : IClrObject
    {
        /// <summary>
        /// The one framework exception that every member reads from or writes to; the wrapper keeps
        /// no state of its own.
        /// </summary>
        private System.DirectoryServices.Protocols.DsmlInvalidDocumentException _DsmlInvalidDocumentException;

        /// <summary>
        /// Wraps an existing exception with no null check, so a wrapper built over null throws
        /// NullReferenceException from any member that uses the field.
        /// </summary>
        public DsmlInvalidDocumentException(System.DirectoryServices.Protocols.DsmlInvalidDocumentException dsmlInvalidDocumentException)
        {
            _DsmlInvalidDocumentException = dsmlInvalidDocumentException;
        }

        /// <summary>
        /// Creates a fresh framework exception, so Message, InnerException and the other values are
        /// the framework defaults.
        /// </summary>
        public DsmlInvalidDocumentException()
        {
            _DsmlInvalidDocumentException = new System.DirectoryServices.Protocols.DsmlInvalidDocumentException();
        }

        public DsmlInvalidDocumentException(string message)
        {
            _DsmlInvalidDocumentException = new System.DirectoryServices.Protocols.DsmlInvalidDocumentException(message);
        }

        /// <summary>
        /// The inner argument is this library's Exception type, so it is cast to System.Exception
        /// before the framework constructor receives it.
        /// </summary>
        public DsmlInvalidDocumentException(string message, Exception inner)
        {
            _DsmlInvalidDocumentException = new System.DirectoryServices.Protocols.DsmlInvalidDocumentException(message, (System.Exception)inner);
        }
        /// <summary>
        /// Narrows a DirectoryException wrapper by asking ClrUtils.UnWrap for the framework
        /// DsmlInvalidDocumentException behind it, then wrapping that result through the first
        /// constructor.
        /// </summary>
        public DsmlInvalidDocumentException(DirectoryException directoryexception):
            this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlInvalidDocumentException>(directoryexception))
        {
        }

        /// <summary>
        /// Null maps to null here and in the other three conversions, so a missing exception never
        /// turns into a wrapper around null.
        /// </summary>
        public static implicit operator DsmlInvalidDocumentException(System.DirectoryServices.Protocols.DsmlInvalidDocumentException dsmlInvalidDocumentException)
        {
            if (dsmlInvalidDocumentException != null)
            {
                return new DsmlInvalidDocumentException(dsmlInvalidDocumentException);
            }

            return null;
        }

        /// <summary>
        /// Hands back the very instance held in the field, so a HelpLink or Source change made
        /// through either side is seen by both.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.DsmlInvalidDocumentException(DsmlInvalidDocumentException dsmlInvalidDocumentException)
        {
            if (dsmlInvalidDocumentException != null)
            {
                return dsmlInvalidDocumentException._DsmlInvalidDocumentException;
            }

            return null;
        }

        public static implicit operator DsmlInvalidDocumentException(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The unwrapped object is cast to the framework type, so a ClrObject holding
                // anything else fails with InvalidCastException.
                return new DsmlInvalidDocumentException((System.DirectoryServices.Protocols.DsmlInvalidDocumentException)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DsmlInvalidDocumentException dsmlInvalidDocumentException)
        {
            if (dsmlInvalidDocumentException != null)
            {
                return ClrUtils.AsClrObject((System.DirectoryServices.Protocols.DsmlInvalidDocumentException)dsmlInvalidDocumentException._DsmlInvalidDocumentException);
            }

            return null;
        }

        


        /// <summary>
        /// DispId fixes each member's dispatch number for late-bound callers, and renumbering
        /// changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public string Message 
        {
            get {
                return _DsmlInvalidDocumentException.Message;
            }
        }


        [DispId(1)]
        public IDictionary Data 
        {
            get {
                // The framework exception's dictionary is passed through ClrUtils.Wrap so that it
                // is returned as this library's IDictionary type.
                return ClrUtils.Wrap<IDictionary>(_DsmlInvalidDocumentException.Data);
            }
        }


        [DispId(2)]
        public Exception InnerException 
        {
            get {
                // Null when the framework exception has no inner exception; otherwise it is cast
                // into this library's Exception type.
                return (Exception)_DsmlInvalidDocumentException.InnerException;
            }
        }


        [DispId(3)]
        public MethodBase TargetSite 
        {
            get {
                return (MethodBase)_DsmlInvalidDocumentException.TargetSite;
            }
        }


        [DispId(4)]
        public string StackTrace 
        {
            get {
                return _DsmlInvalidDocumentException.StackTrace;
            }
        }


        [DispId(5)]
        public string HelpLink 
        {
            get {
                return _DsmlInvalidDocumentException.HelpLink;
            }

            set  {
                // Writes straight onto the framework exception, which is also what the implicit
                // conversion hands out.
                _DsmlInvalidDocumentException.HelpLink = value;
            }
        }


        [DispId(6)]
        public string Source 
        {
            get {
                return _DsmlInvalidDocumentException.Source;
            }

            set  {
                _DsmlInvalidDocumentException.Source = value;
            }
        }


        [DispId(7)]
        public int HResult 
        {
            get {
                // Read-only here even though the framework value is set by the exception itself.
                return _DsmlInvalidDocumentException.HResult;
            }
        }



        
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_DsmlInvalidDocumentException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _DsmlInvalidDocumentException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Both arguments are cast to their System.Runtime.Serialization counterparts, and the
            // framework exception writes its state into that info object.
            _DsmlInvalidDocumentException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the framework exception's
            // Equals then compares against whatever that returns.
            return _DsmlInvalidDocumentException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _DsmlInvalidDocumentException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _DsmlInvalidDocumentException.GetHashCode();
        }

        [DispId(14)]
        public DirectoryException AsDirectoryException()
        {
            // Passes the same framework instance to ClrUtils.Wrap with the base-type wrapper as
            // the target, the reverse of the DirectoryException constructor.
            return ClrUtils.Wrap<DirectoryException>(_DsmlInvalidDocumentException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_DsmlInvalidDocumentException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DsmlInvalidDocumentException);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Reports the framework class of the held exception, not this wrapper's class.
            return (Type)_DsmlInvalidDocumentException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper itself, so this reports the wrapper
            // class, the opposite of GetType above.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _DsmlInvalidDocumentException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DsmlInvalidDocumentException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DsmlInvalidDocumentException);
        }
    }
}
