/*
 * Wraps a System.Web.UI.Design.ControlDesignerState and exposes its string-keyed indexer along
 * with the common IClrObject members. Conversions to and from the raw state and ClrObject map null
 * to null. Otherwise they create a fresh wrapper around the same instance, so reads and writes
 * through any of those wrappers reach one shared state object.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class ControlDesignerState : IClrObject
    {
        private System.Web.UI.Design.ControlDesignerState _ControlDesignerState;

        public ControlDesignerState(System.Web.UI.Design.ControlDesignerState controlDesignerState)
        {
            this._ControlDesignerState = controlDesignerState;
        }

        public static implicit operator ControlDesignerState(System.Web.UI.Design.ControlDesignerState controlDesignerState) => controlDesignerState != null ? new ControlDesignerState(controlDesignerState) : null;
        public static implicit operator System.Web.UI.Design.ControlDesignerState(ControlDesignerState controlDesignerState) => controlDesignerState != null ? controlDesignerState._ControlDesignerState : null;
        /// <summary>
        /// A ClrObject that unwraps to anything other than a framework ControlDesignerState makes
        /// this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ControlDesignerState(ClrObject rObject) => rObject != null ? new ControlDesignerState((System.Web.UI.Design.ControlDesignerState)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(ControlDesignerState controlDesignerState) => controlDesignerState != null ? ClrUtils.AsClrObject(controlDesignerState._ControlDesignerState) : null;
        
        /// <summary>
        /// Get and set forward to the framework indexer. The value is passed as given, without the
        /// ClrUtils unwrapping that Equals applies to its argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]	public object this[ string key] { 
            get{	return _ControlDesignerState[key];}
            set{	_ControlDesignerState[key] = value;}
        }
        [System.Runtime.InteropServices.DispId(1)]	public override string ToString() => _ControlDesignerState.ToString();
        [System.Runtime.InteropServices.DispId(2)]	public override bool Equals( object obj) => _ControlDesignerState.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(3)]	public bool Equals( ClrObject obj) => _ControlDesignerState.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(4)]	public override int GetHashCode() => _ControlDesignerState.GetHashCode();
        /// <summary>
        /// Reports the wrapped state's runtime type; GetWrappedType below reports this wrapper
        /// class's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]	public Type GetType() => (Type)((object)_ControlDesignerState).GetType();
        [System.Runtime.InteropServices.DispId(6)]	public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(7)]	public object Unwrap()=> _ControlDesignerState;
        [System.Runtime.InteropServices.DispId(8)]	public IntPtr AsPointer() => ClrUtils.AsPointer(_ControlDesignerState);
        [System.Runtime.InteropServices.DispId(9)]	public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ControlDesignerState);
    }
}
