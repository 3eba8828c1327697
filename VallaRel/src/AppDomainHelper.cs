/*
 * Exposes static System.AppDomain members as instance members with fixed COM dispatch IDs, so a
 * late-bound caller can reach them through one object. Each call converts VallaRel argument types
 * to their System counterparts with explicit casts, forwards to the runtime, and casts any
 * resulting System.AppDomain back. The initializer overload creates the domain first and then runs
 * the caller's initializer inside it through a serializable thunk.
 */
using System.Runtime.InteropServices;
using System.Security.Policy;
namespace VallaRel
{
	public class AppDomainHelper
	{
		#region Methods
		/// <summary>
		/// Overloads share a name but each gets its own DispId, since dispatch callers pick a
		/// member by number rather than by argument types.
		/// </summary>
		[DispId(0)]
		public AppDomain CurrentDomain { get { return (AppDomain)System.AppDomain.CurrentDomain; } }

		/// <summary>
		/// The runtime only lets monitoring be switched on; setting false after it is enabled
		/// throws.
		/// </summary>
		[DispId(1)]
		public bool MonitoringIsEnabled { get { return System.AppDomain.MonitoringIsEnabled; } set { System.AppDomain.MonitoringIsEnabled = value; } }

		[DispId(2)]
		public long MonitoringSurvivedProcessMemorySize { get { return System.AppDomain.MonitoringSurvivedProcessMemorySize; } }

		[DispId(3)]
		public void Unload(AppDomain domain) { System.AppDomain.Unload((System.AppDomain)domain); }

		[DispId(4)]
		public AppDomain CreateDomain(string friendlyName, VallaRel.Security.Policy.Evidence securityInfo) {
			return (AppDomain)System.AppDomain.CreateDomain(friendlyName, (System.Security.Policy.Evidence)securityInfo);
		}

		[DispId(5)]
		public AppDomain CreateDomain(string friendlyName, VallaRel.Security.Policy.Evidence securityInfo, string appBasePath, string appRelativeSearchPath, bool shadowCopyFiles) {
			return (AppDomain)System.AppDomain.CreateDomain(friendlyName, (System.Security.Policy.Evidence)securityInfo, appBasePath, appRelativeSearchPath, shadowCopyFiles);
		}

		[DispId(6)]
		public AppDomain CreateDomain(string friendlyName) {
			return (AppDomain)System.AppDomain.CreateDomain(friendlyName);
		}

		[DispId(7)]
		public AppDomain CreateDomain(string friendlyName, VallaRel.Security.Policy.Evidence securityInfo, AppDomainSetup info) {
			return (AppDomain)System.AppDomain.CreateDomain(friendlyName, (System.Security.Policy.Evidence)securityInfo, (System.AppDomainSetup)info);
		}

		[DispId(8)]
		public AppDomain CreateDomain(string friendlyName, VallaRel.Security.Policy.Evidence securityInfo, AppDomainSetup info, VallaRel.Security.PermissionSet grantSet, VallaRel.Security.Policy.StrongNameArray fullTrustAssemblies) {
			return (AppDomain)System.AppDomain.CreateDomain(friendlyName, (System.Security.Policy.Evidence)securityInfo, (System.AppDomainSetup)info, (System.Security.PermissionSet)grantSet, (System.Security.Policy.StrongName[])fullTrustAssemblies);
		}

		[DispId(9)]
		public AppDomain CreateDomain(string friendlyName, VallaRel.Security.Policy.Evidence securityInfo, string appBasePath, string appRelativeSearchPath, bool shadowCopyFiles,
			AppDomainInitializer adInit, StringArray adInitArgs) {
			// The runtime takes only a static method as initializer, so the domain is made first and
			// the thunk runs adInit there; it wraps the string array back into StringArray.
			System.AppDomain domain = System.AppDomain.CreateDomain(friendlyName, (System.Security.Policy.Evidence)securityInfo, appBasePath, appRelativeSearchPath, shadowCopyFiles);
			// DoCallBack runs the thunk in the new domain before this method returns, so the
			// caller receives a domain whose initializer has already run, and an exception from
			// adInit surfaces here.
			domain.DoCallBack(new InitializerThunk(adInit, (string[])adInitArgs).Invoke);
			return (AppDomain)domain;
		}
		#endregion

		/// <summary>
		/// Serializable so DoCallBack can carry a copy of the thunk, with its delegate and
		/// arguments, across the domain boundary instead of failing to marshal it.
		/// </summary>
		[System.Serializable]
		private sealed class InitializerThunk
		{
			private readonly AppDomainInitializer adInit;
			private readonly string[] args;
			public InitializerThunk(AppDomainInitializer adInit, string[] args) { this.adInit = adInit; this.args = args; }
			/// <summary>
			/// Runs inside the new domain; the plain string array is cast back because adInit takes
			/// the VallaRel StringArray type.
			/// </summary>
			public void Invoke() { adInit((StringArray)args); }
		}
	}
}
