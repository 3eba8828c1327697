/*
 * Exposes framework parsing of quality-weighted transfer-coding text, such as "gzip;q=0.5", to COM
 * callers. Parsed values are returned through the implicit conversion into
 * TransferCodingWithQualityHeaderValue wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class TransferCodingWithQualityHeaderValueHelper
    {
        [DispId(0)]
        public TransferCodingWithQualityHeaderValue Parse(String input)
        {
            return (System.Net.Http.Headers.TransferCodingWithQualityHeaderValue)System.Net.Http.Headers.TransferCodingWithQualityHeaderValue.Parse(input);
        }

        [DispId(1)]
        public bool TryParse(String input, out TransferCodingWithQualityHeaderValue parsedValue)
        {
            // The default assignment satisfies the out-parameter rule. After the framework call, a
            // failed parse leaves the temporary null, so the wrapper comes back null alongside a
            // false result.
            parsedValue = ClrUtils.GetDefault<TransferCodingWithQualityHeaderValue>();

            System.Net.Http.Headers.TransferCodingWithQualityHeaderValue parsedValueTemp = ClrUtils.GetDefault<System.Net.Http.Headers.TransferCodingWithQualityHeaderValue>();
            Boolean returnValue = System.Net.Http.Headers.TransferCodingWithQualityHeaderValue.TryParse(input, out parsedValueTemp);
            parsedValue = (System.Net.Http.Headers.TransferCodingWithQualityHeaderValue)parsedValueTemp;
            return returnValue;
        }
    }
}
