/*
 * Wraps one library NameValueWithParametersHeaderValue, a name=value pair followed by its own list
 * of semicolon-separated parameters, for numbered dispatch access. Implicit operators convert
 * between the wrapper, the library type and ClrObject, mapping null to null, and every member
 * forwards to the single private field. The library type derives from NameValueHeaderValue, so
 * AsNameValueHeaderValue hands the same instance to the simpler wrapper.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;

using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class NameValueWithParametersHeaderValue : IClrObject
    {
        /// <summary>
        /// The held instance; the implicit conversion to the library type returns this exact
        /// reference.
        /// </summary>
        private System.Net.Http.Headers.NameValueWithParametersHeaderValue _NameValueWithParametersHeaderValue;

        public NameValueWithParametersHeaderValue(
            System.Net.Http.Headers.NameValueWithParametersHeaderValue nameValueWithParametersHeaderValue
            )
        {
            this._NameValueWithParametersHeaderValue = nameValueWithParametersHeaderValue;
        }

        public static implicit operator System.Net.Http.Headers.NameValueWithParametersHeaderValue(NameValueWithParametersHeaderValue nameValueWithParametersHeaderValue)
        {
            return (nameValueWithParametersHeaderValue != null ? nameValueWithParametersHeaderValue._NameValueWithParametersHeaderValue : null);
        }

        /// <summary>
        /// Builds a new wrapper for each conversion, and wrappers made this way share the library
        /// object.
        /// </summary>
        public static implicit operator NameValueWithParametersHeaderValue(System.Net.Http.Headers.NameValueWithParametersHeaderValue nameValueWithParametersHeaderValue)
        {
            return (nameValueWithParametersHeaderValue != null ? new NameValueWithParametersHeaderValue(nameValueWithParametersHeaderValue) : null);
        }

        public static implicit operator ClrObject(NameValueWithParametersHeaderValue nameValueWithParametersHeaderValue)
        {
            return (nameValueWithParametersHeaderValue != null ? ClrUtils.AsClrObject(nameValueWithParametersHeaderValue._NameValueWithParametersHeaderValue) : null);
        }

        public static implicit operator NameValueWithParametersHeaderValue(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds another type.
            return (rObject != null ? new NameValueWithParametersHeaderValue((System.Net.Http.Headers.NameValueWithParametersHeaderValue)ClrUtils.UnwrapObject(rObject)) : null);
        }

        /// <summary>
        /// Starts with a null value and no parameters; the library rejects a name that is not a
        /// token.
        /// </summary>
        public NameValueWithParametersHeaderValue(
            String name
            )
        {
            this._NameValueWithParametersHeaderValue = new System.Net.Http.Headers.NameValueWithParametersHeaderValue(name);
        }

        /// <summary>
        /// For example ("a", "b") formats as a=b before any parameters are added.
        /// </summary>
        public NameValueWithParametersHeaderValue(
            String name,
            String value
            )
        {
            this._NameValueWithParametersHeaderValue = new System.Net.Http.Headers.NameValueWithParametersHeaderValue(name, value);
        }

        /// <summary>
        /// Chains to the wrapping constructor with the result of ClrUtils.UnWrap, requested as the
        /// parameterised library type, so no new library object is built here.
        /// </summary>
        public NameValueWithParametersHeaderValue(
            NameValueHeaderValue namevalueheadervalue
            ) : this(ClrUtils.UnWrap<System.Net.Http.Headers.NameValueWithParametersHeaderValue>(namevalueheadervalue))
        {
        }
        
        /// <summary>
        /// There is only a getter, so the parameter list is changed through the returned
        /// collection.
        /// </summary>
        [DispId(0)]
        public GenericICollection Parameters
        {
            get
            {
                return ClrUtils.Wrap<GenericICollection>(_NameValueWithParametersHeaderValue.Parameters);
            }
        }

        [DispId(1)]
        public String Name
        {
            get
            {
                return _NameValueWithParametersHeaderValue.Name;
            }
        }

        /// <summary>
        /// The library validates a new value and throws for one that is neither a token nor a
        /// quoted string.
        /// </summary>
        [DispId(2)]
        public String Value
        {
            get
            {
                return _NameValueWithParametersHeaderValue.Value;
            }
            set
            {
                _NameValueWithParametersHeaderValue.Value = value;
            }
        }

        /// <summary>
        /// Unwrapping lets wrappers and ClrObject handles compare by the underlying value; the
        /// library includes the parameters, so a=b and a=b; c=d are unequal.
        /// </summary>
        [DispId(3)]
        public override System.Boolean Equals(
            System.Object obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var equalsResult = _NameValueWithParametersHeaderValue.Equals(
                unWrappedObj
                );
            return equalsResult;
        }

        [DispId(4)]
        public System.Boolean Equals(
            ClrObject obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var equalsResult = _NameValueWithParametersHeaderValue.Equals(
                unWrappedObj
                );
            return equalsResult;
        }

        /// <summary>
        /// Forwards to the library so hashing stays consistent with Equals.
        /// </summary>
        [DispId(5)]
        public override System.Int32 GetHashCode(
            )
        {
            var hashCode = _NameValueWithParametersHeaderValue.GetHashCode(
                );
            return hashCode;
        }

        [DispId(6)]
        public override System.String ToString(
            )
        {
            var toString =  _NameValueWithParametersHeaderValue.ToString(
                );
            return toString;
        }

        #region explicit implicit cast

        /// <summary>
        /// The library type derives from NameValueHeaderValue, so the held instance itself is
        /// handed to ClrUtils.Wrap for the base wrapper.
        /// </summary>
        [DispId(7)]
        public NameValueHeaderValue AsNameValueHeaderValue(
            )
        {
            return ClrUtils.Wrap<NameValueHeaderValue>(this._NameValueWithParametersHeaderValue);
        }

        [DispId(8)]
        public ICloneable AsICloneable(
            )
        {
            return ClrUtils.Wrap<ICloneable>(this._NameValueWithParametersHeaderValue);
        }

        #endregion
        #region IClrObject

        [DispId(9)]
        public Type GetType()
        {
            return _NameValueWithParametersHeaderValue.GetType();
        }

        /// <summary>
        /// Goes through object.GetType via base, so this yields the wrapper class, whereas GetType
        /// above yields the library type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public System.Object Unwrap()
        {
            return _NameValueWithParametersHeaderValue;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NameValueWithParametersHeaderValue);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NameValueWithParametersHeaderValue);
        }

        #endregion
    }
}
