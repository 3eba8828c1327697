/*
 * Wraps one library NameValueHeaderValue, a name with an optional value as used in header
 * parameters like charset=utf-8, for numbered dispatch access. Implicit operators convert between
 * the wrapper, the library type and ClrObject, mapping null to null, and every member forwards to
 * the single private field. The name is fixed once constructed while the value can be replaced.
 * Comparison, hashing and formatting all follow the library's rules.
 */
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.Http.Headers
{
    public class NameValueHeaderValue : IClrObject
    {
        /// <summary>
        /// The held instance; the implicit conversion to the library type returns this reference
        /// itself, so edits made through Value reach anyone sharing it.
        /// </summary>
        private System.Net.Http.Headers.NameValueHeaderValue _NameValueHeaderValue;

        public NameValueHeaderValue(
            System.Net.Http.Headers.NameValueHeaderValue nameValueHeaderValue
            )
        {
            this._NameValueHeaderValue = nameValueHeaderValue;
        }

        public static implicit operator System.Net.Http.Headers.NameValueHeaderValue(NameValueHeaderValue nameValueHeaderValue)
        {
            return (nameValueHeaderValue != null ? nameValueHeaderValue._NameValueHeaderValue : null);
        }

        public static implicit operator NameValueHeaderValue(System.Net.Http.Headers.NameValueHeaderValue nameValueHeaderValue)
        {
            return (nameValueHeaderValue != null ? new NameValueHeaderValue(nameValueHeaderValue) : null);
        }

        public static implicit operator ClrObject(NameValueHeaderValue nameValueHeaderValue)
        {
            return (nameValueHeaderValue != null ? ClrUtils.AsClrObject(nameValueHeaderValue._NameValueHeaderValue) : null);
        }

        public static implicit operator NameValueHeaderValue(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a different type.
            return (rObject != null ? new NameValueHeaderValue((System.Net.Http.Headers.NameValueHeaderValue)ClrUtils.UnwrapObject(rObject)) : null);
        }

        /// <summary>
        /// The library requires a token name and throws for a null, empty or otherwise invalid one;
        /// the value starts out null.
        /// </summary>
        public NameValueHeaderValue(
            String name
            )
        {
            this._NameValueHeaderValue = new System.Net.Http.Headers.NameValueHeaderValue(name);
        }

        /// <summary>
        /// For example ("charset", "utf-8") formats as charset=utf-8; the library throws if the
        /// value is neither a token nor a quoted string.
        /// </summary>
        public NameValueHeaderValue(
            String name,
            String value
            )
        {
            this._NameValueHeaderValue = new System.Net.Http.Headers.NameValueHeaderValue(name, value);
        }

        /// <summary>
        /// Read-only, matching the library type, so the name cannot change after construction.
        /// </summary>
        [DispId(0)]
        public String Name
        {
            get
            {
                return _NameValueHeaderValue.Name;
            }
            
        }

        [DispId(1)]
        public String Value
        {
            get
            {
                return _NameValueHeaderValue.Value;
            }
            // The library validates the new value the same way the constructor does and throws for
            // an invalid one.
            set
            {
                _NameValueHeaderValue.Value = value;
            }
        }

        /// <summary>
        /// Forwards to the library so hashing agrees with Equals.
        /// </summary>
        [DispId(2)]
        public override System.Int32 GetHashCode(
            )
        {
            var nameValueHeaderValueGetHashCode = _NameValueHeaderValue.GetHashCode(
                );
            return nameValueHeaderValueGetHashCode;
        }

        /// <summary>
        /// Unwrapping the argument makes a wrapper or ClrObject compare by the underlying pair
        /// rather than by wrapper reference.
        /// </summary>
        [DispId(3)]
        public override System.Boolean Equals(
            System.Object obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var nameValueHeaderValueEquals = _NameValueHeaderValue.Equals(
                unWrappedObj
                );
            return nameValueHeaderValueEquals;
        }

        [DispId(4)]
        public System.Boolean Equals(
            ClrObject obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var nameValueHeaderValueEquals = _NameValueHeaderValue.Equals(
                unWrappedObj
                );
            return nameValueHeaderValueEquals;
        }

        [DispId(5)]
        public override System.String ToString(
            )
        {
            var nameValueHeaderValueToString = _NameValueHeaderValue.ToString(
                );
            return nameValueHeaderValueToString;
        }

        #region explicit implicit cast

        [DispId(6)]
        public ICloneable AsICloneable(
            )
        {
            return ClrUtils.Wrap<ICloneable>(this._NameValueHeaderValue);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Returns the library type; GetWrappedType below gives this wrapper's own type through
        /// object.GetType.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _NameValueHeaderValue.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public System.Object Unwrap()
        {
            return _NameValueHeaderValue;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NameValueHeaderValue);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NameValueHeaderValue);
        }

        #endregion
    }
}
