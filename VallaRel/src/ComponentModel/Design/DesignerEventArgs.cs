/*
 * Wraps a System.ComponentModel.Design.DesignerEventArgs for COM dispatch and IClrObject callers,
 * forwarding each member to one inner instance. It can be built around an existing framework
 * instance, around a library IDesignerHost wrapper whose inner host becomes the event's designer,
 * or from a library EventArgs wrapper that is unwrapped to the framework type. Implicit
 * conversions to and from the framework type and ClrObject map null to null. Designer and
 * AsEventArgs hand back the inner host and the args themselves inside library wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design {
    public class DesignerEventArgs : IClrObject {
        /// <summary>
        /// The wrapped framework args; only the constructors assign it, and every member reads it.
        /// </summary>
        private System.ComponentModel.Design.DesignerEventArgs _DesignerEventArgs;
        public DesignerEventArgs(System.ComponentModel.Design.DesignerEventArgs designerEventArgs) {
            _DesignerEventArgs = designerEventArgs;
        }
        /// <summary>
        /// The host wrapper is unwrapped so the framework event args hold the underlying
        /// IDesignerHost rather than the library wrapper.
        /// </summary>
        public DesignerEventArgs(IDesignerHost host) {
            _DesignerEventArgs = new System.ComponentModel.Design.DesignerEventArgs(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
        }
        /// <summary>
        /// Chains to the first constructor, which stores whatever ClrUtils.UnWrap returns as the
        /// inner args.
        /// </summary>
        public DesignerEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerEventArgs>(eventargs)) {

        }
        public static implicit operator DesignerEventArgs(System.ComponentModel.Design.DesignerEventArgs designerEventArgs) {
            if (designerEventArgs != null)
                return new DesignerEventArgs(designerEventArgs);
            return null;
        }
        public static implicit operator System.ComponentModel.Design.DesignerEventArgs(DesignerEventArgs designerEventArgs) {
            if (designerEventArgs != null)
                return designerEventArgs._DesignerEventArgs;
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding some other type throws
        /// InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator DesignerEventArgs(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new DesignerEventArgs((System.ComponentModel.Design.DesignerEventArgs)rObject.UnwrapObject());
            return null;
        }
        /// <summary>
        /// Wraps the inner framework args, not this wrapper, matching what AsClrObject returns.
        /// </summary>
        public static implicit operator ClrObject(DesignerEventArgs designerEventArgs) {
            if (designerEventArgs != null)
                return ClrUtils.AsClrObject(designerEventArgs._DesignerEventArgs);
            return null;
        }
        #region implemented 
        #region PROP
        [DispId(0)]
        public IDesignerHost Designer => _DesignerEventArgs.Designer.Wrap<IDesignerHost>();
        #endregion
        [DispId(1)]
        public override string ToString() => _DesignerEventArgs.ToString();
        /// <summary>
        /// The argument is unwrapped before comparison, so equality is judged by the inner args'
        /// Equals; GetHashCode also delegates to the inner object.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) => _DesignerEventArgs.Equals(obj.UnwrapObject());
        [DispId(3)]
        public bool Equals(ClrObject obj) => _DesignerEventArgs.Equals(obj.UnwrapObject());
        [DispId(4)]
        public override int GetHashCode() => _DesignerEventArgs.GetHashCode();
        /// <summary>
        /// Re-wraps the same inner args as the library EventArgs type, the reverse of the EventArgs
        /// constructor.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs() => _DesignerEventArgs.Wrap<EventArgs>();
        /// <summary>
        /// Hides object.GetType and reports the inner framework type; GetWrappedType returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(6)]
        public Type GetType() => (Type)_DesignerEventArgs.GetType();
        [DispId(7)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(8)]
        public object Unwrap() => _DesignerEventArgs;
        [DispId(9)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_DesignerEventArgs);
        [DispId(10)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DesignerEventArgs);
        #endregion
    }
}
