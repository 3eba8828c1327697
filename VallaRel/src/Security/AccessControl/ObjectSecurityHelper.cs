using System;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Instance wrapper around a static framework check so COM clients can call it.
	/// </summary>
	public class ObjectSecurityHelper
	{
		/// <summary>
		/// Determines whether conversion between an object security descriptor and its Security Descriptor Definition Language (SDDL) representation is supported on the current platform.
		/// </summary>
		/// <returns>Type: System.Boolean
		/// True if access-control-to-SDDL and SDDL-to-access-control are supported on the current platform; otherwise, false.
		/// </returns>
		[DispId(0)]
		public System.Boolean IsSddlConversionSupported()
		{
			// Call this before relying on SDDL conversion; on a platform without support,
			// conversion calls fail.
			return global::System.Security.AccessControl.ObjectSecurity.IsSddlConversionSupported();
		}
	}
}
