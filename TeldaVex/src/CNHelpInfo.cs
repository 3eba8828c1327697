/*
 * Resolves the product's root directory from the RootDir value under a fixed current-user registry
 * key, and declares help file and topic names.
 */
using Microsoft.Win32;

namespace TeldaVex
{
    class CNHelpInfo
    {
        private const string DHCLReg = "SOFTWARE\\VellaTro Technologies\\.Net Runtime Library for Delphi\\DHCL";

        //CHM Titles
        public const string UtilityTitle = "Utilities.htm";
        public const string ImportDotNetAssemblyTitle = "Import_DotNet_Assemblies.html";
        public const string ImportWSDLTitle = "Import_WSDL_XML_Webservices.html";
        public const string ChmFileName = "RuntimeLibrary4Delphi.chm";

        public static string GetCNRootDirectory()
        {
            // Registry.GetValue gives null for a missing key and the empty default for a missing
            // value, and either way the explicit 32-bit and then 64-bit view lookups below are
            // tried.
            string CNDir = (string) Registry.GetValue("HKEY_CURRENT_USER\\" + DHCLReg, "RootDir", string.Empty);
            if (string.IsNullOrEmpty(CNDir))
            {
                CNDir = RegistryWOW6432.GetRegKey32(RegHive.HKEY_CURRENT_USER, DHCLReg, "RootDir");
            }
            if (string.IsNullOrEmpty(CNDir))
            {
                CNDir = RegistryWOW6432.GetRegKey64(RegHive.HKEY_CURRENT_USER, DHCLReg, "RootDir");
            }
            return CNDir;

        }
    }
}
