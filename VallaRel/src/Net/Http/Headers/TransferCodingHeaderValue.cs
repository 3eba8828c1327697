/*
 * Wraps a framework transfer-coding header value, a coding name with optional name/value
 * parameters such as "chunked", for COM dispatch. All members forward to one private framework
 * instance. Parameters reach the caller through ClrUtils.Wrap as a GenericICollection. The
 * implicit conversions connect this wrapper, the framework type and ClrObject, and null always
 * maps to null. TransferCodingWithQualityHeaderValue hands out this type from
 * AsTransferCodingHeaderValue, because the framework type it wraps derives from this framework
 * type.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class TransferCodingHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this framework value. The first constructor stores it unchecked, so a
        /// null here surfaces later as NullReferenceException.
        /// </summary>
        private System.Net.Http.Headers.TransferCodingHeaderValue _TransferCodingHeaderValue;

        public TransferCodingHeaderValue(System.Net.Http.Headers.TransferCodingHeaderValue transferCodingHeaderValue)
        {
            _TransferCodingHeaderValue = transferCodingHeaderValue;
        }

        /// <summary>
        /// The framework constructor validates the coding name as a header token, for example
        /// "chunked" or "gzip", and throws for null, empty or malformed names.
        /// </summary>
        public TransferCodingHeaderValue(String value)
        {
            _TransferCodingHeaderValue = new System.Net.Http.Headers.TransferCodingHeaderValue(value);
        }

        public static implicit operator TransferCodingHeaderValue(System.Net.Http.Headers.TransferCodingHeaderValue transferCodingHeaderValue)
        {
            if (transferCodingHeaderValue != null)
                return new TransferCodingHeaderValue(transferCodingHeaderValue);
            else
                return null;
        }

        public static implicit operator System.Net.Http.Headers.TransferCodingHeaderValue(TransferCodingHeaderValue transferCodingHeaderValue)
        {
            if (transferCodingHeaderValue != null)
                return transferCodingHeaderValue._TransferCodingHeaderValue;
            else
                return null;
        }

        public static implicit operator TransferCodingHeaderValue(ClrObject rObject)
        {
            if (rObject != null)
                return new TransferCodingHeaderValue((System.Net.Http.Headers.TransferCodingHeaderValue)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(TransferCodingHeaderValue transferCodingHeaderValue)
        {
            if (transferCodingHeaderValue != null)
                return ClrUtils.AsClrObject(transferCodingHeaderValue._TransferCodingHeaderValue);
            else
                return null;
        }

        [DispId(0)]
        public string Value
        {
            get { return _TransferCodingHeaderValue.Value; }
        }

        [DispId(1)]
        public GenericICollection Parameters
        {
            // The framework parameter collection is passed to ClrUtils.Wrap on every read, so each
            // call produces a new wrapper over the same framework collection.
            get { return ClrUtils.Wrap<GenericICollection>(_TransferCodingHeaderValue.Parameters); }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _TransferCodingHeaderValue.ToString();
        }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped through ClrUtils.UnwrapObject before delegating, so the
            // framework's value comparison applies to wrapped and unwrapped arguments alike.
            return _TransferCodingHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TransferCodingHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _TransferCodingHeaderValue.GetHashCode();
        }

        [DispId(6)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_TransferCodingHeaderValue);
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework value's type. GetWrappedType returns this
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _TransferCodingHeaderValue.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _TransferCodingHeaderValue;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TransferCodingHeaderValue);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TransferCodingHeaderValue);
        }

        #endregion
    }
}
