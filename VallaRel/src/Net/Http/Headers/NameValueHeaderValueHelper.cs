/*
 * Parses a single name or name=value string into the NameValueHeaderValue wrapper, and the library
 * result converts implicitly with null kept as null. Parse throws on malformed input, whereas
 * TryParse returns false.
 */
using VallaRel.Common;

using System;
using System.EnterpriseServices;
using System.Net.Http.Headers;
using System.Numerics;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class NameValueHeaderValueHelper
    {
        [DispId(0)]
        public NameValueHeaderValue Parse(String input)
        {
            var nameValueHeaderValue = System.Net.Http.Headers.NameValueHeaderValue.Parse(input);
            return nameValueHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out NameValueHeaderValue parsedValue)
        {
            // Overwritten by the converted library result, which is null after a failed parse.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<NameValueHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.NameValueHeaderValue>();
            var output = System.Net.Http.Headers.NameValueHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
