/*
 * Gives COM callers instance access to the static System.Runtime.GCSettings. No state is held, so
 * every instance reads and writes the same process-wide settings.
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
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.Guid("6B0600E2-5687-483E-B22D-D944004921D0")]
		[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
		public class GCSettings
		{
			[DispId(0)]
			public System.Runtime.GCLatencyMode LatencyMode
			{
				get { return System.Runtime.GCSettings.LatencyMode; }
				set { System.Runtime.GCSettings.LatencyMode = value; }
			}
			
			[DispId(1)]
			public System.Runtime.GCLargeObjectHeapCompactionMode LargeObjectHeapCompactionMode
			{
				get { return System.Runtime.GCSettings.LargeObjectHeapCompactionMode; }
				// Setting CompactOnce applies to the next blocking full collection, after which
				// the runtime resets the mode to Default. Reading the value back later may
				// therefore not return what was written.
				set { System.Runtime.GCSettings.LargeObjectHeapCompactionMode = value; }
			}
			
			[DispId(2)]
			public bool IsServerGC
			{
				get { return System.Runtime.GCSettings.IsServerGC; }
			}
		}
	}
}
