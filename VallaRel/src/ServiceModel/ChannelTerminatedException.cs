/*
 * Wraps a WCF System.ServiceModel.ChannelTerminatedException in a class that exposes its members
 * to COM callers through fixed dispatch ids. Every member forwards to the single private inner
 * exception and converts arguments and results between the VallaRel wrapper types and their System
 * counterparts. Implicit operators convert between the wrapper, the raw exception and ClrObject in
 * both directions, and each maps null to null, so callers can pass any of these forms where
 * another is expected. The constructors either adopt an existing exception or create a new one
 * from an optional message and inner exception.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// COM Wrapper for .NET type named ChannelTerminatedException.
    /// </summary>
    public class ChannelTerminatedException : IClrObject
    {
        /// <summary>
        /// The wrapped exception, which every member reads or writes through. Only the constructors
        /// assign it. The adopting constructor accepts null, and in that case any member call here
        /// throws NullReferenceException.
        /// </summary>
        private global::System.ServiceModel.ChannelTerminatedException _ChannelTerminatedException;

        public static implicit operator ChannelTerminatedException(global::System.ServiceModel.ChannelTerminatedException channelTerminatedException)
        {
            // A null exception yields a null wrapper, not a wrapper around null. The cast to
            // object makes this a plain reference test, so no user-defined equality operator can
            // take part.
            return ((object)channelTerminatedException != null) ?
                new ChannelTerminatedException(channelTerminatedException) : null;
        }

        public static implicit operator global::System.ServiceModel.ChannelTerminatedException(ChannelTerminatedException channelTerminatedException)
        {
            return (channelTerminatedException != null) ?
                channelTerminatedException._ChannelTerminatedException : null;
        }

        public static implicit operator ChannelTerminatedException(ClrObject rObject)
        {
            // The ClrObject is unwrapped and cast to the WCF exception type. If it holds an object
            // of another type, the cast throws InvalidCastException. If the unwrapped value is
            // null, the result is a wrapper around null.
            return (rObject != null) ?
                new ChannelTerminatedException((global::System.ServiceModel.ChannelTerminatedException)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ChannelTerminatedException channelTerminatedException)
        {
            return (channelTerminatedException != null) ?
                VallaRel.Common.ClrUtils.AsClrObject(channelTerminatedException._ChannelTerminatedException) : null;
        }

        /// <summary>
        /// Stores the given reference as it is, so changes made later through HelpLink or Source
        /// show on that same exception object.
        /// </summary>
        public ChannelTerminatedException(global::System.ServiceModel.ChannelTerminatedException channelTerminatedException)
        {
            _ChannelTerminatedException = channelTerminatedException;
        }

        public ChannelTerminatedException()
        {
            _ChannelTerminatedException = new global::System.ServiceModel.ChannelTerminatedException();
        }

        public ChannelTerminatedException(string message)
        {
            _ChannelTerminatedException = new global::System.ServiceModel.ChannelTerminatedException(message);
        }

        public ChannelTerminatedException(string message, Exception innerException)
        {
            // The inner exception argument is cast to System.Exception before it goes to the WCF
            // constructor, which exposes it as InnerException.
            _ChannelTerminatedException = new global::System.ServiceModel.ChannelTerminatedException(message, (global::System.Exception)innerException);
        }

        /// <summary>
        /// Extracts the WCF ChannelTerminatedException from a wrapped CommunicationException
        /// through ClrUtils.UnWrap. It then chains to the adopting constructor instead of creating
        /// a new exception.
        /// </summary>
        public ChannelTerminatedException(CommunicationException communicationexception)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.ChannelTerminatedException>(communicationexception))
        {
        }
        #region New Members

        /// <summary>
        /// COM late-bound callers reach these members by dispatch ids 0 to 21. Renumbering or
        /// reordering them changes which member an existing caller invokes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message
        {
            get { return _ChannelTerminatedException.Message; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ChannelTerminatedException.Data); }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Exception InnerException
        {
            get { return _ChannelTerminatedException.InnerException; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public new VallaRel.Reflection.MethodBase TargetSite
        {
            get { return _ChannelTerminatedException.TargetSite; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace
        {
            get { return _ChannelTerminatedException.StackTrace; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink
        {
            get { return _ChannelTerminatedException.HelpLink; }
            // HelpLink and Source are the only writable properties in this wrapper, and their
            // setters write straight into the wrapped exception.
            set { _ChannelTerminatedException.HelpLink = value; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source
        {
            get { return _ChannelTerminatedException.Source; }
            set { _ChannelTerminatedException.Source = value; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public new int HResult
        {
            get { return _ChannelTerminatedException.HResult; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Exception GetBaseException()
        {
            return _ChannelTerminatedException.GetBaseException();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return _ChannelTerminatedException.ToString();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public new void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both wrapper arguments are converted to their System serialization types by explicit
            // casts, because the wrapped exception only accepts those types.
            _ChannelTerminatedException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the wrapped exception
            // is compared with the underlying object rather than with a wrapper instance.
            return _ChannelTerminatedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            return _ChannelTerminatedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped exception, so hash codes stay consistent with Equals, which
            // also compares against the wrapped exception.
            return _ChannelTerminatedException.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public new CommunicationException AsCommunicationException()
        {
            // The upcast cannot fail because WCF's ChannelTerminatedException derives from
            // CommunicationException. The same object is then wrapped again under the
            // CommunicationException wrapper type.
            return ClrUtils.Wrap<CommunicationException>((global::System.ServiceModel.CommunicationException)_ChannelTerminatedException);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        new public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((global::System.Runtime.Serialization.ISerializable)_ChannelTerminatedException);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public new VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>((global::System.Runtime.InteropServices._Exception)_ChannelTerminatedException);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public new Type GetType()
        {
            // Returns the runtime type of the wrapped exception. GetWrappedType below instead
            // returns the type of this wrapper class itself, through base.GetType.
            return _ChannelTerminatedException.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        {
            // Hands back the inner exception itself, so .NET code can bypass the wrapper.
            return _ChannelTerminatedException;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ChannelTerminatedException);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ChannelTerminatedException);
        }
        #endregion
    }
}
