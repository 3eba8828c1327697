/*
 * Exposes the static System.Configuration.ConfigurationManager API as instance members with fixed
 * dispatch IDs, so a late-bound caller can reach it through an object. The class holds no state:
 * each member calls the framework static directly. Results are cast into this library's wrapper
 * types. Wrapper arguments such as ConfigurationFileMap go back to framework types through their
 * implicit operators before the call.
 */
using System.Configuration;
using VallaRel.Collections.Specialized;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Configuration {
	public class ConfigurationManager {
		[System.Runtime.InteropServices.DispId(0)]
		public NameValueCollection AppSettings => (NameValueCollection)System.Configuration.ConfigurationManager.AppSettings;
		[System.Runtime.InteropServices.DispId(1)]
		public ConnectionStringSettingsCollection ConnectionStrings => (ConnectionStringSettingsCollection)System.Configuration.ConfigurationManager.ConnectionStrings;
		[System.Runtime.InteropServices.DispId(2)]
		public object GetSection(string sectionName) => System.Configuration.ConfigurationManager.GetSection(sectionName);
		/// <summary>
		/// Does the same lookup as GetSection but returns the section as ClrObject instead of a raw
		/// object, for callers that need the wrapped form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject GetSection_(string sectionName) => ClrUtils.AsClrObject(System.Configuration.ConfigurationManager.GetSection(sectionName));
		[System.Runtime.InteropServices.DispId(4)]
		public void RefreshSection(string sectionName) => System.Configuration.ConfigurationManager.RefreshSection(sectionName);
		[System.Runtime.InteropServices.DispId(5)]
		public Configuration OpenMachineConfiguration() => (Configuration)System.Configuration.ConfigurationManager.OpenMachineConfiguration();
		/// <summary>
		/// A null ConfigurationFileMap wrapper reaches the framework as null, because the implicit
		/// operator maps null to null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Configuration OpenMappedMachineConfiguration(ConfigurationFileMap fileMap) => (Configuration)System.Configuration.ConfigurationManager.OpenMappedMachineConfiguration(fileMap);
		[System.Runtime.InteropServices.DispId(7)]
		public Configuration OpenExeConfiguration(ConfigurationUserLevel userLevel) => (Configuration)System.Configuration.ConfigurationManager.OpenExeConfiguration(userLevel);
		[System.Runtime.InteropServices.DispId(8)]
		public Configuration OpenExeConfiguration(string exePath) => (Configuration)System.Configuration.ConfigurationManager.OpenExeConfiguration(exePath);
		[System.Runtime.InteropServices.DispId(9)]
		public Configuration OpenMappedExeConfiguration(ExeConfigurationFileMap fileMap, ConfigurationUserLevel userLevel) => (Configuration)System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMap, userLevel);
		[System.Runtime.InteropServices.DispId(10)]
		public Configuration OpenMappedExeConfiguration(ExeConfigurationFileMap fileMap, ConfigurationUserLevel userLevel, bool preLoad) => (Configuration)System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMap, userLevel, preLoad);
	}
}
