/*
 * Exposes framework parsing of quality-weighted token text, such as "gzip;q=0.5", to COM callers.
 * Results come back as StringWithQualityHeaderValue wrappers through that type's implicit
 * conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class StringWithQualityHeaderValueHelper
    {
        [DispId(0)]
        public StringWithQualityHeaderValue Parse(String input)
        {
            return (System.Net.Http.Headers.StringWithQualityHeaderValue)System.Net.Http.Headers.StringWithQualityHeaderValue.Parse(input);
        }

        [DispId(1)]
        public bool TryParse(String input, out StringWithQualityHeaderValue parsedValue)
        {
            // The default goes in first because out parameters must be assigned on every path.
            // When the parse fails, the framework sets the temporary to null, and the implicit
            // conversion then turns that into a null wrapper, while the framework's bool is
            // returned unchanged.
            parsedValue = ClrUtils.GetDefault<StringWithQualityHeaderValue>();

            System.Net.Http.Headers.StringWithQualityHeaderValue parsedValueTemp = ClrUtils.GetDefault<System.Net.Http.Headers.StringWithQualityHeaderValue>();
            Boolean returnValue = System.Net.Http.Headers.StringWithQualityHeaderValue.TryParse(input, out parsedValueTemp);
            parsedValue = (System.Net.Http.Headers.StringWithQualityHeaderValue)parsedValueTemp;
            return returnValue;
        }
    }
}
