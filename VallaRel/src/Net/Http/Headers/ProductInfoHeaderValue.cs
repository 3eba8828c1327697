/*
 * Wraps one library ProductInfoHeaderValue, a single User-Agent or Server entry that holds either
 * a product or a parenthesised comment, for numbered dispatch access. Implicit operators convert
 * between the wrapper, the library type and ClrObject, mapping null to null, and every member
 * forwards to the private field. The constructor used decides the form: the name/version and
 * product overloads set Product and leave Comment null, and the comment overload does the reverse.
 */
using VallaRel.Common;
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class ProductInfoHeaderValue : IClrObject
    {
        /// <summary>
        /// The held instance; the conversion to the library type returns this same reference.
        /// </summary>
        private System.Net.Http.Headers.ProductInfoHeaderValue _ProductInfoHeaderValue;

        public ProductInfoHeaderValue(
            System.Net.Http.Headers.ProductInfoHeaderValue productInfoHeaderValue
            )
        {
            this._ProductInfoHeaderValue = productInfoHeaderValue;
        }

        public static implicit operator System.Net.Http.Headers.ProductInfoHeaderValue(ProductInfoHeaderValue productInfoHeaderValue)
        {
            return (productInfoHeaderValue != null ? productInfoHeaderValue._ProductInfoHeaderValue : null);
        }

        public static implicit operator ProductInfoHeaderValue(System.Net.Http.Headers.ProductInfoHeaderValue productInfoHeaderValue)
        {
            return (productInfoHeaderValue != null ? new ProductInfoHeaderValue(productInfoHeaderValue) : null);
        }

        public static implicit operator ClrObject(ProductInfoHeaderValue productInfoHeaderValue)
        {
            return (productInfoHeaderValue != null ? ClrUtils.AsClrObject(productInfoHeaderValue._ProductInfoHeaderValue) : null);
        }

        public static implicit operator ProductInfoHeaderValue(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a different type.
            return (rObject != null ? new ProductInfoHeaderValue((System.Net.Http.Headers.ProductInfoHeaderValue)ClrUtils.UnwrapObject(rObject)) : null);
        }

        /// <summary>
        /// Builds the inner product from the two strings, so ("app", "1.0") formats as app/1.0.
        /// </summary>
        public ProductInfoHeaderValue(
            String productName,
            String productVersion
            )
        {
            this._ProductInfoHeaderValue = new System.Net.Http.Headers.ProductInfoHeaderValue(productName, productVersion);
        }

        /// <summary>
        /// The wrapper converts implicitly to the library type. A null argument passes through as
        /// null to the library constructor, which rejects it.
        /// </summary>
        public ProductInfoHeaderValue(
            ProductHeaderValue product
            )
        {
            this._ProductInfoHeaderValue = new System.Net.Http.Headers.ProductInfoHeaderValue(product);
        }

        /// <summary>
        /// The library expects the comment with its parentheses, for example (compatible), and
        /// throws otherwise; Product is then null.
        /// </summary>
        public ProductInfoHeaderValue(
            String comment
            )
        {
            this._ProductInfoHeaderValue = new System.Net.Http.Headers.ProductInfoHeaderValue(comment);
        }

        /// <summary>
        /// Converted through ProductHeaderValue's implicit operator, so each read yields a new
        /// wrapper over the same library object, and a comment entry yields null.
        /// </summary>
        [DispId(0)]
        public ProductHeaderValue Product
        {
            get
            {
                return _ProductInfoHeaderValue.Product;
            }
        }

        /// <summary>
        /// Null for a product entry.
        /// </summary>
        [DispId(1)]
        public String Comment
        {
            get
            {
                return _ProductInfoHeaderValue.Comment;
            }
        }

        [DispId(2)]
        public override System.String ToString(
            )
        {
            var productHeaderValueToString = _ProductInfoHeaderValue.ToString(
                );
            return productHeaderValueToString;
        }

        /// <summary>
        /// Unwrapping lets wrappers and ClrObject handles compare by the library value rather than
        /// by wrapper reference.
        /// </summary>
        [DispId(3)]
        public override System.Boolean Equals(
            System.Object obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var productHeaderValueEquals = _ProductInfoHeaderValue.Equals(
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
            var productHeaderValueEquals = _ProductInfoHeaderValue.Equals(
                unWrappedObj
                );
            return productHeaderValueEquals;
        }

        /// <summary>
        /// Forwards to the library so the hash agrees with Equals.
        /// </summary>
        [DispId(5)]
        public override System.Int32 GetHashCode(
            )
        {
            var productHeaderValueGetHashCode = _ProductInfoHeaderValue.GetHashCode(
                );
            return productHeaderValueGetHashCode;
        }

        #region explicit implicit cast

        [DispId(6)]
        public ICloneable AsICloneable(
            )
        {
            return ClrUtils.Wrap<ICloneable>(this._ProductInfoHeaderValue);
        }

        #endregion
        #region IClrObject

        [DispId(7)]
        public Type GetType()
        {
            return _ProductInfoHeaderValue.GetType();
        }

        /// <summary>
        /// Goes through object.GetType, so it names the wrapper class; GetType above names the
        /// library type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public System.Object Unwrap()
        {
            return _ProductInfoHeaderValue;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProductInfoHeaderValue);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProductInfoHeaderValue);
        }

        #endregion
    }
}
