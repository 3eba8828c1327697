/*
 * Exposes the platform's static ContentInfo.GetContentType as an instance method on a class with
 * no state, so any instance gives the same answer. It reads the content type of an encoded CMS
 * message without building a ContentInfo, converting a ByteArray in and an Oid out.
 */
#pragma warning disable 0108

using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Threading;

using Assert = System.Diagnostics.Debug;
using Stopwatch = System.Diagnostics.Stopwatch;
using File = VallaRel.IO.File;

using VallaRel;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class ContentInfoHelper
	{

		#region Methods

		[DispId(0)]
		public Oid GetContentType(ByteArray encodedMessage)
		{
			return (Oid)global::System.Security.Cryptography.Pkcs.ContentInfo.GetContentType((byte[])encodedMessage);
		} // End Function GetContentType

		#endregion // Methods

	} // End class ContentInfoHelper

} // End namespace VallaRel.Security.Cryptography.Pkcs
