/*
 * Exposes the static FileVersionInfo.GetVersionInfo lookup as an instance method and casts its
 * result to the VallaRel wrapper type.
 */
using System.Runtime.InteropServices;
using VallaRel.Diagnostics;

namespace VallaRel.Diagnostics {
	public class FileVersionInfoHelper {

		[DispId(0)]
		public VallaRel.Diagnostics.FileVersionInfo GetVersionInfo(string fileName) {
			return (VallaRel.Diagnostics.FileVersionInfo)System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName);
		}

	}

}
