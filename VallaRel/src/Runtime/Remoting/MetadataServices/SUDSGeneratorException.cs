/*
 * Wraps a framework SUDSGeneratorException so library callers can read its message, stack trace
 * and other exception data, and set its help link and source. It is built from either the
 * framework exception or an Exception that ClrUtils.UnWrap turns into one, and the single field
 * then backs every member. Four implicit operators convert to and from the framework exception and
 * ClrObject, each mapping null to null. Equality and hashing forward to the wrapped exception.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.MetadataServices
{
    public class SUDSGeneratorException
        : IClrObject
    {
        /// <summary>
        /// This field holds the only state. The constructors store it without a null check, so a
        /// null here makes every member throw NullReferenceException.
        /// </summary>
        private System.Runtime.Remoting.MetadataServices.SUDSGeneratorException _SUDSGeneratorException;
        public SUDSGeneratorException(System.Runtime.Remoting.MetadataServices.SUDSGeneratorException sUDSGeneratorException)
        {
            _SUDSGeneratorException = sUDSGeneratorException;
        }
        /// <summary>
        /// The result of UnWrap is cast to the framework exception, so an Exception holding any
        /// other exception type throws InvalidCastException before the first constructor runs.
        /// </summary>
        public SUDSGeneratorException(Exception exception) : this((System.Runtime.Remoting.MetadataServices.SUDSGeneratorException)(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.MetadataServices.SUDSGeneratorException>(exception))) { }
        public static implicit operator SUDSGeneratorException(System.Runtime.Remoting.MetadataServices.SUDSGeneratorException sUDSGeneratorException)
        {
            return sUDSGeneratorException != null ? new SUDSGeneratorException(sUDSGeneratorException) : null;
        }
        public static implicit operator System.Runtime.Remoting.MetadataServices.SUDSGeneratorException(SUDSGeneratorException sUDSGeneratorException)
        {
            // Returns the stored instance itself, so the receiver can throw or inspect the
            // framework exception directly.
            return sUDSGeneratorException != null ? sUDSGeneratorException._SUDSGeneratorException : null;
        }
        public static implicit operator SUDSGeneratorException(ClrObject rObject)
        {
            return rObject == null ? null : new SUDSGeneratorException((System.Runtime.Remoting.MetadataServices.SUDSGeneratorException)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(SUDSGeneratorException sUDSGeneratorException)
        {
            return sUDSGeneratorException == null ? null : ClrUtils.AsClrObject(sUDSGeneratorException._SUDSGeneratorException);
        }

        #region SUDSGeneratorException Members
        #endregion
        #region Exception Members
        [DispId(0)]
        public new string Message
        {
            get { return _SUDSGeneratorException.Message; }
        }
        [DispId(1)]
        public new VallaRel.Collections.IDictionary Data
        {
            // Each read hands the exception's Data dictionary to ClrUtils.Wrap to get the
            // library's IDictionary type.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SUDSGeneratorException.Data); }
        }
        [DispId(2)]
        public new Exception InnerException
        {
            // InnerException and TargetSite rely on explicit conversions from the framework types
            // to this library's Exception and MethodBase.
            get { return (Exception)_SUDSGeneratorException.InnerException; }
        }
        [DispId(3)]
        public new VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_SUDSGeneratorException.TargetSite; }
        }
        [DispId(4)]
        public new string StackTrace
        {
            get { return _SUDSGeneratorException.StackTrace; }
        }
        [DispId(5)]
        public new string HelpLink
        {
            get { return _SUDSGeneratorException.HelpLink; }
            // The setters write straight to the wrapped exception, so the new value is also seen
            // by any code holding the framework object.
            set { _SUDSGeneratorException.HelpLink = value; }
        }
        [DispId(6)]
        public new string Source
        {
            get { return _SUDSGeneratorException.Source; }
            set { _SUDSGeneratorException.Source = value; }
        }
        [DispId(7)]
        public new int HResult
        {
            get { return _SUDSGeneratorException.HResult; }
        }
        [DispId(8)]
        public new Exception GetBaseException()
        {
            return (Exception)_SUDSGeneratorException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _SUDSGeneratorException.ToString();
        }
        [DispId(10)]
        public new void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted by explicit casts to the framework serialization types
            // before the wrapped exception receives them.
            _SUDSGeneratorException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with another wrapper compares the two
            // wrapped exceptions under the exception's own Equals.
            return _SUDSGeneratorException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // Overload resolution picks this when the argument's static type is ClrObject. The
            // body matches the object overload.
            return _SUDSGeneratorException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps it consistent with Equals, which also works on the wrapped
            // exception.
            return _SUDSGeneratorException.GetHashCode();
        }
        [DispId(14)]
        public new Exception AsException()
        {
            // AsException, AsISerializable and AsIException each wrap this same exception under a
            // different library type, for callers that expect that type.
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_SUDSGeneratorException);
        }
        [DispId(15)]
        public new VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SUDSGeneratorException);
        }
        [DispId(16)]
        public new VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SUDSGeneratorException);
        }
        #endregion
        #region IClrObject Members
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_SUDSGeneratorException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class, whereas GetType reports the wrapped exception's runtime
            // type.
            return (Type)base.GetType();
        }
        [DispId(19)]
        public new object Unwrap()
        {
            return _SUDSGeneratorException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SUDSGeneratorException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SUDSGeneratorException);
        }
        #endregion
    }
}
