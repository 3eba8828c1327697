/*
 * Wraps a System.Resources.MissingManifestResourceException for the VallaRel interop layer. One
 * private field holds the library exception, and every property and method forwards to it.
 * Implicit operators convert between this wrapper, the library type and ClrObject, and each maps
 * null to null, so callers can pass whichever form they hold. The As* and IClrObject members
 * expose the same held instance through other views. DispId attributes give each public member a
 * fixed dispatch id for late-bound callers.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Resources
{
    using MS = System.Resources;

    public class MissingManifestResourceException : IClrObject
    {
        #region Constructors

        /// <summary>
        /// The single wrapped exception. Every member reads it or forwards to it, so it must be
        /// non-null before any member is used. Nothing reassigns it after construction.
        /// </summary>
        private MS.MissingManifestResourceException _MissingManifestResourceException;

        public MissingManifestResourceException(MS.MissingManifestResourceException missingManifestResourceException)
        {
            // Stores the given reference as is, with no null check, so this wrapper and any other
            // holder of that exception see the same HelpLink and Source changes.
            _MissingManifestResourceException = missingManifestResourceException;
        }

        public MissingManifestResourceException()
        {
            _MissingManifestResourceException = new MS.MissingManifestResourceException();
        }
        
        public MissingManifestResourceException(string message)
        {
            _MissingManifestResourceException = new MS.MissingManifestResourceException(message);
        }

        public MissingManifestResourceException(string message, Exception inner)
        {
            _MissingManifestResourceException = new MS.MissingManifestResourceException(message, inner);
        }

        /// <summary>
        /// Narrows a SystemException wrapper to this type by passing whatever ClrUtils.UnWrap
        /// returns for the library type to the storing constructor above.
        /// </summary>
        public MissingManifestResourceException(SystemException systemexception) : this(ClrUtils.UnWrap<MS.MissingManifestResourceException>(systemexception))
        {
        }

        #endregion Constructors


        #region Wrapper/UnWrapper

        public static implicit operator MissingManifestResourceException(MS.MissingManifestResourceException missingManifestResourceException)
        {
            // Each conversion builds a fresh wrapper, so two conversions of one exception give two
            // distinct wrapper objects; comparing wrappers by reference says nothing about the
            // held exception.
            return (null == missingManifestResourceException) ? null : new MissingManifestResourceException(missingManifestResourceException);
        }

        public static implicit operator MS.MissingManifestResourceException(MissingManifestResourceException missingManifestResourceException)
        {
            return (null == missingManifestResourceException) ? null : missingManifestResourceException._MissingManifestResourceException;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind the ClrObject is
        /// some other type; a null from ClrUtils.UnwrapObject passes the cast and is stored as the
        /// field.
        /// </summary>
        public static implicit operator MissingManifestResourceException(ClrObject rObject) { return rObject == null ? null : new MissingManifestResourceException((MS.MissingManifestResourceException)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MissingManifestResourceException missingManifestResourceException) { return missingManifestResourceException == null ? null : ClrUtils.AsClrObject(missingManifestResourceException._MissingManifestResourceException); }

        #endregion Wrapper/UnWrapper


        #region Properties

        [DispId(0)]
        public string Message
        {
            get { return _MissingManifestResourceException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get { return ClrUtils.Wrap<IDictionary>(_MissingManifestResourceException.Data); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get { return _MissingManifestResourceException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_MissingManifestResourceException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            get { return _MissingManifestResourceException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink
        {
            get { return _MissingManifestResourceException.HelpLink; }
            // HelpLink and Source are the only properties with setters; writes go straight into
            // the held exception.
            set { _MissingManifestResourceException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source
        {
            get { return _MissingManifestResourceException.Source; }
            set { _MissingManifestResourceException.Source = value; }
        }

        [DispId(7)]
        public int HResult
        {
            get { return _MissingManifestResourceException.HResult; }
        }

        #endregion Properties


        #region Methods

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _MissingManifestResourceException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _MissingManifestResourceException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _MissingManifestResourceException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, and
            // GetHashCode forwards as well, so equality and hashing both follow the held
            // exception.
            return _MissingManifestResourceException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _MissingManifestResourceException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return _MissingManifestResourceException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // Each As* method passes the held exception itself to ClrUtils.Wrap, giving another
            // view of the same object.
            return ClrUtils.Wrap<SystemException>(_MissingManifestResourceException);
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_MissingManifestResourceException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MissingManifestResourceException);
        }

        #endregion Methods


        #region IClrObject Members

        [DispId(17)]
        public new Type GetType() { return _MissingManifestResourceException.GetType(); }

        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper class, the opposite of the
        /// GetType above.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return _MissingManifestResourceException; }

        [DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MissingManifestResourceException); }

        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MissingManifestResourceException); }

        #endregion IClrObject Members
    }
}
