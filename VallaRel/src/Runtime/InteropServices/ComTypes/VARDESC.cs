/*
 * Wraps a copy of the COM VARDESC struct, which describes one variable or constant of a type, and
 * exposes its fields as read/write properties with DispIds. The desc property converts between the
 * framework DESCUNION and the VARDESC_DESCUNION wrapper on each access, so the nested union is
 * never shared by reference. Every write changes only this wrapper's copy, which callers convert
 * back to the struct when they need the edited value.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class VARDESC : IClrObject
    {
        private System.Runtime.InteropServices.ComTypes.VARDESC _VARDESC;

        public VARDESC(System.Runtime.InteropServices.ComTypes.VARDESC vARDESC)
        {
            this._VARDESC = vARDESC;
        }
        public static implicit operator VARDESC(System.Runtime.InteropServices.ComTypes.VARDESC vARDESC) { return new VARDESC(vARDESC); }
        /// <summary>
        /// A null wrapper becomes default(VARDESC), in which lpstrSchema is null and desc is
        /// zeroed.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.VARDESC(VARDESC vARDESC) { if (vARDESC != null) { return vARDESC._VARDESC; } else { return default(System.Runtime.InteropServices.ComTypes.VARDESC);} }
        public static implicit operator VARDESC(ClrObject rObject) { if (rObject != null) { return new VARDESC((System.Runtime.InteropServices.ComTypes.VARDESC)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(VARDESC vARDESC) { if (vARDESC != null) { return VallaRel.Common.ClrUtils.AsClrObject(vARDESC._VARDESC); } else { return null; } }

        [System.Runtime.InteropServices.DispId(0)]
        public int memid
        {
            get 
            { 
                return _VARDESC.memid;
            }
            set
            {
                _VARDESC.memid = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string lpstrSchema
        {
            // Here lpstrSchema is a string, unlike the IntPtr field of the same name in TYPEATTR.
            get 
            { 
                return _VARDESC.lpstrSchema;
            }
            set
            {
                _VARDESC.lpstrSchema = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VARDESC_DESCUNION desc
        {
            get 
            { 
                // The union is implicitly converted to a new VARDESC_DESCUNION that holds a copy,
                // so changing that wrapper's oInst or lpvarValue does not alter this VARDESC until
                // the edited wrapper is assigned back through the setter.
                return _VARDESC.desc;
            }
            set
            {
                // The wrapper is implicitly converted back to the struct; assigning null stores
                // default(DESCUNION), which clears both oInst and lpvarValue.
                _VARDESC.desc = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ELEMDESC elemdescVar
        {
            get 
            { 
                return _VARDESC.elemdescVar;
            }
            set
            {
                _VARDESC.elemdescVar = value;
            }
        }

        /// <summary>
        /// wVarFlags is a plain short, not an enum, so the caller must combine flag values and cast
        /// them before assigning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public short wVarFlags
        {
            get 
            { 
                return _VARDESC.wVarFlags;
            }
            set
            {
                _VARDESC.wVarFlags = value;
            }
        }

        /// <summary>
        /// In COM, varkind tells which member of desc is meaningful: VAR_PERINSTANCE uses oInst and
        /// VAR_CONST uses lpvarValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Runtime.InteropServices.ComTypes.VARKIND varkind
        {
            get 
            { 
                return _VARDESC.varkind;
            }
            set
            {
                _VARDESC.varkind = value;
            }
        }
        //Method: Equals

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj) { return _VARDESC.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj) { return _VARDESC.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        //Method: GetHashCode

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode() { return _VARDESC.GetHashCode(); }
        //Method: ToString

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() { return _VARDESC.ToString(); }
        //Method: AsValueType

        [System.Runtime.InteropServices.DispId(10)]
        public ValueType AsValueType() { return VallaRel.Common.ClrUtils.Wrap<ValueType>(_VARDESC); }
        //Method: GetType

        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType() { return _VARDESC.GetType(); }
        //Method: GetWrappedType

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() { return base.GetType(); }
        //Method: Unwrap

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() { return _VARDESC; }
        //Method: AsPointer

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_VARDESC); }
        //Method: AsClrObject

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_VARDESC); }
    }
}
