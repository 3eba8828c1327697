/*
 * Unwraps the result to System.IAsyncResult and passes it to the library's static AsyncResult.End.
 * Exceptions from End propagate uncaught.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
namespace VallaRel.IdentityModel
{
	public class AsyncResultHelper
	{
		[DispId(0)]
		public void End(IAsyncResult result)
		{
			System.IdentityModel.AsyncResult.End(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}
	}
}
