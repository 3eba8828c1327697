/*
 * Wraps a copy of the COM STATDATA struct in a class so dispatch callers can read and change its
 * fields by DispId. Because the inner value is a struct, the wrapper owns its own copy: setters
 * change only that copy, and a caller must convert the wrapper back to the struct to pass the new
 * values on. Converting from the struct always yields a new wrapper, and converting a null wrapper
 * back yields default(STATDATA) with every field zero or null.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class STATDATA : IClrObject
    {
        private System.Runtime.InteropServices.ComTypes.STATDATA _STATDATA;

        public STATDATA(System.Runtime.InteropServices.ComTypes.STATDATA sTATDATA)
        {
            this._STATDATA = sTATDATA;
        }
        public static implicit operator STATDATA(System.Runtime.InteropServices.ComTypes.STATDATA sTATDATA) { return new STATDATA(sTATDATA); }
        /// <summary>
        /// A struct cannot be null, so a null wrapper becomes default(STATDATA); after this
        /// conversion, null and an all-default struct look the same.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.STATDATA(STATDATA sTATDATA) { if (sTATDATA != null) { return sTATDATA._STATDATA; } else { return default(System.Runtime.InteropServices.ComTypes.STATDATA);} }
        /// <summary>
        /// Unboxes whatever ClrUtils.UnwrapObject returns into a new copy; a boxed value of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator STATDATA(ClrObject rObject) { if (rObject != null) { return new STATDATA((System.Runtime.InteropServices.ComTypes.STATDATA)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(STATDATA sTATDATA) { if (sTATDATA != null) { return VallaRel.Common.ClrUtils.AsClrObject(sTATDATA._STATDATA); } else { return null; } }

        [System.Runtime.InteropServices.DispId(0)]
        public FORMATETC formatetc
        {
            get 
            { 
                return _STATDATA.formatetc;
            }
            set
            {
                _STATDATA.formatetc = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Runtime.InteropServices.ComTypes.ADVF advf
        {
            get 
            { 
                return _STATDATA.advf;
            }
            set
            {
                _STATDATA.advf = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public IAdviseSink advSink
        {
            get 
            { 
                // The sink is converted on each access: it is read through ClrUtils.Wrap, and it
                // is written through ClrUtils.UnWrap to the framework IAdviseSink interface that
                // the struct field is typed as.
                return VallaRel.Common.ClrUtils.Wrap<IAdviseSink>(_STATDATA.advSink);
            }
            set
            {
                _STATDATA.advSink = VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IAdviseSink>(value);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int connection
        {
            get 
            { 
                return _STATDATA.connection;
            }
            set
            {
                _STATDATA.connection = value;
            }
        }
        //Method: Equals

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) { return _STATDATA.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and compare it
        /// against this wrapper's copy of the struct, so the result depends on the field values at
        /// call time, not on wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) { return _STATDATA.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        //Method: GetHashCode

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() { return _STATDATA.GetHashCode(); }
        //Method: ToString

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString() { return _STATDATA.ToString(); }
        //Method: AsValueType

        [System.Runtime.InteropServices.DispId(8)]
        public ValueType AsValueType() { return VallaRel.Common.ClrUtils.Wrap<ValueType>(_STATDATA); }
        //Method: GetType

        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType() { return _STATDATA.GetType(); }
        //Method: GetWrappedType

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }
        //Method: Unwrap

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap() { return _STATDATA; }
        //Method: AsPointer

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_STATDATA); }
        //Method: AsClrObject

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_STATDATA); }
    }
}
