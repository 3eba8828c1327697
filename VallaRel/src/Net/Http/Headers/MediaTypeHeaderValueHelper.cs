/*
 * Exposes the library's MediaTypeHeaderValue parsing through two dispatch-numbered instance
 * methods and returns the result as the declared MediaTypeHeaderValue type. Parse throws on
 * malformed input, while TryParse reports failure through its return value.
 */
using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class MediaTypeHeaderValueHelper
    {
        [DispId(0)]
        public MediaTypeHeaderValue Parse(String input)
        {
            var mediaTypeHeaderValue = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(input);
            return mediaTypeHeaderValue;
        }

        [DispId(1)]
        public Boolean TryParse(String input, out MediaTypeHeaderValue parsedValue)
        {
            // Both out values are overwritten before returning, so the caller receives only what
            // the library's TryParse produced.
            parsedValue = VallaRel.Common.ClrUtils.GetDefault<MediaTypeHeaderValue>();
            var outParsedValue = VallaRel.Common.ClrUtils.GetDefault<System.Net.Http.Headers.MediaTypeHeaderValue>();
            var output = System.Net.Http.Headers.MediaTypeHeaderValue.TryParse(input, out outParsedValue);
            parsedValue = outParsedValue;
            return output;
        }
    }
}
