/*
 * Parses Accept-style media type strings such as text/html;q=0.8 into the wrapper type. The
 * library's result converts implicitly on return or assignment, with null mapping to null. Parse
 * throws on malformed input; TryParse returns false instead.
 */
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    public class MediaTypeWithQualityHeaderValueHelper
    {
        [DispId(0)]
        public MediaTypeWithQualityHeaderValue Parse(String input)
        {
            var mediaTypeWithQualityHeaderValue = System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(input);
            return mediaTypeWithQualityHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out MediaTypeWithQualityHeaderValue parsedValue)
        {
            // Both defaults are replaced before return, so a failed parse passes the library's
            // null through as a null wrapper.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<MediaTypeWithQualityHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.MediaTypeWithQualityHeaderValue>();
            var output = System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
