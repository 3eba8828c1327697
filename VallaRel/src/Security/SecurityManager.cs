/*
 * Exposes three static framework SecurityManager calls as instance methods that hold no state.
 * Values are converted between this library's Evidence, PermissionSet and ArrayList types and the
 * framework ones.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.ComponentModel.Design;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Security
{
	public class SecurityManager
	{
		/// <summary>
		/// evidence is converted to the framework Evidence for the call, and the framework
		/// permission set that comes back is converted to PermissionSet on return.
		/// </summary>
		[DispId(0x00000000)]
		public PermissionSet GetStandardSandbox(VallaRel.Security.Policy.Evidence evidence)
		{
			return System.Security.SecurityManager.GetStandardSandbox(evidence);
		}
		
		
		[DispId(0x00000001)]
		public void GetZoneAndOrigin( out VallaRel.Collections.ArrayList zone, out VallaRel.Collections.ArrayList origin )
		{
			zone = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Collections.ArrayList>();
			
			global::System.Collections.ArrayList zoneAList = VallaRel.Common.ClrUtils.GetDefault<global::System.Collections.ArrayList>();
			
			origin = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Collections.ArrayList>();
			
			global::System.Collections.ArrayList originAList = VallaRel.Common.ClrUtils.GetDefault<global::System.Collections.ArrayList>();

			// The framework call fills both local lists, overwriting the defaults assigned above;
			// each list then reaches the caller through conversion to this library's ArrayList.
			System.Security.SecurityManager.GetZoneAndOrigin( out zoneAList, out originAList );
			
			zone = zoneAList;
		
			origin = originAList;
		}
		
		
		[DispId(0x00000002)]
		public bool CurrentThreadRequiresSecurityContextCapture()
		{
			return System.Security.SecurityManager.CurrentThreadRequiresSecurityContextCapture();
		}
}
}
