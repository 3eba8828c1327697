/*
 * Passes two calls through to the runtime's profile-guided startup optimization. SetProfileRoot
 * names the directory for profile files, and StartProfile begins recording to, and reading from, a
 * named profile in that directory. Call SetProfileRoot first, because StartProfile does nothing
 * when no root has been set.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;

namespace VallaRel
{
	namespace Runtime
	{
		/// <summary>
		/// Facade over static ProfileOptimization. Both calls act process-wide, and instances hold
		/// no state.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.Guid("C2A30EB9-93C2-406B-A796-44B699D0B960")]
		[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
		public class ProfileOptimization
		{
			[DispId(0)]
			public void SetProfileRoot(string directoryPath)
			{
				System.Runtime.ProfileOptimization.SetProfileRoot(directoryPath);
			}
			
			[DispId(1)]
			public void StartProfile(string profile)
			{
				System.Runtime.ProfileOptimization.StartProfile(profile);
			}
		}
	}
}
