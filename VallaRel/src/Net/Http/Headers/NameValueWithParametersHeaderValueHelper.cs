/*
 * Parses strings such as a=b; c=d into the NameValueWithParametersHeaderValue wrapper, and the
 * library result converts implicitly with null kept as null. Parse throws on malformed input;
 * TryParse reports failure by returning false.
 */
using VallaRel.Common;

using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class NameValueWithParametersHeaderValueHelper
    {
        [DispId(0)]
        public NameValueWithParametersHeaderValue Parse(String input)
        {
            var nameValueWithParametersHeaderValue = System.Net.Http.Headers.NameValueWithParametersHeaderValue.Parse(input);
            return nameValueWithParametersHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out NameValueWithParametersHeaderValue parsedValue)
        {
            // Both placeholders are overwritten, so a failed parse leaves parsedValue null.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<NameValueWithParametersHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.NameValueWithParametersHeaderValue>();
            var output = System.Net.Http.Headers.NameValueWithParametersHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
