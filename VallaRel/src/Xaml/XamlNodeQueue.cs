/*
 * Wraps a System.Xaml.XamlNodeQueue, a first-in, first-out buffer whose nodes go in through Writer
 * and come out once through Reader, so that it can be handled as an IClrObject. Every member
 * forwards to the single stored queue. The implicit operators convert between this wrapper, the
 * library type and ClrObject, turning null into null.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.Xaml;
namespace VallaRel.Xaml {
    public class XamlNodeQueue : IClrObject {
        #region Constants and Fields
        /// <summary>
        /// The wrapped queue; it is set only by the constructors, and a null stored here makes
        /// forwarding members throw NullReferenceException.
        /// </summary>
        private System.Xaml.XamlNodeQueue _XamlNodeQueue;
        #endregion

        #region Constructors and Destructors
        public XamlNodeQueue(System.Xaml.XamlNodeQueue xamlNodeQueue) {
            _XamlNodeQueue = xamlNodeQueue;
        }

        public XamlNodeQueue(XamlSchemaContext schemaContext) {
            // Creates a new, empty library queue for the given schema context.
            _XamlNodeQueue = new System.Xaml.XamlNodeQueue(schemaContext);
        }
        #endregion

        #region Operators
        public static implicit operator XamlNodeQueue(System.Xaml.XamlNodeQueue xamlNodeQueue) {
            return xamlNodeQueue != null ? new XamlNodeQueue(xamlNodeQueue) : null;
        }

        public static implicit operator System.Xaml.XamlNodeQueue(XamlNodeQueue xamlNodeQueue) {
            return xamlNodeQueue != null ? xamlNodeQueue._XamlNodeQueue : null;
        }

        public static implicit operator XamlNodeQueue(ClrObject rObject) {
            // A null ClrObject gives null. An unwrapped object of any other type makes the cast
            // throw InvalidCastException.
            return rObject != (ClrObject)null ? new XamlNodeQueue((System.Xaml.XamlNodeQueue)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XamlNodeQueue xamlNodeQueue) {
            return xamlNodeQueue != null ? ClrUtils.AsClrObject(xamlNodeQueue._XamlNodeQueue) : null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public XamlReader Reader {
            get { return _XamlNodeQueue.Reader; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public XamlWriter Writer {
            // Writer and Reader share one queue. Writing appends nodes at the back, and reading
            // removes them from the front, which lowers Count and can turn IsEmpty true.
            get { return _XamlNodeQueue.Writer; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsEmpty {
            get { return _XamlNodeQueue.IsEmpty; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Count {
            get { return _XamlNodeQueue.Count; }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            return _XamlNodeQueue.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            // Unwraps the argument first, so the queue's Equals compares against the underlying
            // object, matching GetHashCode, which also delegates.
            return _XamlNodeQueue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            return _XamlNodeQueue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            return _XamlNodeQueue.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() {
            return _XamlNodeQueue.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() {
            // Returns this wrapper's own class, while GetType above reports the library queue's
            // type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            return _XamlNodeQueue;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XamlNodeQueue);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XamlNodeQueue);
        }
        #endregion
    }
}
