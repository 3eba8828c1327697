/*
 * Wraps a framework header value made of a token and an optional quality weight, such as the
 * entries of Accept-Encoding, for COM dispatch. Each member forwards to the single private
 * framework instance. Quality comes back through ClrUtils.Wrap as a GenericNullable because the
 * framework holds it as double?. The implicit conversions link this wrapper with the framework
 * type and with ClrObject, and they return null for null input. Equality and hashing are
 * delegated, so two wrappers compare by the framework values they hold.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class StringWithQualityHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this framework value. The first constructor stores it exactly as
        /// given, including null, and member calls then throw NullReferenceException.
        /// </summary>
        private System.Net.Http.Headers.StringWithQualityHeaderValue _StringWithQualityHeaderValue;

        public StringWithQualityHeaderValue(System.Net.Http.Headers.StringWithQualityHeaderValue stringWithQualityHeaderValue)
        {
            _StringWithQualityHeaderValue = stringWithQualityHeaderValue;
        }

        /// <summary>
        /// The framework constructor requires a quality from 0 to 1 and throws
        /// ArgumentOutOfRangeException otherwise. For example, "gzip" with 0.8 gives ToString
        /// "gzip; q=0.8".
        /// </summary>
        public StringWithQualityHeaderValue(String value, double quality)
        {
            _StringWithQualityHeaderValue = new System.Net.Http.Headers.StringWithQualityHeaderValue(value, quality);
        }

        /// <summary>
        /// No quality is given here, so Quality stays null and ToString is just the token, for
        /// example "gzip".
        /// </summary>
        public StringWithQualityHeaderValue(String value)
        {
            _StringWithQualityHeaderValue = new System.Net.Http.Headers.StringWithQualityHeaderValue(value);
        }

        public static implicit operator StringWithQualityHeaderValue(System.Net.Http.Headers.StringWithQualityHeaderValue stringWithQualityHeaderValue)
        {
            if (stringWithQualityHeaderValue != null)
                return new StringWithQualityHeaderValue(stringWithQualityHeaderValue);
            else
                return null;
        }

        public static implicit operator System.Net.Http.Headers.StringWithQualityHeaderValue(StringWithQualityHeaderValue stringWithQualityHeaderValue)
        {
            if (stringWithQualityHeaderValue != null)
                return stringWithQualityHeaderValue._StringWithQualityHeaderValue;
            else
                return null;
        }

        public static implicit operator StringWithQualityHeaderValue(ClrObject rObject)
        {
            if (rObject != null)
                return new StringWithQualityHeaderValue((System.Net.Http.Headers.StringWithQualityHeaderValue)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(StringWithQualityHeaderValue stringWithQualityHeaderValue)
        {
            if (stringWithQualityHeaderValue != null)
                return ClrUtils.AsClrObject(stringWithQualityHeaderValue._StringWithQualityHeaderValue);
            else
                return null;
        }

        [DispId(0)]
        public string Value
        {
            get { return _StringWithQualityHeaderValue.Value; }
        }

        [DispId(1)]
        public GenericNullable Quality
        {
            // The framework returns null when no weight was set. That nullable is handed to
            // ClrUtils.Wrap as it is.
            get { return ClrUtils.Wrap<GenericNullable>(_StringWithQualityHeaderValue.Quality); }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _StringWithQualityHeaderValue.ToString();
        }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject before
            // delegating, so a wrapped argument is compared by the framework value it holds.
            return _StringWithQualityHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _StringWithQualityHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _StringWithQualityHeaderValue.GetHashCode();
        }

        [DispId(6)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_StringWithQualityHeaderValue);
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework value's type. GetWrappedType reports this
        /// wrapper's own runtime type instead.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _StringWithQualityHeaderValue.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _StringWithQualityHeaderValue;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StringWithQualityHeaderValue);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StringWithQualityHeaderValue);
        }

        #endregion
    }
}
