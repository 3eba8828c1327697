/*
 * Exposes WarningHeaderValue's static Parse and TryParse as instance methods that return VallaRel
 * wrapper values instead of framework values.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Net.Http;
using HttpHeaders = System.Net.Http.Headers;

namespace VallaRel.Net.Http.Headers
{
	public class WarningHeaderValueHelper
	{
		[DispId(0)]
		public WarningHeaderValue Parse(String input)
		{
			return System.Net.Http.Headers.WarningHeaderValue.Parse(input);
		}
		[DispId(1)]
		public Boolean TryParse(String input, out WarningHeaderValue parsedValue)
		{
		    parsedValue = ClrUtils.GetDefault<WarningHeaderValue>();
		    var parsedValue_ = ClrUtils.GetDefault<System.Net.Http.Headers.WarningHeaderValue>();
		    var result = System.Net.Http.Headers.WarningHeaderValue.TryParse(input, out parsedValue_);
		    // A failed parse leaves the framework default, which is converted like any other
		    // value; the returned flag tells whether it is usable.
		    parsedValue = parsedValue_;
		    return result;
		}
	}
}
