/*
 * Wraps any object implementing System.Configuration.Internal.IConfigErrorInfo and exposes its
 * file name and line number through dispatch-tagged read-only properties. It can be built only
 * from an existing implementation or from a ClrObject. Code inside the same assembly reaches the
 * wrapped interface through AsObject.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration.Internal
{
    public class IConfigErrorInfo : IClrObject
    {
        private System.Configuration.Internal.IConfigErrorInfo _IConfigErrorInfo;

        public IConfigErrorInfo(System.Configuration.Internal.IConfigErrorInfo iConfigErrorInfo)
        {
            _IConfigErrorInfo = iConfigErrorInfo;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object does not implement the
        /// interface; an unwrapped null gives a wrapper around null.
        /// </summary>
        public static implicit operator IConfigErrorInfo(ClrObject rObject)
        {
            return rObject == null ? null : new IConfigErrorInfo((System.Configuration.Internal.IConfigErrorInfo)rObject.Unwrap());
        }

        public static implicit operator ClrObject(IConfigErrorInfo iConfigErrorInfo)
        {
            return iConfigErrorInfo?._IConfigErrorInfo.AsClrObject();
        }

        internal System.Configuration.Internal.IConfigErrorInfo AsObject
        {
            get { return _IConfigErrorInfo; }
        }

        [DispId(0)]
        public String Filename
        {
            get { return _IConfigErrorInfo.Filename; }
        }

        [DispId(1)]
        public Int32 LineNumber
        {
            get { return _IConfigErrorInfo.LineNumber; }
        }

        [DispId(2)]
        public Type GetType()
        {
            // Returns the implementing object's runtime type, not the interface; only calls
            // through a reference of this class reach it, since Object.GetType is not virtual.
            return _IConfigErrorInfo.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public Object Unwrap()
        {
            return _IConfigErrorInfo;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return _IConfigErrorInfo.AsPointer();
        }

        [DispId(6)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _IConfigErrorInfo.AsClrObject();
        }
    }
}
