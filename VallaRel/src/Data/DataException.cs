/*
 * Wraps a System.Data.DataException for dispatch-id callers and forwards every property and method
 * to the one wrapped exception. Constructors either adopt an existing exception or create a new
 * framework DataException from the same arguments. Implicit operators convert between the wrapper,
 * the framework type and ClrObject, and they turn null into null. Results that are themselves
 * framework objects, such as Data, TargetSite and the As methods, come back through ClrUtils.Wrap
 * or implicit conversions into VallaRel wrappers.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

// ReSharper disable once InconsistentNaming
// ReSharper disable once CheckNamespace
namespace VallaRel.Data
{
    public class DataException : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this instance, and it is never replaced. Values set through
        /// HelpLink and Source are therefore visible to any code holding the framework exception.
        /// </summary>
        private System.Data.DataException _DataException;

        public DataException(System.Data.DataException dataException)
        {
            this._DataException = dataException;
        }

        public DataException()
        {
            this._DataException = new System.Data.DataException();
        }

        public DataException(string s)
        {
            this._DataException = new System.Data.DataException(s);
        }

        public DataException(string s, Exception innerException)
        {
            this._DataException = new System.Data.DataException(s, innerException);
        }

        /// <summary>
        /// Recovers the framework DataException from a SystemException wrapper through
        /// ClrUtils.UnWrap, then chains to the adopting constructor, so no new exception is
        /// created.
        /// </summary>
        public DataException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataException>(systemexception)) { }

        public static implicit operator DataException(System.Data.DataException dataException)
        {
            return dataException != null ? new DataException(dataException) : null;
        }

        public static implicit operator System.Data.DataException(DataException dataException)
        {
            return dataException?._DataException;
        }

        public static implicit operator DataException(VallaRel.ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding a non-DataException
            // fails here with InvalidCastException.
            return rObject != null ? new DataException((System.Data.DataException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(DataException dataException)
        {
            return dataException != null ? VallaRel.Common.ClrUtils.AsClrObject(dataException._DataException) : null;
        }

        [DispId(0)]
        public string Message
        {
            get { return this._DataException.Message; }
        }
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The framework dictionary is wrapped as the VallaRel IDictionary, and entries added
            // through it land on the wrapped exception's Data.
            get { return VallaRel.Common.ClrUtils.Wrap<Collections.IDictionary>(this._DataException.Data); }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return this._DataException.InnerException; }
        }
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // The framework MethodBase is converted implicitly into the VallaRel.Reflection
            // wrapper. It is null for an exception that was never thrown.
            get { return this._DataException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace
        {
            get { return this._DataException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink
        {
            get { return this._DataException.HelpLink; }
            // Writes straight through to the wrapped exception, so the framework's ToString and
            // other holders of the exception see the new value.
            set { this._DataException.HelpLink = value; }
        }
        // ReSharper disable once InconsistentNaming
        [DispId(6)]
        public string Source
        {
            get { return this._DataException.Source; }
            set { this._DataException.Source = value; }
        }
        [DispId(7)]
        public int HResult
        {
            get { return this._DataException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException()
        {
            return this._DataException.GetBaseException();
        }
        [DispId(9)]
        // ReSharper disable once RedundantOverridenMember
        public override string ToString()
        {
            return this._DataException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            // Casts the VallaRel serialization wrappers to their System.Runtime.Serialization
            // counterparts before forwarding. The framework fills info with the exception's fields
            // and throws ArgumentNullException when info is null.
            this._DataException.GetObjectData((SerializationInfo)info, (StreamingContext)context);
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped through ClrUtils.UnwrapObject first, so a wrapper compares
            // equal to another wrapper around the same exception.
            return this._DataException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._DataException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        // ReSharper disable once RedundantOverridenMember
        public override int GetHashCode()
        {
            // Forwarded to the wrapped exception so that the hash agrees with the unwrapping
            // Equals overloads.
            return this._DataException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // The As methods differ only in the type argument passed to ClrUtils.Wrap. Each one
            // exposes the same exception under a base class or interface view.
            return VallaRel.Common.ClrUtils.Wrap<SystemException>(this._DataException);
        }
        [DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this._DataException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(this._DataException);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the wrapped exception's type. GetWrappedType
            // returns this wrapper's own type instead.
            return this._DataException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return this._DataException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataException);
        }

        [DispId(21)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataException);
        }
    }
}
