/*
 * Exposes framework parsing of transfer-coding text to COM callers. Parse throws FormatException
 * on text it cannot read. TryParse returns the framework's bool and hands the result back as a
 * TransferCodingHeaderValue wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class TransferCodingHeaderValueHelper
    {
        [DispId(0)]
        public TransferCodingHeaderValue Parse(String input)
        {
            return (System.Net.Http.Headers.TransferCodingHeaderValue)System.Net.Http.Headers.TransferCodingHeaderValue.Parse(input);
        }

        [DispId(1)]
        public bool TryParse(String input, out TransferCodingHeaderValue parsedValue)
        {
            // The out parameter is given a default first to satisfy definite assignment. A failed
            // parse leaves the framework temporary null, and the implicit conversion then maps it
            // to a null wrapper.
            parsedValue = ClrUtils.GetDefault<TransferCodingHeaderValue>();

            System.Net.Http.Headers.TransferCodingHeaderValue parsedValueTemp = ClrUtils.GetDefault<System.Net.Http.Headers.TransferCodingHeaderValue>();
            Boolean returnValue = System.Net.Http.Headers.TransferCodingHeaderValue.TryParse(input, out parsedValueTemp);
            parsedValue = (System.Net.Http.Headers.TransferCodingHeaderValue)parsedValueTemp;
            return returnValue;
        }
    }
}
