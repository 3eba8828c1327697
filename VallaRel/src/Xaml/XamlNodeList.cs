/*
 * Wraps a System.Xaml.XamlNodeList, a buffer of XAML nodes that are written through Writer and
 * played back through GetReader, so that it can be handled as an IClrObject. The single field
 * holds the library list, and every member forwards to it. Implicit conversions to and from the
 * library type and ClrObject let the wrapper stand in wherever either is expected, mapping null to
 * null.
 */
using System;
using VallaRel.Common;
using System.Xaml;
namespace VallaRel.Xaml {
    public class XamlNodeList : IClrObject {
        #region Constants and Fields
        /// <summary>
        /// Set only by a constructor and never replaced, so every forwarding member acts on the
        /// same list.
        /// </summary>
        private System.Xaml.XamlNodeList _XamlNodeList;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Stores the argument without a check; given null, members that call into the list throw
        /// NullReferenceException.
        /// </summary>
        public XamlNodeList(System.Xaml.XamlNodeList xamlNodeList) {
            _XamlNodeList = xamlNodeList;
        }

        public XamlNodeList(XamlSchemaContext schemaContext) {
            _XamlNodeList = new System.Xaml.XamlNodeList(schemaContext);
        }

        public XamlNodeList(XamlSchemaContext schemaContext, int size) {
            // size is passed on as the library list's initial capacity.
            _XamlNodeList = new System.Xaml.XamlNodeList(schemaContext, size);
        }
        #endregion

        #region Operators
        public static implicit operator XamlNodeList(System.Xaml.XamlNodeList xamlNodeList) {
            return xamlNodeList != null ? new XamlNodeList(xamlNodeList) : null;
        }

        public static implicit operator System.Xaml.XamlNodeList(XamlNodeList xamlNodeList) {
            return xamlNodeList != null ? xamlNodeList._XamlNodeList : null;
        }

        public static implicit operator XamlNodeList(ClrObject rObject) {
            // The cast throws InvalidCastException if the unwrapped object is not a
            // System.Xaml.XamlNodeList.
            return rObject != (ClrObject)null ? new XamlNodeList((System.Xaml.XamlNodeList)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XamlNodeList xamlNodeList) {
            return xamlNodeList != null ? ClrUtils.AsClrObject(xamlNodeList._XamlNodeList) : null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public XamlWriter Writer {
            // The declared type is the VallaRel XamlWriter, so the library writer goes through
            // that class's implicit operator. The operator yields null for null and otherwise
            // builds a new wrapper on every read.
            get { return _XamlNodeList.Writer; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count {
            get { return _XamlNodeList.Count; }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(2)]
        public XamlReader GetReader() {
            return _XamlNodeList.GetReader();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Clear() {
            _XamlNodeList.Clear();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            return _XamlNodeList.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so the library list's Equals sees the underlying
            // object. GetHashCode below also delegates to the list, which keeps the two
            // consistent.
            return _XamlNodeList.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            return _XamlNodeList.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            return _XamlNodeList.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() {
            // Returns the library list's type, while GetWrappedType below returns this wrapper's
            // own class.
            return _XamlNodeList.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            return _XamlNodeList;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XamlNodeList);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XamlNodeList);
        }
        #endregion
    }
}
