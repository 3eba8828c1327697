/*
 * Wraps a System.DirectoryServices.Protocols.BerConversionException behind the VallaRel IClrObject
 * surface, keeping one inner instance that every member reads or writes. A wrapper either builds a
 * new inner exception in a constructor or adopts an existing one through a constructor or an
 * implicit conversion. Properties and methods forward to that inner object and convert arguments
 * and results between VallaRel types and their System counterparts, using casts or ClrUtils
 * helpers. The DispId numbers fix the dispatch identity of each member for late-bound callers.
 */
using System;
using System.Diagnostics;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class BerConversionException : IClrObject
    {
        /// <summary>
        /// The single inner exception, assigned only in constructors. Wrappers built around the
        /// same System object therefore share its state, such as HelpLink and Source.
        /// </summary>
        private System.DirectoryServices.Protocols.BerConversionException _BerConversionException;

        /// <summary>
        /// Adopts an existing exception as is, with no copy and no null check. The implicit
        /// operators below filter out null before they call here.
        /// </summary>
        public BerConversionException(System.DirectoryServices.Protocols.BerConversionException berConversionException)
        {
            _BerConversionException = berConversionException;
        }
        public BerConversionException()
        {
            _BerConversionException = new System.DirectoryServices.Protocols.BerConversionException();
        }
        public BerConversionException(string message)
        {
            _BerConversionException = new System.DirectoryServices.Protocols.BerConversionException(message);
        }
        /// <summary>
        /// The cause is converted to System.Exception by its cast before the System constructor
        /// receives it.
        /// </summary>
        public BerConversionException(string message, Exception inner)
        {
            _BerConversionException = new System.DirectoryServices.Protocols.BerConversionException(message, (System.Exception)inner);
        }
        /// <summary>
        /// Narrows a DirectoryException wrapper to this type. ClrUtils.UnWrap is asked for the
        /// System BerConversionException behind it, and the result goes to the adopting constructor
        /// above.
        /// </summary>
        public BerConversionException(DirectoryException directoryexception) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.BerConversionException>(directoryexception))
        {
        }

        /// <summary>
        /// Each of the four conversions here maps null to null, so a null on either side never
        /// produces a wrapper.
        /// </summary>
        public static implicit operator BerConversionException(System.DirectoryServices.Protocols.BerConversionException berConversionException)
        {
            if (berConversionException != null)
                return new BerConversionException(berConversionException);
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.BerConversionException(BerConversionException berConversionException)
        {
            if (berConversionException != null)
                return berConversionException._BerConversionException;
            return null;
        }
        /// <summary>
        /// After ClrUtils.UnwrapObject, the explicit reference cast throws InvalidCastException
        /// when the object behind rObject is some other type, for example a System
        /// DirectoryException that is not a BerConversionException.
        /// </summary>
        public static implicit operator BerConversionException(ClrObject rObject)
        {
            if (rObject != null)
                return new BerConversionException((System.DirectoryServices.Protocols.BerConversionException)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Takes the same ClrUtils.AsClrObject path as the AsClrObject method below, applied to the
        /// inner exception.
        /// </summary>
        public static implicit operator ClrObject(BerConversionException berConversionException)
        {
            if (berConversionException != null)
                return ClrUtils.AsClrObject(berConversionException._BerConversionException);
            return null;
        }

        /// <summary>
        /// DispId values run from 0 in declaration order. Late-bound callers reach members by these
        /// numbers, so renumbering one changes which member an existing call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message
        {
            get
            {
                return _BerConversionException.Message;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The dictionary is passed through ClrUtils.Wrap rather than cast like
                // InnerException and TargetSite.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_BerConversionException.Data);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Exception InnerException
        {
            get
            {
                // The cast relies on a conversion from System.Exception to the Exception type used
                // in this file, applied to whatever cause the inner exception holds.
                return (Exception)_BerConversionException.InnerException;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_BerConversionException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace
        {
            get
            {
                return _BerConversionException.StackTrace;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink
        {
            get
            {
                // HelpLink and Source are the only writable properties here. Writes land on the
                // inner exception and are seen by every wrapper that shares it.
                return _BerConversionException.HelpLink;
            }
            set
            {
                _BerConversionException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source
        {
            get
            {
                return _BerConversionException.Source;
            }
            set
            {
                _BerConversionException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult
        {
            get
            {
                // Read-only here; the value is read from the inner exception on each access.
                return _BerConversionException.HResult;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception GetBaseException() { return (Exception)_BerConversionException.GetBaseException(); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() { return _BerConversionException.ToString(); }
        /// <summary>
        /// Both arguments are cast to their System serialization types before the inner exception
        /// fills info.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _BerConversionException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the inner exception compares
        /// itself with the result. GetHashCode below forwards to the same inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) { return _BerConversionException.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) { return _BerConversionException.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() { return _BerConversionException.GetHashCode(); }
        /// <summary>
        /// Returns the same inner exception wrapped as its base DirectoryException, the reverse of
        /// the constructor that takes a DirectoryException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public DirectoryException AsDirectoryException() { return ClrUtils.Wrap<DirectoryException>(_BerConversionException); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_BerConversionException); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_BerConversionException); }
        /// <summary>
        /// Hides object.GetType to report the inner exception's runtime type. GetWrappedType calls
        /// base.GetType and so reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public new Type GetType() { return (Type)_BerConversionException.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Hands out the inner exception itself, so changes made through it show through this
        /// wrapper too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap() { return _BerConversionException; }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BerConversionException); }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BerConversionException); }
   }
}
