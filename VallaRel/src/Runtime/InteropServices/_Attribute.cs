/*
 * Wraps the System.Runtime.InteropServices._Attribute interface, whose four dispatch methods are
 * forwarded to the held instance. The class also converts to and from ClrObject, returning null
 * for null input. The field has a double underscore because the constructor parameter already uses
 * the class name.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    // System.Runtime.InteropServices._Attribute
    public class _Attribute : IClrObject
    {
        private System.Runtime.InteropServices._Attribute __Attribute;
        public _Attribute(System.Runtime.InteropServices._Attribute _Attribute)
        {
            __Attribute = _Attribute;
        }

        public static implicit operator _Attribute(ClrObject rObject)
        {
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the unwrapped object does not implement
				// the _Attribute interface.
				return new _Attribute((System.Runtime.InteropServices._Attribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(_Attribute _Attribute)
        {
			if (_Attribute != null)
			{
				return ClrUtils.AsClrObject(_Attribute.__Attribute);
			}
			return null;
        }
		internal System.Runtime.InteropServices._Attribute AsObject
		{
			get
			{
				return __Attribute;
			}
		}
        
        [DispId(0)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            // The out value is filled in by the wrapped call and passed straight back to the
            // caller.
            __Attribute.GetTypeInfoCount(out pcTInfo);
        }
        [DispId(1)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            __Attribute.GetTypeInfo(iTInfo, lcid, ppTInfo);
        }
        [DispId(2)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // riid is converted to System.Guid for the wrapped call. Afterwards the possibly
            // changed value is converted back into the ref parameter, so the caller sees any
            // change the call makes.
            System.Guid liid = (System.Guid)riid;
            __Attribute.GetIDsOfNames(ref liid, rgszNames, cNames, lcid, rgDispId);
            riid = (Guid)liid;
        }
        [DispId(3)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            // Same round trip as GetIDsOfNames. The pointer arguments are passed through
            // untouched, and the wrapped call alone decides what they point to.
            System.Guid liid = (System.Guid)riid;
            __Attribute.Invoke(dispIdMember, ref liid, lcid, wFlags, pDispParams, pVarResult, pExcepInfo, puArgErr);
            riid = (Guid)liid;
        }
        [DispId(4)]
        public Type GetType()
        {
            return __Attribute.GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            // object.GetType on this instance, which gives the wrapper class rather than the
            // wrapped interface object.
            return base.GetType();
        }
        [DispId(6)]
        public object Unwrap()
        {
			return __Attribute;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(__Attribute);
        }
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(__Attribute);
        }
    }
}
