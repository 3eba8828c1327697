/*
 * Exposes the library's static ActiveDirectorySubnet.FindByName lookup, by directory context and
 * subnet name, as an instance method with dispatch ID 0, and holds no state of its own.
 */
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel.DirectoryServices.ActiveDirectory {
	public class ActiveDirectorySubnetHelper {
		[DispId(0)]
		public ActiveDirectorySubnet FindByName(DirectoryContext context, string subnetName) {
			return System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet.FindByName(context, subnetName);
		}
	}
}
