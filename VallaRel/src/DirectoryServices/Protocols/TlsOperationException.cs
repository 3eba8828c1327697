/*
 * Presents a System.DirectoryServices.Protocols.TlsOperationException, the error raised for failed
 * TLS operations on an LDAP connection, as a COM-visible wrapper whose members forward to one held
 * exception object. The wrapper implements only IClrObject and has no exception base class, so
 * throwing or catching it needs the underlying object, obtained through Unwrap or the implicit
 * operator. Arguments and results that are VallaRel wrapper types, such as Exception,
 * DirectoryResponse and SerializationInfo, are converted by casts at the boundary. The As methods
 * return the same object under its base class and interfaces.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols {
    public class TlsOperationException : IClrObject {
        /// <summary>
        /// The held exception. It is assigned only in the constructors, and every member below
        /// reads through it.
        /// </summary>
        private System.DirectoryServices.Protocols.TlsOperationException _TlsOperationException;

        //constructors

        public TlsOperationException(System.DirectoryServices.Protocols.TlsOperationException tlsOperationException) {
            _TlsOperationException = tlsOperationException;
        }

        public TlsOperationException() {
            // Creates an exception with no explicit message, response or inner exception.
            _TlsOperationException = new System.DirectoryServices.Protocols.TlsOperationException();
        }

        public TlsOperationException(string message) {
            _TlsOperationException = new System.DirectoryServices.Protocols.TlsOperationException(message);
        }

        public TlsOperationException(string message, Exception inner) {
            // Within this namespace, Exception is the VallaRel wrapper, so the cast turns inner
            // back into a System.Exception before it becomes InnerException.
            _TlsOperationException = new System.DirectoryServices.Protocols.TlsOperationException(message, (System.Exception)inner);
        }

        public TlsOperationException(DirectoryResponse response) {
            // The DirectoryResponse wrapper is cast to the library response, which the exception
            // later exposes through Response.
            _TlsOperationException = new System.DirectoryServices.Protocols.TlsOperationException((System.DirectoryServices.Protocols.DirectoryResponse)response);
        }

        public TlsOperationException(DirectoryResponse response, string message) {
            _TlsOperationException = new System.DirectoryServices.Protocols.TlsOperationException((System.DirectoryServices.Protocols.DirectoryResponse)response, message);
        }

        public TlsOperationException(DirectoryResponse response, string message, Exception inner) {
            // Supplies the server response, a message and an inner exception, each converted to
            // its System type.
            _TlsOperationException = new System.DirectoryServices.Protocols.TlsOperationException((System.DirectoryServices.Protocols.DirectoryResponse)response, message, (System.Exception)inner);
        }

        /// <summary>
        /// Extracts a concrete TlsOperationException from a DirectoryOperationException wrapper
        /// through ClrUtils.UnWrap, then adopts it.
        /// </summary>
        public TlsOperationException(DirectoryOperationException directoryoperationexception) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.TlsOperationException>(directoryoperationexception)) { }


        //operators

        public static implicit operator TlsOperationException(System.DirectoryServices.Protocols.TlsOperationException tlsOperationException) { if (tlsOperationException != null) return new TlsOperationException(tlsOperationException); else return null; }

        /// <summary>
        /// Returns the held exception itself, which is the object to throw when the wrapper must
        /// become a real exception.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.TlsOperationException(TlsOperationException tlsOperationException) { if (tlsOperationException != null) return tlsOperationException._TlsOperationException; else return null; }

        /// <summary>
        /// The direct cast throws InvalidCastException when the object unwrapped from rObject is
        /// not a TlsOperationException.
        /// </summary>
        public static implicit operator TlsOperationException(ClrObject rObject) { if (rObject != null) return new TlsOperationException((System.DirectoryServices.Protocols.TlsOperationException)ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(TlsOperationException tlsOperationException) { if (tlsOperationException != null) return ClrUtils.AsClrObject(tlsOperationException._TlsOperationException); else return null; }

        //properties

        [DispId(0)]
        public DirectoryResponse Response { get { return (DirectoryResponse)_TlsOperationException.Response; } }


        [DispId(1)]
        public string Message { get { return _TlsOperationException.Message; } }


        /// <summary>
        /// Returns the exception's Data dictionary through ClrUtils.Wrap as the VallaRel
        /// IDictionary type.
        /// </summary>
        [DispId(2)]
        public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(_TlsOperationException.Data); } }


        /// <summary>
        /// Converts the held InnerException to the VallaRel Exception wrapper by cast.
        /// </summary>
        [DispId(3)]
        public Exception InnerException { get { return (Exception)_TlsOperationException.InnerException; } }


        /// <summary>
        /// The method that threw the held exception; it stays null for an exception that was
        /// created but never thrown.
        /// </summary>
        [DispId(4)]
        public MethodBase TargetSite { get { return (MethodBase)_TlsOperationException.TargetSite; } }


        /// <summary>
        /// Filled in by the runtime only once the held exception has been thrown; before that it is
        /// null.
        /// </summary>
        [DispId(5)]
        public string StackTrace { get { return _TlsOperationException.StackTrace; } }


        [DispId(6)]
        public string HelpLink { get { return _TlsOperationException.HelpLink; } set { _TlsOperationException.HelpLink = value; } }


        [DispId(7)]
        public string Source { get { return _TlsOperationException.Source; } set { _TlsOperationException.Source = value; } }


        /// <summary>
        /// The numeric HRESULT carried by the held exception; the wrapper exposes it read-only.
        /// </summary>
        [DispId(8)]
        public int HResult { get { return _TlsOperationException.HResult; } }

        //methods

        [DispId(9)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext) { _TlsOperationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext); }


        /// <summary>
        /// Follows the InnerException chain of the held exception to its innermost exception, then
        /// converts that exception to the wrapper type.
        /// </summary>
        [DispId(10)]
        public Exception GetBaseException() { return (Exception)_TlsOperationException.GetBaseException(); }


        [DispId(11)]
        public override string ToString() { return _TlsOperationException.ToString(); }


        /// <summary>
        /// Unwraps obj and delegates to the held exception, so equality follows the underlying
        /// objects.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _TlsOperationException.Equals(ClrUtils.UnwrapObject(obj)); }


        [DispId(13)]
        public bool Equals(ClrObject obj) { return _TlsOperationException.Equals(ClrUtils.UnwrapObject(obj)); }


        /// <summary>
        /// Forwarded so that hash codes agree with the forwarded Equals.
        /// </summary>
        [DispId(14)]
        public override int GetHashCode() { return _TlsOperationException.GetHashCode(); }


        //Explicit cast methods

        [DispId(15)]
        public DirectoryOperationException AsDirectoryOperationException() { return ClrUtils.Wrap<DirectoryOperationException>(_TlsOperationException); }


        /// <summary>
        /// Returns the same held exception viewed through its ISerializable interface wrapper.
        /// </summary>
        [DispId(16)]
        public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_TlsOperationException); }


        /// <summary>
        /// Wraps the held exception as the VallaRel _Exception interface type.
        /// </summary>
        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TlsOperationException); }

        //Type-specific Reflection Operations methods

        [DispId(18)]
        public VallaRel.Type GetType() { return (VallaRel.Type)_TlsOperationException.GetType(); }

        /// <summary>
        /// Reports the type of this wrapper class through base.GetType, not the type of the held
        /// exception.
        /// </summary>
        [DispId(19)]
        public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }

        [DispId(20)]
        public object Unwrap() { return _TlsOperationException; }

        [DispId(21)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_TlsOperationException); }

        [DispId(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TlsOperationException); }
    }
}
