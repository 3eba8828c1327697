/*
 * Parses If-Range values, either an entity tag such as "abc" or an HTTP date, through the
 * library's RangeConditionHeaderValue Parse and TryParse, and returns the result as the declared
 * RangeConditionHeaderValue type. Parse throws on malformed input; TryParse returns false.
 */
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    public class RangeConditionHeaderValueHelper
    {
        [DispId(0)]
        public RangeConditionHeaderValue Parse(String input)
        {
            var rangeConditionHeaderValue = System.Net.Http.Headers.RangeConditionHeaderValue.Parse(input);
            return rangeConditionHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out RangeConditionHeaderValue parsedValue)
        {
            // Both placeholders are overwritten before return, so the result depends only on what
            // the library's TryParse produced.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<RangeConditionHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.RangeConditionHeaderValue>();
            var output = System.Net.Http.Headers.RangeConditionHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
