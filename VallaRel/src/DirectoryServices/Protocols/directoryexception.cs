/*
 * Wraps a System.DirectoryServices.Protocols.DirectoryException behind the IClrObject surface; the
 * BerConversionException wrapper narrows from this type and widens back to it. Constructors either
 * build a new inner exception from an optional message and cause, or adopt an existing one. All
 * properties and methods forward to that inner exception, converting between VallaRel and System
 * types by casts or ClrUtils. Implicit conversions to and from the System type and ClrObject map
 * null to null.
 */
using System;
using System.Diagnostics;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DirectoryException : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors. Every wrapper produced from the same System exception
        /// refers to it, so HelpLink and Source edits are shared.
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryException _DirectoryException;

        /// <summary>
        /// Adopts an existing exception as is, with no copy or null check. The conversions below
        /// call it only for non-null input.
        /// </summary>
        public DirectoryException(System.DirectoryServices.Protocols.DirectoryException directoryException)
        {
            _DirectoryException = directoryException;
        }
        /// <summary>
        /// The message comes first and then the cause, which is cast to System.Exception before the
        /// System constructor receives it.
        /// </summary>
        public DirectoryException(string message, Exception inner)
        {
            _DirectoryException = new System.DirectoryServices.Protocols.DirectoryException(message, (System.Exception)inner);
        }
        public DirectoryException(string message)
        {
            _DirectoryException = new System.DirectoryServices.Protocols.DirectoryException(message);
        }
        /// <summary>
        /// Creates an inner exception with no message of its own and no inner cause.
        /// </summary>
        public DirectoryException()
        {
            _DirectoryException = new System.DirectoryServices.Protocols.DirectoryException();
        }
        /// <summary>
        /// Narrows a general Exception wrapper to this type through ClrUtils.UnWrap. AsException
        /// below gives the reverse view.
        /// </summary>
        public DirectoryException(Exception exception) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryException>(exception))
        {
        }

        public static implicit operator DirectoryException(System.DirectoryServices.Protocols.DirectoryException directoryException)
        {
            if (directoryException != null)
                return new DirectoryException(directoryException);
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.DirectoryException(DirectoryException directoryException)
        {
            if (directoryException != null)
                return directoryException._DirectoryException;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind rObject is an
        /// exception of another type. A derived type such as the System BerConversionException
        /// passes the cast.
        /// </summary>
        public static implicit operator DirectoryException(ClrObject rObject)
        {
            if (rObject != null)
                return new DirectoryException((System.DirectoryServices.Protocols.DirectoryException)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DirectoryException directoryException)
        {
            if (directoryException != null)
                return ClrUtils.AsClrObject(directoryException._DirectoryException);
            return null;
        }

        /// <summary>
        /// Read-only, like Data, InnerException, TargetSite, StackTrace and HResult. Each value is
        /// read from the inner exception on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message
        {
            get
            {
                return _DirectoryException.Message;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Passed through ClrUtils.Wrap rather than cast like InnerException and
                // TargetSite.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DirectoryException.Data);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_DirectoryException.InnerException;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_DirectoryException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace
        {
            get
            {
                return _DirectoryException.StackTrace;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink
        {
            get
            {
                return _DirectoryException.HelpLink;
            }
            set
            {
                // Writes go to the inner exception and are visible through every wrapper sharing
                // it.
                _DirectoryException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source
        {
            get
            {
                return _DirectoryException.Source;
            }
            set
            {
                _DirectoryException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult
        {
            get
            {
                return _DirectoryException.HResult;
            }
        }
        /// <summary>
        /// The inner exception follows its InnerException links to the innermost cause; if A has
        /// cause B and B has none, the result is B. That result is then cast to the Exception type
        /// used here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception GetBaseException() { return (Exception)_DirectoryException.GetBaseException(); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() { return _DirectoryException.ToString(); }
        /// <summary>
        /// Both arguments are cast to their System serialization types, then the inner exception
        /// fills info.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _DirectoryException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner exception compares it.
        /// GetHashCode forwards to the same inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) { return _DirectoryException.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) { return _DirectoryException.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() { return _DirectoryException.GetHashCode(); }
        /// <summary>
        /// The As methods pass this same inner exception to ClrUtils.Wrap under a base type or
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Exception AsException() { return ClrUtils.Wrap<Exception>(_DirectoryException); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DirectoryException); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DirectoryException); }
        /// <summary>
        /// Hides object.GetType to report the inner exception's type, while GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public new Type GetType() { return (Type)_DirectoryException.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap() { return _DirectoryException; }
        /// <summary>
        /// AsPointer and AsClrObject both hand the inner exception, not this wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DirectoryException); }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DirectoryException); }
   }
}
