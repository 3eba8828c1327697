/*
 * Wraps a copy of VARDESC.DESCUNION, the union inside VARDESC, so its two members can be read and
 * set by DispId. In the framework struct, oInst and lpvarValue occupy the same storage, so writing
 * one changes what the other reads. VARDESC.desc builds a new wrapper on every read, so edits made
 * here reach a VARDESC only when this wrapper is assigned back to that property.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class VARDESC_DESCUNION : IClrObject
    {
        private System.Runtime.InteropServices.ComTypes.VARDESC.DESCUNION _DESCUNION;

        public VARDESC_DESCUNION(System.Runtime.InteropServices.ComTypes.VARDESC.DESCUNION vARDESC_DESCUNION)
        {
            this._DESCUNION = vARDESC_DESCUNION;
        }
        public static implicit operator VARDESC_DESCUNION(System.Runtime.InteropServices.ComTypes.VARDESC.DESCUNION vARDESC_DESCUNION) { return new VARDESC_DESCUNION(vARDESC_DESCUNION); }
        /// <summary>
        /// A null wrapper gives default(DESCUNION), in which both members read as zero.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.VARDESC.DESCUNION(VARDESC_DESCUNION vARDESC_DESCUNION) { if (vARDESC_DESCUNION != null) { return vARDESC_DESCUNION._DESCUNION; } else { return default(System.Runtime.InteropServices.ComTypes.VARDESC.DESCUNION);} }
        public static implicit operator VARDESC_DESCUNION(ClrObject rObject) { if (rObject != null) { return new VARDESC_DESCUNION((System.Runtime.InteropServices.ComTypes.VARDESC.DESCUNION)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(VARDESC_DESCUNION vARDESC_DESCUNION) { if (vARDESC_DESCUNION != null) { return VallaRel.Common.ClrUtils.AsClrObject(vARDESC_DESCUNION._DESCUNION); } else { return null; } }

        [System.Runtime.InteropServices.DispId(0)]
        public int oInst
        {
            get 
            { 
                // oInst reads from the shared storage, so after lpvarValue is set it returns part
                // of that pointer's bytes, not a separately kept offset.
                return _DESCUNION.oInst;
            }
            set
            {
                _DESCUNION.oInst = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IntPtr lpvarValue
        {
            get 
            { 
                // lpvarValue is a raw IntPtr; this wrapper never reads or frees the memory it
                // points to.
                return _DESCUNION.lpvarValue;
            }
            set
            {
                _DESCUNION.lpvarValue = value;
            }
        }
        //Method: Equals

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) { return _DESCUNION.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// The ClrObject is unwrapped before it is compared against this copy of the union.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) { return _DESCUNION.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        //Method: GetHashCode

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() { return _DESCUNION.GetHashCode(); }
        //Method: ToString

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString() { return _DESCUNION.ToString(); }
        //Method: AsValueType

        [System.Runtime.InteropServices.DispId(6)]
        public ValueType AsValueType() { return VallaRel.Common.ClrUtils.Wrap<ValueType>(_DESCUNION); }
        //Method: GetType

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType() { return _DESCUNION.GetType(); }
        //Method: GetWrappedType

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        //Method: Unwrap

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() { return _DESCUNION; }
        //Method: AsPointer

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DESCUNION); }
        //Method: AsClrObject

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DESCUNION); }
    }
}
