/*
 * Wraps a System.ComponentModel.Design.DesignerCommandSet so it can be passed around as an
 * IClrObject and reached through COM dispatch, where each public member carries a fixed DispId.
 * The wrapper holds one inner instance, set by a constructor or by an implicit conversion, and
 * every member forwards to it. Conversions run both ways between the wrapper, the framework type
 * and ClrObject, and each maps null to null instead of building a wrapper around nothing.
 * Framework collections returned by the inner object are handed back in library types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design {
    public class DesignerCommandSet : IClrObject {
        /// <summary>
        /// The wrapped framework instance that every member reads; only the constructors assign it,
        /// so a wrapper never switches to another instance.
        /// </summary>
        private System.ComponentModel.Design.DesignerCommandSet _DesignerCommandSet;
        public DesignerCommandSet(System.ComponentModel.Design.DesignerCommandSet designerCommandSet) {
            _DesignerCommandSet = designerCommandSet;
        }
        public DesignerCommandSet() {
            _DesignerCommandSet = new System.ComponentModel.Design.DesignerCommandSet();
        }
        public static implicit operator DesignerCommandSet(System.ComponentModel.Design.DesignerCommandSet designerCommandSet) {
            if (designerCommandSet != null)
                return new DesignerCommandSet(designerCommandSet);
            return null;
        }
        public static implicit operator System.ComponentModel.Design.DesignerCommandSet(DesignerCommandSet designerCommandSet) {
            if (designerCommandSet != null)
                return designerCommandSet._DesignerCommandSet;
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// DesignerCommandSet throws InvalidCastException here instead of yielding null.
        /// </summary>
        public static implicit operator DesignerCommandSet(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new DesignerCommandSet((System.ComponentModel.Design.DesignerCommandSet)rObject.UnwrapObject());
            return null;
        }
        /// <summary>
        /// Wraps the inner framework object rather than this wrapper, giving the same kind of
        /// ClrObject that AsClrObject returns.
        /// </summary>
        public static implicit operator ClrObject(DesignerCommandSet designerCommandSet) {
            if (designerCommandSet != null)
                return ClrUtils.AsClrObject(designerCommandSet._DesignerCommandSet);
            return null;
        }
        #region implemented 
        #region PROP
        [DispId(0)]
        public DesignerVerbCollection Verbs => (DesignerVerbCollection)_DesignerCommandSet.Verbs;
        [DispId(1)]
        public DesignerActionListCollection ActionLists => (DesignerActionListCollection)_DesignerCommandSet.ActionLists;
        #endregion
        [DispId(2)]
        public ICollection GetCommands(string name) => _DesignerCommandSet.GetCommands(name).Wrap<ICollection>();
        [DispId(3)]
        public override string ToString() => _DesignerCommandSet.ToString();
        /// <summary>
        /// The argument is unwrapped first, so equality is decided by the inner object's Equals
        /// against the unwrapped value; GetHashCode below likewise delegates to the inner object,
        /// keeping the two consistent.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) => _DesignerCommandSet.Equals(obj.UnwrapObject());
        [DispId(5)]
        public bool Equals(ClrObject obj) => _DesignerCommandSet.Equals(obj.UnwrapObject());
        [DispId(6)]
        public override int GetHashCode() => _DesignerCommandSet.GetHashCode();
        /// <summary>
        /// Hides object.GetType and reports the inner framework type; GetWrappedType is the way to
        /// get the wrapper's own type.
        /// </summary>
        [DispId(7)]
        public Type GetType() => (Type)_DesignerCommandSet.GetType();
        [DispId(8)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(9)]
        public object Unwrap() => _DesignerCommandSet;
        [DispId(10)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_DesignerCommandSet);
        [DispId(11)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DesignerCommandSet);
        #endregion
    }
}
