/*
 * Wraps a copy of the COM TYPELIBATTR struct, which holds the attributes of a whole type library,
 * as a class whose six fields are read/write properties reachable by DispId. Reads and writes go
 * to the wrapper's private copy; to pass the edited values on, convert the wrapper back to the
 * struct, which copies them out again. Converting a null wrapper gives default(TYPELIBATTR) rather
 * than failing, and converting from ClrObject unboxes the value returned by ClrUtils.UnwrapObject.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class TYPELIBATTR : IClrObject
    {
        private System.Runtime.InteropServices.ComTypes.TYPELIBATTR _TYPELIBATTR;

        public TYPELIBATTR(System.Runtime.InteropServices.ComTypes.TYPELIBATTR tYPELIBATTR)
        {
            this._TYPELIBATTR = tYPELIBATTR;
        }
        public static implicit operator TYPELIBATTR(System.Runtime.InteropServices.ComTypes.TYPELIBATTR tYPELIBATTR) { return new TYPELIBATTR(tYPELIBATTR); }
        /// <summary>
        /// This returns a copy: later changes to the returned struct do not affect this wrapper,
        /// and changes to the wrapper do not affect the returned struct.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.TYPELIBATTR(TYPELIBATTR tYPELIBATTR) { if (tYPELIBATTR != null) { return tYPELIBATTR._TYPELIBATTR; } else { return default(System.Runtime.InteropServices.ComTypes.TYPELIBATTR);} }
        /// <summary>
        /// A ClrObject that does not unwrap to a boxed TYPELIBATTR makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator TYPELIBATTR(ClrObject rObject) { if (rObject != null) { return new TYPELIBATTR((System.Runtime.InteropServices.ComTypes.TYPELIBATTR)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(TYPELIBATTR tYPELIBATTR) { if (tYPELIBATTR != null) { return VallaRel.Common.ClrUtils.AsClrObject(tYPELIBATTR._TYPELIBATTR); } else { return null; } }

        /// <summary>
        /// DispIds 0 to 5 are the fields and 6 to 15 the methods; late-bound callers use these
        /// numbers, so keep them stable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Guid guid
        {
            get 
            { 
                return _TYPELIBATTR.guid;
            }
            set
            {
                _TYPELIBATTR.guid = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int lcid
        {
            get 
            { 
                return _TYPELIBATTR.lcid;
            }
            set
            {
                _TYPELIBATTR.lcid = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Runtime.InteropServices.ComTypes.SYSKIND syskind
        {
            get 
            { 
                return _TYPELIBATTR.syskind;
            }
            set
            {
                _TYPELIBATTR.syskind = value;
            }
        }

        /// <summary>
        /// The library version is split across wMajorVerNum and wMinorVerNum, and setting one
        /// leaves the other unchanged, so setting version 2.1 takes two assignments: 2 to the major
        /// number and 1 to the minor number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public short wMajorVerNum
        {
            get 
            { 
                return _TYPELIBATTR.wMajorVerNum;
            }
            set
            {
                _TYPELIBATTR.wMajorVerNum = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public short wMinorVerNum
        {
            get 
            { 
                return _TYPELIBATTR.wMinorVerNum;
            }
            set
            {
                _TYPELIBATTR.wMinorVerNum = value;
            }
        }

        /// <summary>
        /// LIBFLAGS is a flags enum and the setter overwrites every flag; to add one, read the
        /// current value, OR in the new flag and assign the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Runtime.InteropServices.ComTypes.LIBFLAGS wLibFlags
        {
            get 
            { 
                return _TYPELIBATTR.wLibFlags;
            }
            set
            {
                _TYPELIBATTR.wLibFlags = value;
            }
        }
        //Method: Equals

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj) { return _TYPELIBATTR.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// This overload takes a ClrObject argument, which is likewise passed through
        /// ClrUtils.UnwrapObject before the inner struct compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj) { return _TYPELIBATTR.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        //Method: GetHashCode

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode() { return _TYPELIBATTR.GetHashCode(); }
        //Method: ToString

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() { return _TYPELIBATTR.ToString(); }
        //Method: AsValueType

        [System.Runtime.InteropServices.DispId(10)]
        public ValueType AsValueType() { return VallaRel.Common.ClrUtils.Wrap<ValueType>(_TYPELIBATTR); }
        //Method: GetType

        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType() { return _TYPELIBATTR.GetType(); }
        //Method: GetWrappedType

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() { return base.GetType(); }
        //Method: Unwrap

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() { return _TYPELIBATTR; }
        //Method: AsPointer

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TYPELIBATTR); }
        //Method: AsClrObject

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TYPELIBATTR); }
    }
}
