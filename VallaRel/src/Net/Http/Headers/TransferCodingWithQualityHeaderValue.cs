/*
 * Wraps a framework transfer coding that also carries a quality weight, such as the entries of a
 * TE header, for COM dispatch. All members forward to one private framework instance. Quality is
 * the only member here with a setter, and it writes back into that same instance. Inheritance from
 * the framework's plain transfer-coding type is not reproduced on the wrapper side. It is reached
 * through AsTransferCodingHeaderValue, and TryParse and the implicit conversions link this type
 * with the framework type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class TransferCodingWithQualityHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads and the Quality setter writes this framework value. The first
        /// constructor stores it unchecked, including null.
        /// </summary>
        private System.Net.Http.Headers.TransferCodingWithQualityHeaderValue _TransferCodingWithQualityHeaderValue;

        public TransferCodingWithQualityHeaderValue(System.Net.Http.Headers.TransferCodingWithQualityHeaderValue transferCodingWithQualityHeaderValue)
        {
            _TransferCodingWithQualityHeaderValue = transferCodingWithQualityHeaderValue;
        }

        /// <summary>
        /// Quality starts out null here, so ToString gives just the coding, for example "gzip".
        /// </summary>
        public TransferCodingWithQualityHeaderValue(String value)
        {
            _TransferCodingWithQualityHeaderValue = new System.Net.Http.Headers.TransferCodingWithQualityHeaderValue(value);
        }

        /// <summary>
        /// The framework constructor requires a quality from 0 to 1. For example, "gzip" with 0.5
        /// gives ToString "gzip; q=0.5".
        /// </summary>
        public TransferCodingWithQualityHeaderValue(String value, double quality)
        {
            _TransferCodingWithQualityHeaderValue = new System.Net.Http.Headers.TransferCodingWithQualityHeaderValue(value, quality);
        }

        /// <summary>
        /// The argument is converted with ClrUtils.UnWrap to the framework with-quality type, and
        /// the result is passed on to the first constructor, which stores it.
        /// </summary>
        public TransferCodingWithQualityHeaderValue(TransferCodingHeaderValue transfercodingheadervalue) : this(ClrUtils.UnWrap<System.Net.Http.Headers.TransferCodingWithQualityHeaderValue>(transfercodingheadervalue))
        {
        }

        public static implicit operator TransferCodingWithQualityHeaderValue(System.Net.Http.Headers.TransferCodingWithQualityHeaderValue transferCodingWithQualityHeaderValue)
        {
            if (transferCodingWithQualityHeaderValue != null)
                return new TransferCodingWithQualityHeaderValue(transferCodingWithQualityHeaderValue);
            else
                return null;
        }

        public static implicit operator System.Net.Http.Headers.TransferCodingWithQualityHeaderValue(TransferCodingWithQualityHeaderValue transferCodingWithQualityHeaderValue)
        {
            if (transferCodingWithQualityHeaderValue != null)
                return transferCodingWithQualityHeaderValue._TransferCodingWithQualityHeaderValue;
            else
                return null;
        }

        public static implicit operator TransferCodingWithQualityHeaderValue(ClrObject rObject)
        {
            if (rObject != null)
                return new TransferCodingWithQualityHeaderValue((System.Net.Http.Headers.TransferCodingWithQualityHeaderValue)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(TransferCodingWithQualityHeaderValue transferCodingWithQualityHeaderValue)
        {
            if (transferCodingWithQualityHeaderValue != null)
                return ClrUtils.AsClrObject(transferCodingWithQualityHeaderValue._TransferCodingWithQualityHeaderValue);
            else
                return null;
        }

        [DispId(0)]
        public GenericNullable Quality
        {
            get { return ClrUtils.Wrap<GenericNullable>(_TransferCodingWithQualityHeaderValue.Quality); }
            // ClrUtils.UnWrap yields a double? that the framework stores as a "q" entry in
            // Parameters. A null value removes that entry, and a value outside 0 to 1 throws
            // ArgumentOutOfRangeException.
            set { _TransferCodingWithQualityHeaderValue.Quality = ClrUtils.UnWrap<System.Nullable<Double>>(value); }
        }

        [DispId(1)]
        public string Value
        {
            get { return _TransferCodingWithQualityHeaderValue.Value; }
        }

        [DispId(2)]
        public GenericICollection Parameters
        {
            // Any "q" entry written through Quality also appears in this collection, because the
            // framework keeps the weight among the parameters.
            get { return ClrUtils.Wrap<GenericICollection>(_TransferCodingWithQualityHeaderValue.Parameters); }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _TransferCodingWithQualityHeaderValue.ToString();
        }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            return _TransferCodingWithQualityHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _TransferCodingWithQualityHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _TransferCodingWithQualityHeaderValue.GetHashCode();
        }

        /// <summary>
        /// The framework instance is passed to ClrUtils.Wrap to obtain the base-type wrapper, so no
        /// new header value is built here.
        /// </summary>
        [DispId(7)]
        public TransferCodingHeaderValue AsTransferCodingHeaderValue()
        {
            return ClrUtils.Wrap<TransferCodingHeaderValue>(_TransferCodingWithQualityHeaderValue);
        }

        [DispId(8)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_TransferCodingWithQualityHeaderValue);
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework value's type. GetWrappedType returns this
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _TransferCodingWithQualityHeaderValue.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public Object Unwrap()
        {
            return _TransferCodingWithQualityHeaderValue;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TransferCodingWithQualityHeaderValue);
        }

        [DispId(13)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TransferCodingWithQualityHeaderValue);
        }

        #endregion
    }
}
