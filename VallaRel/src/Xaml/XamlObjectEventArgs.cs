/*
 * Wraps a System.Xaml.XamlObjectEventArgs, event data carrying one object Instance, so that it can
 * be handled as an IClrObject. The constructors take one of three routes: wrap an existing library
 * instance, build a new one around an object (unwrapping a ClrObject first), or recover one from
 * an EventArgs value through ClrUtils.UnWrap. AsEventArgs is the counterpart of that last route,
 * and the implicit operators convert to and from the library type and ClrObject, mapping null to
 * null.
 */
using System;
using VallaRel.Common;
using System.Xaml;
namespace VallaRel.Xaml {
    public class XamlObjectEventArgs : IClrObject {
        #region Constants and Fields
        /// <summary>
        /// The wrapped event data; set once by a constructor and read by every member.
        /// </summary>
        private System.Xaml.XamlObjectEventArgs _XamlObjectEventArgs;
        #endregion

        #region Constructors and Destructors
        public XamlObjectEventArgs(System.Xaml.XamlObjectEventArgs xamlObjectEventArgs) {
            _XamlObjectEventArgs = xamlObjectEventArgs;
        }

        public XamlObjectEventArgs(object instance) {
            _XamlObjectEventArgs = new System.Xaml.XamlObjectEventArgs(instance);
        }

        /// <summary>
        /// A ClrObject argument binds to this more specific overload, so its underlying object, not
        /// the ClrObject itself, becomes Instance.
        /// </summary>
        public XamlObjectEventArgs(ClrObject instance) {
            _XamlObjectEventArgs = new System.Xaml.XamlObjectEventArgs(ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Chains to the wrapping constructor after ClrUtils.UnWrap extracts the library event args
        /// from the EventArgs value.
        /// </summary>
        public XamlObjectEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Xaml.XamlObjectEventArgs>(eventargs)) {
        }
        #endregion

        #region Operators
        public static implicit operator XamlObjectEventArgs(System.Xaml.XamlObjectEventArgs xamlObjectEventArgs) {
            return xamlObjectEventArgs != null ? new XamlObjectEventArgs(xamlObjectEventArgs) : null;
        }

        public static implicit operator System.Xaml.XamlObjectEventArgs(XamlObjectEventArgs xamlObjectEventArgs) {
            return xamlObjectEventArgs != null ? xamlObjectEventArgs._XamlObjectEventArgs : null;
        }

        public static implicit operator XamlObjectEventArgs(ClrObject rObject) {
            // The cast throws InvalidCastException if the unwrapped object is not a
            // System.Xaml.XamlObjectEventArgs.
            return rObject != (ClrObject)null ? new XamlObjectEventArgs((System.Xaml.XamlObjectEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XamlObjectEventArgs xamlObjectEventArgs) {
            return xamlObjectEventArgs != null ? ClrUtils.AsClrObject(xamlObjectEventArgs._XamlObjectEventArgs) : null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public object Instance {
            // Returns the instance as the library holds it; Instance_ below returns the same
            // object passed through ClrUtils.AsClrObject.
            get { return _XamlObjectEventArgs.Instance; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Instance_ {
            get { return ClrUtils.AsClrObject(_XamlObjectEventArgs.Instance); }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() {
            return _XamlObjectEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            // Unwraps the argument before comparing, so the library object's Equals sees the
            // underlying value, consistent with the delegating GetHashCode.
            return _XamlObjectEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) {
            return _XamlObjectEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return _XamlObjectEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() {
            // Passes the library args to ClrUtils.Wrap typed as EventArgs, the form the EventArgs
            // constructor above accepts.
            return ClrUtils.Wrap<EventArgs>(_XamlObjectEventArgs);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() {
            return _XamlObjectEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            // Returns this wrapper's own class; GetType above returns the library args' type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return _XamlObjectEventArgs;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XamlObjectEventArgs);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XamlObjectEventArgs);
        }
        #endregion
    }
}
