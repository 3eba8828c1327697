/*
 * Offers TripleDES's static factory and weak-key check as instance methods that late-bound callers
 * can reach. Created objects come back in the TripleDES wrapper.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
#pragma warning disable IDE1006 // Naming Styles

	public class TripleDESHelper
	{
		[DispId(0)]
		public TripleDES Create() {
			return (TripleDES)System.Security.Cryptography.TripleDES.Create();
		}

		/// <summary>
		/// A name the framework cannot resolve yields null, and the wrapper's cast passes that
		/// through as null.
		/// </summary>
		[DispId(1)]
		public TripleDES Create(string str) {
			return (TripleDES)System.Security.Cryptography.TripleDES.Create(str);
		}

		[DispId(2)]
		public bool IsWeakKey(ByteArray rgbKey) {
			return System.Security.Cryptography.TripleDES.IsWeakKey((byte[])rgbKey);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
