/*
 * Wraps a System.Exception in an IClrObject class whose members carry DispId numbers, so callers
 * can read its properties and call its methods by dispatch id. Every member forwards to the one
 * stored _Exception. Results that are themselves exceptions are rewrapped through this class's
 * implicit operators, and other CLR values go through ClrUtils. The four implicit operators let
 * this wrapper, the raw exception and ClrObject convert into one another, and each maps null to
 * null.
 */
namespace VallaRel {
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Reflection;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;




    public class Exception : IClrObject {
        /// <summary>
        /// The only state. Only a constructor assigns it, and every member reads it.
        /// </summary>
        private System.Exception _Exception;

        /// <summary>
        /// Keeps the given reference rather than a copy, so HelpLink or Source set through this
        /// wrapper also show on the original exception.
        /// </summary>
        public Exception(System.Exception exception) {
          _Exception = exception;
        }

        public Exception() {
          _Exception = new System.Exception();
        }

        public Exception(string message) {
          _Exception = new System.Exception(message);
        }

        /// <summary>
        /// innerException reaches the System.Exception constructor through the unwrapping implicit
        /// operator below, so a null wrapper becomes a null inner exception.
        /// </summary>
        public Exception(string message, Exception innerException) {
          _Exception = new System.Exception(message, innerException);
        }


        public static implicit operator Exception(System.Exception exception) {
          if (exception != null) return new Exception(exception);
          return null;
        }

        public static implicit operator System.Exception(Exception exception) {
          if (exception != null) return exception._Exception;
          return null;
        }


        public static implicit operator Exception(ClrObject rObject) {
          // The unwrapped object is cast to System.Exception, so a ClrObject holding any other
          // kind of value throws InvalidCastException here.
          if (rObject != null) return new Exception((System.Exception)(ClrUtils.UnwrapObject(rObject)));
          return null;
        }

        public static implicit operator ClrObject(Exception exception) {
          if (exception != null) return ClrUtils.AsClrObject(exception._Exception);
          return null;
        }


        // Properties

        [DispId(0)]
        public string Message {
          get { return _Exception.Message; }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data {
          get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_Exception.Data); }
        }

        [DispId(2)]
        public Exception InnerException {
          // The cast goes through the implicit operator above, so an exception with no inner
          // exception yields null rather than a wrapper around null.
          get { return (Exception)(_Exception.InnerException); }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
          get { return (VallaRel.Reflection.MethodBase)(_Exception.TargetSite); }
        }

        [DispId(4)]
        public string StackTrace {
          get { return _Exception.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink {
          get { return _Exception.HelpLink; }
          set { _Exception.HelpLink = value; }
        }

        [DispId(6)]
        public string Source {
          get { return _Exception.Source; }
          set { _Exception.Source = value; }
        }

        [DispId(7)]
        public int HResult {
          get { return _Exception.HResult; }
        }


        // Member Methods

        [DispId(8)]
        public Exception GetBaseException() {
          // Rewrapped the same way. With no inner exception, GetBaseException returns the
          // exception itself, so the result wraps the same object as this wrapper.
          return (Exception)(_Exception.GetBaseException());
        }

        [DispId(9)]
        public override string ToString() {
          return _Exception.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
          _Exception.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj) {
          // The argument passes through ClrUtils.UnwrapObject first, and the wrapped exception
          // does the comparing, so equality is not decided by this wrapper's own identity.
          return _Exception.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(12)]
        public bool Equals(ClrObject obj) {
          return _Exception.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(13)]
        public override int GetHashCode() {
          // Delegates to the wrapped exception so the hash agrees with the Equals overloads, which
          // also compare through _Exception.
          return _Exception.GetHashCode();
        }

        [DispId(14)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
          return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Exception);
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
          return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_Exception);
        }


        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped exception, converted to
        /// Type.
        /// </summary>
        [DispId(16)]
        public Type GetType() {
          return (Type)(_Exception.GetType());
        }

        [DispId(17)]
        public Type GetWrappedType() {
          // base.GetType is object.GetType on this instance, so this gives the wrapper's own class
          // rather than the exception's.
          return (Type)(base.GetType());
        }

        [DispId(18)]
        public object Unwrap() {
          return _Exception;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer() {
          return ClrUtils.AsPointer(_Exception);
        }

        [DispId(20)]
        public ClrObject AsClrObject() {
          return ClrUtils.AsClrObject(_Exception);
        }
    }
}
