/*
 * Gives COM callers the framework's static parsing of Retry-After header text, forwarding Parse
 * and TryParse to RetryConditionHeaderValue. Parse throws FormatException on text it cannot read,
 * and TryParse reports failure through its return value.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class RetryConditionHeaderValueHelper
    {
        [DispId(0)]
        public RetryConditionHeaderValue Parse(String input)
        {
            return System.Net.Http.Headers.RetryConditionHeaderValue.Parse(input);
        }

        [DispId(1)]
        public bool TryParse(String input, out RetryConditionHeaderValue parsedValue)
        {
            // An out parameter must be assigned on every path, so a default is stored before the
            // framework call. The framework's result then overwrites it, and the framework's bool
            // is returned as is.
            parsedValue = ClrUtils.GetDefault<RetryConditionHeaderValue>();

            System.Net.Http.Headers.RetryConditionHeaderValue parsedValueTemp = ClrUtils.GetDefault<System.Net.Http.Headers.RetryConditionHeaderValue>();
            Boolean returnValue = System.Net.Http.Headers.RetryConditionHeaderValue.TryParse(input, out parsedValueTemp);
            parsedValue = parsedValueTemp;
            return returnValue;
        }
    }
}
