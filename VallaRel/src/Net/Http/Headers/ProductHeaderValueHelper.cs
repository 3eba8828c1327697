/*
 * Parses product strings such as app/1.0 into the ProductHeaderValue wrapper through the library's
 * Parse and TryParse, and the result converts implicitly with null kept as null. Parse throws on
 * bad input; TryParse returns false.
 */
using VallaRel.Common;
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class ProductHeaderValueHelper
    {
        [DispId(0)]
        public ProductHeaderValue Parse(String input)
        {
            var productHeaderValue = System.Net.Http.Headers.ProductHeaderValue.Parse(input);
            return productHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out ProductHeaderValue parsedValue)
        {
            // Replaced by the converted result, which is null on failure.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<ProductHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.ProductHeaderValue>();
            var output = System.Net.Http.Headers.ProductHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
