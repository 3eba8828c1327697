/*
 * Gives late-bound callers the two path constants of ResourcePermissionBase as instance
 * properties: the wildcard that stands for any name, and the marker for the local machine.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
	//
	// CLR Platform Namesapce member: VallaRel.Security.Permissions.ResourcePermissionBaseHelper
	// Exposes the constants of <System.Security.Permissions.ResourcePermissionBase> to <VBA, DCOM>.
	public class ResourcePermissionBaseHelper
	{
		/// <summary>
		/// Each getter returns a fixed literal, so the value is the same on every call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Any
		{
			get { return "*"; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Local
		{
			get { return "."; }
		}
	}
}
