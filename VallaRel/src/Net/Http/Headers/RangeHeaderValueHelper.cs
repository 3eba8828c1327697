/*
 * Parses Range header strings such as bytes=0-499 through the library's RangeHeaderValue Parse and
 * TryParse, and returns the result as the declared RangeHeaderValue type. Parse throws on
 * malformed input; TryParse returns false instead.
 */
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    public class RangeHeaderValueHelper
    {
        [DispId(0)]
        public RangeHeaderValue Parse(String input)
        {
            var rangeHeaderValue = System.Net.Http.Headers.RangeHeaderValue.Parse(input);
            return rangeHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out RangeHeaderValue parsedValue)
        {
            // Replaced before return, so the caller sees only what the library's TryParse
            // produced.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<RangeHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.RangeHeaderValue>();
            var output = System.Net.Http.Headers.RangeHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
