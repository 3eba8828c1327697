/*
 * Calls the static AsyncVoidMethodBuilder.Create and returns its result from an instance method
 * marked with DispId 0.
 */
using System.IO;
using System.Security.Cryptography;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public class AsyncVoidMethodBuilderHelper
	{
		[DispId(0)]
		public AsyncVoidMethodBuilder Create()
		{
			return System.Runtime.CompilerServices.AsyncVoidMethodBuilder.Create();
		}
	}
}
