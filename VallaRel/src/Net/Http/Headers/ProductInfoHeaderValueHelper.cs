/*
 * Parses a single product-or-comment entry, such as app/1.0 or (compatible), into the
 * ProductInfoHeaderValue wrapper, and the library result converts implicitly with null kept as
 * null. Parse throws on bad input; TryParse returns false.
 */
using VallaRel.Common;
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class ProductInfoHeaderValueHelper
    {
        [DispId(0)]
        public ProductInfoHeaderValue Parse(String input)
        {
            var productInfoHeaderValue = System.Net.Http.Headers.ProductInfoHeaderValue.Parse(input);
            return productInfoHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out ProductInfoHeaderValue parsedValue)
        {
            // Overwritten by the converted result, which is null after a failed parse.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<ProductInfoHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.ProductInfoHeaderValue>();
            var output = System.Net.Http.Headers.ProductInfoHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
