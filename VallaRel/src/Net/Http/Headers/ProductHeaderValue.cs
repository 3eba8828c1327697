/*
 * Wraps one library ProductHeaderValue, a product token with an optional version as used in
 * User-Agent, for numbered dispatch access. Implicit operators convert between the wrapper, the
 * library type and ClrObject, mapping null to null. ProductInfoHeaderValue relies on the
 * conversion to the library type when it is built from a wrapper. Name and Version are read-only,
 * so a value is fixed once constructed.
 */
using VallaRel.Common;
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class ProductHeaderValue : IClrObject
    {
        /// <summary>
        /// The held instance; the conversion to the library type returns this reference itself.
        /// </summary>
        private System.Net.Http.Headers.ProductHeaderValue _ProductHeaderValue;

        public ProductHeaderValue(
            System.Net.Http.Headers.ProductHeaderValue productHeaderValue
            )
        {
            this._ProductHeaderValue = productHeaderValue;
        }

        public static implicit operator System.Net.Http.Headers.ProductHeaderValue(ProductHeaderValue productHeaderValue)
        {
            return (productHeaderValue != null ? productHeaderValue._ProductHeaderValue : null);
        }

        public static implicit operator ProductHeaderValue(System.Net.Http.Headers.ProductHeaderValue productHeaderValue)
        {
            // A new wrapper is made for each conversion, which is how
            // ProductInfoHeaderValue.Product returns a wrapper.
            return (productHeaderValue != null ? new ProductHeaderValue(productHeaderValue) : null);
        }

        public static implicit operator ClrObject(ProductHeaderValue productHeaderValue)
        {
            return (productHeaderValue != null ? ClrUtils.AsClrObject(productHeaderValue._ProductHeaderValue) : null);
        }

        public static implicit operator ProductHeaderValue(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds some other type.
            return (rObject != null ? new ProductHeaderValue((System.Net.Http.Headers.ProductHeaderValue)ClrUtils.UnwrapObject(rObject)) : null);
        }

        /// <summary>
        /// For example ("app", "1.0") formats as app/1.0; the library rejects a name, or a
        /// non-empty version, that is not a token.
        /// </summary>
        public ProductHeaderValue(
            String name,
            String version
            )
        {
            this._ProductHeaderValue = new System.Net.Http.Headers.ProductHeaderValue(name, version);
        }

        /// <summary>
        /// Leaves Version null, so the value formats as the bare name, for example app.
        /// </summary>
        public ProductHeaderValue(
            String name
            )
        {
            this._ProductHeaderValue = new System.Net.Http.Headers.ProductHeaderValue(name);
        }

        [DispId(0)]
        public String Name
        {
            get
            {
                return _ProductHeaderValue.Name;
            }
        }

        [DispId(1)]
        public String Version
        {
            get
            {
                return _ProductHeaderValue.Version;
            }
        }

        [DispId(2)]
        public override System.String ToString(
            )
        {
            var productHeaderValueToString = _ProductHeaderValue.ToString(
                );
            return productHeaderValueToString;
        }

        /// <summary>
        /// Unwrapping first compares the underlying library values rather than wrapper references.
        /// </summary>
        [DispId(3)]
        public override System.Boolean Equals(
            System.Object obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var productHeaderValueEquals = _ProductHeaderValue.Equals(
                unWrappedObj
                );
            return productHeaderValueEquals;
        }

        [DispId(4)]
        public System.Boolean Equals(
            ClrObject obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var productHeaderValueEquals = _ProductHeaderValue.Equals(
                unWrappedObj
                );
            return productHeaderValueEquals;
        }

        /// <summary>
        /// Forwards to the library so hashing matches Equals.
        /// </summary>
        [DispId(5)]
        public override System.Int32 GetHashCode(
            )
        {
            var productHeaderValueGetHashCode = _ProductHeaderValue.GetHashCode(
                );
            return productHeaderValueGetHashCode;
        }

        #region explicit implicit cast

        [DispId(6)]
        public ICloneable AsICloneable(
            )
        {
            return ClrUtils.Wrap<ICloneable>(this._ProductHeaderValue);
        }

        #endregion
        #region IClrObject

        /// <summary>
        /// Returns the library type; GetWrappedType returns the wrapper class through
        /// object.GetType.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _ProductHeaderValue.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public System.Object Unwrap()
        {
            return _ProductHeaderValue;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProductHeaderValue);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProductHeaderValue);
        }

        #endregion
    }
}
