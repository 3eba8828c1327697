using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using VallaRel.Common;
using VallaRel.ClrData;
using VallaRel.Web.HTTP;
using VallaRel.Web.UTTP;
using VallaRel.Web.HTTP.Security.Misc;
using VallaRel.Web.HTTP.Security.PKI.PKIX.Processing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509;
using VallaRel.Security.Cryptography.Asn1;
using VallaRel.Security.Cryptography.Misc;
using VallaRel.Security.Principal;
using VallaRel.Security.Cryptography.X509.Cert;
using VallaRel.Security.Cryptography.X509.V2;
using VallaRel.Security.Cryptography.X509.V3;
using VallaRel.Security.Cryptography.X509.Crl;
using VallaRel.Security.Cryptography.X509.Ocsp;
using VallaRel.Security.AccessControl;

namespace VallaRel
{
	namespace Runtime
	{
		/// <summary>
		/// Facade over static ProfileOptimization. Both calls act process-wide, and instances hold
		/// no state.
		/// </summary>
		[ComVisible(true)]
		[Guid("C2A30EB9-93C2-406B-A796-44B699D0B960")]
		[ClassInterface(ClassInterfaceType.None)]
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
