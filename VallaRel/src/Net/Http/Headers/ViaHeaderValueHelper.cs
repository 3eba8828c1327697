/*
 * Exposes framework parsing of Via header text to COM callers. Parse throws FormatException on
 * text it cannot read, and TryParse returns a bool along with a ViaHeaderValue wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class ViaHeaderValueHelper
    {
        [DispId(0)]
        public ViaHeaderValue Parse(String input)
        {
            return (System.Net.Http.Headers.ViaHeaderValue)System.Net.Http.Headers.ViaHeaderValue.Parse(input);
        }

        [DispId(1)]
        public bool TryParse(String input, out ViaHeaderValue parsedValue)
        {
            // The default satisfies the out-parameter rule. A failed framework parse leaves the
            // temporary null, and the implicit conversion turns that into a null wrapper.
            parsedValue = ClrUtils.GetDefault<ViaHeaderValue>();

            System.Net.Http.Headers.ViaHeaderValue parsedValueTemp = ClrUtils.GetDefault<System.Net.Http.Headers.ViaHeaderValue>();
            Boolean returnValue = System.Net.Http.Headers.ViaHeaderValue.TryParse(input, out parsedValueTemp);
            parsedValue = (System.Net.Http.Headers.ViaHeaderValue)parsedValueTemp;
            return returnValue;
        }
    }
}
