/*
 * Wraps a copy of the COM TYPEATTR struct, which describes one type in a type library, and exposes
 * every field as a read/write property with its own DispId. Each property reads or writes the
 * wrapper's private copy, so an edit never reaches the struct the wrapper was built from until the
 * wrapper is converted back. The implicit operators follow the same rules as the other struct
 * wrappers: a struct always becomes a new wrapper, a null wrapper becomes default(TYPEATTR), and a
 * ClrObject is unboxed after ClrUtils.UnwrapObject.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class TYPEATTR : IClrObject
    {
        /// <summary>
        /// This is a mutable value-type field; the setters below assign its members in place, which
        /// a readonly field would not allow.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.TYPEATTR _TYPEATTR;

        public TYPEATTR(System.Runtime.InteropServices.ComTypes.TYPEATTR tYPEATTR)
        {
            this._TYPEATTR = tYPEATTR;
        }
        public static implicit operator TYPEATTR(System.Runtime.InteropServices.ComTypes.TYPEATTR tYPEATTR) { return new TYPEATTR(tYPEATTR); }
        /// <summary>
        /// A null wrapper yields default(TYPEATTR): guid is empty, every count is zero and
        /// lpstrSchema is IntPtr.Zero.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.TYPEATTR(TYPEATTR tYPEATTR) { if (tYPEATTR != null) { return tYPEATTR._TYPEATTR; } else { return default(System.Runtime.InteropServices.ComTypes.TYPEATTR);} }
        public static implicit operator TYPEATTR(ClrObject rObject) { if (rObject != null) { return new TYPEATTR((System.Runtime.InteropServices.ComTypes.TYPEATTR)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(TYPEATTR tYPEATTR) { if (tYPEATTR != null) { return VallaRel.Common.ClrUtils.AsClrObject(tYPEATTR._TYPEATTR); } else { return null; } }

        /// <summary>
        /// DispIds 0 to 17 go to the fields and 18 to 27 to the methods; late-bound callers reach
        /// members by these numbers, so the numbers must stay stable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Guid guid
        {
            get 
            { 
                return _TYPEATTR.guid;
            }
            set
            {
                _TYPEATTR.guid = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int lcid
        {
            get 
            { 
                return _TYPEATTR.lcid;
            }
            set
            {
                _TYPEATTR.lcid = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int dwReserved
        {
            get 
            { 
                return _TYPEATTR.dwReserved;
            }
            set
            {
                _TYPEATTR.dwReserved = value;
            }
        }

        /// <summary>
        /// memidConstructor and memidDestructor hold member ids, and TYPEATTRHelper.MEMBER_ID_NIL
        /// exposes the value COM uses when the type has no such member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int memidConstructor
        {
            get 
            { 
                return _TYPEATTR.memidConstructor;
            }
            set
            {
                _TYPEATTR.memidConstructor = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int memidDestructor
        {
            get 
            { 
                return _TYPEATTR.memidDestructor;
            }
            set
            {
                _TYPEATTR.memidDestructor = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr lpstrSchema
        {
            get 
            { 
                // Unlike VARDESC.lpstrSchema, this is a raw IntPtr, which is returned and stored
                // unchanged with no string marshaling.
                return _TYPEATTR.lpstrSchema;
            }
            set
            {
                _TYPEATTR.lpstrSchema = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int cbSizeInstance
        {
            get 
            { 
                return _TYPEATTR.cbSizeInstance;
            }
            set
            {
                _TYPEATTR.cbSizeInstance = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Runtime.InteropServices.ComTypes.TYPEKIND typekind
        {
            get 
            { 
                return _TYPEATTR.typekind;
            }
            set
            {
                _TYPEATTR.typekind = value;
            }
        }

        /// <summary>
        /// The count setters change only this copy; they do not add or remove any function,
        /// variable or interface description anywhere else.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public short cFuncs
        {
            get 
            { 
                return _TYPEATTR.cFuncs;
            }
            set
            {
                _TYPEATTR.cFuncs = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public short cVars
        {
            get 
            { 
                return _TYPEATTR.cVars;
            }
            set
            {
                _TYPEATTR.cVars = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public short cImplTypes
        {
            get 
            { 
                return _TYPEATTR.cImplTypes;
            }
            set
            {
                _TYPEATTR.cImplTypes = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public short cbSizeVft
        {
            get 
            { 
                return _TYPEATTR.cbSizeVft;
            }
            set
            {
                _TYPEATTR.cbSizeVft = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public short cbAlignment
        {
            get 
            { 
                return _TYPEATTR.cbAlignment;
            }
            set
            {
                _TYPEATTR.cbAlignment = value;
            }
        }

        /// <summary>
        /// TYPEFLAGS is a flags enum and the setter replaces all flags at once; to add a flag, read
        /// the current value, OR in the new flag and assign the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public System.Runtime.InteropServices.ComTypes.TYPEFLAGS wTypeFlags
        {
            get 
            { 
                return _TYPEATTR.wTypeFlags;
            }
            set
            {
                _TYPEATTR.wTypeFlags = value;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public short wMajorVerNum
        {
            get 
            { 
                return _TYPEATTR.wMajorVerNum;
            }
            set
            {
                _TYPEATTR.wMajorVerNum = value;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public short wMinorVerNum
        {
            get 
            { 
                return _TYPEATTR.wMinorVerNum;
            }
            set
            {
                _TYPEATTR.wMinorVerNum = value;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public TYPEDESC tdescAlias
        {
            get 
            { 
                // COM gives tdescAlias meaning only when typekind is TKIND_ALIAS, but this wrapper
                // stores and returns the value whatever typekind holds.
                return _TYPEATTR.tdescAlias;
            }
            set
            {
                _TYPEATTR.tdescAlias = value;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IDLDESC idldescType
        {
            get 
            { 
                return _TYPEATTR.idldescType;
            }
            set
            {
                _TYPEATTR.idldescType = value;
            }
        }
        //Method: Equals

        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(object obj) { return _TYPEATTR.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Equals and GetHashCode both delegate to the inner struct, so two wrappers that compare
        /// equal share a hash code only as long as neither copy is changed in between; a setter
        /// call on a wrapper used as a dictionary key breaks lookups.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj) { return _TYPEATTR.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        //Method: GetHashCode

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode() { return _TYPEATTR.GetHashCode(); }
        //Method: ToString

        [System.Runtime.InteropServices.DispId(21)]
        public override string ToString() { return _TYPEATTR.ToString(); }
        //Method: AsValueType

        [System.Runtime.InteropServices.DispId(22)]
        public ValueType AsValueType() { return VallaRel.Common.ClrUtils.Wrap<ValueType>(_TYPEATTR); }
        //Method: GetType

        [System.Runtime.InteropServices.DispId(23)]
        public new Type GetType() { return _TYPEATTR.GetType(); }
        //Method: GetWrappedType

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType() { return base.GetType(); }
        //Method: Unwrap

        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap() { return _TYPEATTR; }
        //Method: AsPointer

        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TYPEATTR); }
        //Method: AsClrObject

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TYPEATTR); }
    }
}
