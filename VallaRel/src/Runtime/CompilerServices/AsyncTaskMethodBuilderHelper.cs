/*
 * Calls the static AsyncTaskMethodBuilder.Create and converts the new builder into the wrapper
 * through its implicit operator.
 */
using System.IO;
using System.Security.Cryptography;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public class AsyncTaskMethodBuilderHelper
	{
		[DispId(0)]
		public AsyncTaskMethodBuilder Create()
		{
			return System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
		}
	}
}
