/*
 * Wraps a System.Reflection.TargetParameterCountException so its members can be reached through
 * DispId-numbered properties and methods, most of which forward straight to the held framework
 * instance. Constructors either adopt an existing framework exception or create a new one from the
 * usual message and inner-exception arguments. Implicit operators convert among the wrapper, the
 * framework exception and ClrObject, mapping null to null in each direction. The single field is
 * the only state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IClrObject = VallaRel.IClrObject;
using _TargetParameterCountException = System.Reflection.TargetParameterCountException;

namespace VallaRel.Reflection
{
    /// <summary>
    /// The exception that is thrown by System.Reflection.MethodBase.Invoke(System.Object,System.Object[])
    /// and System.Reflection.MethodBase.Invoke(System.Object,System.Reflection.BindingFlags,System.Reflection.Binder,System.Object[],System.Globalization.CultureInfo)
    /// when the caller supplies a parameter array that has the wrong number of elements.
    /// </summary>
    public class TargetParameterCountException : IClrObject
    {
        /// <summary>
        /// Set by every constructor and read without a null check, so a wrapper built around null
        /// throws NullReferenceException as soon as a forwarding member is used.
        /// </summary>
        private _TargetParameterCountException _TargetParameterCountException;
        public TargetParameterCountException(_TargetParameterCountException targetParameterCountException) { _TargetParameterCountException = targetParameterCountException; }
        public TargetParameterCountException() { _TargetParameterCountException = new _TargetParameterCountException(); }
        public TargetParameterCountException(String message) { _TargetParameterCountException = new _TargetParameterCountException(message); }
        public TargetParameterCountException(String message,Exception inner) { _TargetParameterCountException = new _TargetParameterCountException(message,(System.Exception)inner); }
        /// <summary>
        /// Converts the ApplicationException wrapper back to the framework exception through
        /// ClrUtils.UnWrap, then chains to the adopting constructor above.
        /// </summary>
        public TargetParameterCountException(ApplicationException applicationexception) : this(ClrUtils.UnWrap<_TargetParameterCountException>(applicationexception)) { }
        /// <summary>
        /// A null framework exception becomes a null wrapper, not a wrapper holding null.
        /// </summary>
        public static implicit operator TargetParameterCountException(_TargetParameterCountException targetParameterCountException) { return targetParameterCountException != null ? new TargetParameterCountException(targetParameterCountException) : null; }
        /// <summary>
        /// Hands back the held instance itself, so the caller and the wrapper share one exception
        /// object.
        /// </summary>
        public static implicit operator _TargetParameterCountException(TargetParameterCountException targetParameterCountException) { return targetParameterCountException != null ? targetParameterCountException._TargetParameterCountException : null; }
        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject holding some other
        /// type fails with InvalidCastException.
        /// </summary>
        public static implicit operator TargetParameterCountException(ClrObject rObject) { return rObject != null ? new TargetParameterCountException((_TargetParameterCountException)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(TargetParameterCountException targetParameterCountException) { return targetParameterCountException != null ? ClrUtils.AsClrObject(targetParameterCountException._TargetParameterCountException) : null; }
        /// <summary>
        /// DispIds run from 0x00 to 0x15 without gaps, one per public member, in declaration order.
        /// </summary>
        [DispId(0x00000000)]
        public String Message { get { return _TargetParameterCountException.Message; } }
        [DispId(0x00000001)]
        public VallaRel.Collections.IDictionary Data { get { return _TargetParameterCountException.Data.Wrap<VallaRel.Collections.IDictionary>(); } }
        [DispId(0x00000002)]
        public Exception InnerException { get { return _TargetParameterCountException.InnerException; } }
        [DispId(0x00000003)]
        public MethodBase TargetSite { get { return _TargetParameterCountException.TargetSite; } }
        [DispId(0x00000004)]
        public String StackTrace { get { return _TargetParameterCountException.StackTrace; } }
        [DispId(0x00000005)]
        public String HelpLink { get { return _TargetParameterCountException.HelpLink; } set { _TargetParameterCountException.HelpLink = value; } }
        [DispId(0x00000006)]
        public String Source { get { return _TargetParameterCountException.Source; } set { _TargetParameterCountException.Source = value; } }
        [DispId(0x00000007)]
        public int HResult { get { return _TargetParameterCountException.HResult; } }
        [DispId(0x00000008)]
        public Exception GetBaseException() { return _TargetParameterCountException.GetBaseException(); }
        [DispId(0x00000009)]
        public override String ToString() { return _TargetParameterCountException.ToString(); }
        /// <summary>
        /// Both arguments are cast from the wrapper serialization types to their framework
        /// counterparts before the call is forwarded.
        /// </summary>
        [DispId(0x0000000A)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context) { _TargetParameterCountException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info,(System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// The argument is unwrapped first, so the comparison is made against the underlying object
        /// rather than any wrapper that holds it.
        /// </summary>
        [DispId(0x0000000B)]
        public override bool Equals(Object obj) { return _TargetParameterCountException.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(0x0000000C)]
        public bool Equals(ClrObject obj) { return _TargetParameterCountException.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(0x0000000D)]
        public override int GetHashCode() { return _TargetParameterCountException.GetHashCode(); }
        [DispId(0x0000000E)]
        public ApplicationException AsApplicationException() { return _TargetParameterCountException.Wrap<ApplicationException>(); }
        [DispId(0x0000000F)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return _TargetParameterCountException.Wrap<VallaRel.Runtime.Serialization.ISerializable>(); }
        [DispId(0x00000010)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return _TargetParameterCountException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }
        /// <summary>
        /// Hides Object.GetType, so callers see the framework exception's type instead of the
        /// wrapper's.
        /// </summary>
        [DispId(0x00000011)]
        public new Type GetType() { return _TargetParameterCountException.GetType(); }
        /// <summary>
        /// Uses base.GetType to reach the wrapper's own runtime type, which the hiding method above
        /// no longer returns.
        /// </summary>
        [DispId(0x00000012)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the held instance itself, the same object that the conversion to the framework
        /// type yields.
        /// </summary>
        [DispId(0x00000013)]
        public Object Unwrap() { return _TargetParameterCountException; }
        /// <summary>
        /// Forwards to the AsPointer extension on the framework instance.
        /// </summary>
        [DispId(0x00000014)]
        public IntPtr AsPointer() { return _TargetParameterCountException.AsPointer(); }
        /// <summary>
        /// Forwards to the AsClrObject extension on the held instance, as the ClrObject conversion
        /// operator does for non-null wrappers.
        /// </summary>
        [DispId(0x00000015)]
        public ClrObject AsClrObject() { return _TargetParameterCountException.AsClrObject(); }
    }
}
