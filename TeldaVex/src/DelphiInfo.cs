/*
 * Finds which of a fixed list of product versions are registered on the machine, and reads
 * registry data about them. Three parallel arrays, matched by index, hold each version's display
 * name, enum value and registry path. GetDelphiInfo probes each path's App value across the 32-bit
 * and 64-bit views of the machine and user hives and returns a DelphiVer for each hit.
 * GetPalettePages takes such a DelphiVer and lists the value names under its palette key. Two
 * further methods check product registry keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.Win32;

namespace TeldaVex
{

    public static class DelphiInfo
    {
        /// <summary>
        /// Entry i belongs with DelphiVersions[i] and DelphiRegPaths[i], so all three arrays must
        /// keep the same length and order.
        /// </summary>
        public static readonly string[] DelphiVersionsNames = new string[]{"RAD Studio 2009",
                                                                           "RAD Studio 2010",
                                                                           "RAD Studio XE",
                                                                           "RAD Studio XE2",
                                                                           "RAD Studio XE3",
                                                                           "RAD Studio XE4",
                                                                           "RAD Studio XE5",
                                                                           "RAD Studio XE6",
                                                                           "RAD Studio XE7",
                                                                           "RAD Studio XE8",
                                                                           "Delphi 10 Seattle"};

        public static readonly DelphiVersions[] DelphiVersions = new DelphiVersions[]{TeldaVex.DelphiVersions.Delphi2009,
                                                                           TeldaVex.DelphiVersions.Delphi2010,
                                                                           TeldaVex.DelphiVersions.DelphiXE,
                                                                           TeldaVex.DelphiVersions.DelphiXE2,
                                                                           TeldaVex.DelphiVersions.DelphiXE3,
                                                                           TeldaVex.DelphiVersions.DelphiXE4,
                                                                           TeldaVex.DelphiVersions.DelphiXE5,
                                                                           TeldaVex.DelphiVersions.DelphiXE6,
                                                                           TeldaVex.DelphiVersions.DelphiXE7,
                                                                           TeldaVex.DelphiVersions.DelphiXE8,
                                                                           TeldaVex.DelphiVersions.Delphi10Seattle};


        /// <summary>
        /// These paths are relative to a hive root. The numbering skips 13.0: index 6 is 12.0 and
        /// index 7 is 14.0, so a path cannot be derived from its index and must be listed
        /// explicitly.
        /// </summary>
        public static readonly string[] DelphiRegPaths = new string[]{
                                                                     "Software\\CodeGear\\BDS\\6.0",
                                                                     "Software\\CodeGear\\BDS\\7.0",
                                                                     "Software\\Embarcadero\\BDS\\8.0",
                                                                     "Software\\Embarcadero\\BDS\\9.0",
                                                                     "Software\\Embarcadero\\BDS\\10.0",
                                                                     "Software\\Embarcadero\\BDS\\11.0",
                                                                     "Software\\Embarcadero\\BDS\\12.0",
                                                                     "Software\\Embarcadero\\BDS\\14.0",
                                                                     "Software\\Embarcadero\\BDS\\15.0",
                                                                     "Software\\Embarcadero\\BDS\\16.0",
                                                                     "Software\\Embarcadero\\BDS\\17.0"};


        /// <summary>
        /// Returns true when RegPath opens under RootKey in the 32-bit view; otherwise it reports
        /// whether the path opens in the 64-bit view.
        /// </summary>
        private static bool RegKeyExists(string RegPath, RegistryHive RootKey)
        {
            RegistryKey dh = RegistryKey.OpenBaseKey(RootKey, RegistryView.Registry32);
            if (dh.OpenSubKey(RegPath) == null)
            {
                dh.Close();
                dh = RegistryKey.OpenBaseKey(RootKey, RegistryView.Registry64);
                return (dh.OpenSubKey(RegPath) != null);
            }
            return true;
        }

        /// <summary>
        /// Fetch a string value from Registry
        /// </summary>
        private static bool RegReadStr(string RegPath, string RegValue, ref string Str, RegistryHive RootKey, RegistryView RView)
        {
            RegistryKey localKey = RegistryKey.OpenBaseKey(RootKey, RView);
            // Str is cleared before the lookup, so on a false return the caller gets an empty
            // string rather than its previous content.
            Str = string.Empty;
            if (localKey.OpenSubKey(RegPath) != null)
            {
                Str = localKey.GetValue(RegValue, string.Empty).ToString();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Builds the list in array order, first path first; an empty list means no path had an App
        /// value in any hive or view.
        /// </summary>
        public static List<DelphiVer> GetDelphiInfo()
        {
           
            List<DelphiVer> vers = new List<DelphiVer>();
            

            for (var i = 0; i < DelphiRegPaths.Count(); i++)
            {
                // Lookup order is machine hive 32-bit, machine 64-bit, user 32-bit, then user
                // 64-bit, and the first non-empty App value stops the search.
                string appPath = RegistryWOW6432.GetRegKey32(RegHive.HKEY_LOCAL_MACHINE, DelphiRegPaths[i], "App");
                if (string.IsNullOrEmpty(appPath))
                {
                    appPath = RegistryWOW6432.GetRegKey64(RegHive.HKEY_LOCAL_MACHINE, DelphiRegPaths[i], "App");
                }
                if (string.IsNullOrEmpty(appPath))
                {
                    appPath = RegistryWOW6432.GetRegKey32(RegHive.HKEY_CURRENT_USER, DelphiRegPaths[i], "App");
                    if (string.IsNullOrEmpty(appPath))
                    {
                        appPath = RegistryWOW6432.GetRegKey64(RegHive.HKEY_CURRENT_USER, DelphiRegPaths[i], "App");
                    }
                }

                // Only the presence of the value is recorded; the App value itself is not kept in
                // the DelphiVer.
                if (!string.IsNullOrEmpty(appPath))
                {
                    vers.Add(new DelphiVer(){DelphiVersionName = DelphiVersionsNames[i],
                                             DelphiVersion = DelphiVersions[i],
                                             DelphiRegPath = DelphiRegPaths[i]});
                }
                
            }

            return vers;
        }  


        /// <summary>
        /// Prefers the value names under the version's Palette key. When that yields nothing,
        /// whether the key is missing or has no values, it falls back to the names under
        /// ToolForm\Mapping.
        /// </summary>
        public static List<string> GetPalettePages(DelphiVer ADelphiApp)
        {  
            List<string> PaletteList = GetPalettePages(ADelphiApp.DelphiRegPath + "\\Palette");

            if (PaletteList.Count == 0)
            {
                PaletteList = GetPalettePages(ADelphiApp.DelphiRegPath + "\\ToolForm\\Mapping");
                // Removes the default value's empty name and a fixed set of entries. Remove
                // deletes only the first match and ignores absent names, which is enough because
                // value names within one key are unique.
                PaletteList.Remove("");
                PaletteList.Remove("Palette Hidden Items");
                PaletteList.Remove("C# Projects");
                PaletteList.Remove("Code Snippets");
                PaletteList.Remove("CodeGear Data Provider");
                PaletteList.Remove("Copied Palette Items");
            }
            return PaletteList; 
        }


        public static List<string> GetPalettePages(string PalettePath)
        {
            // The 32-bit view wins whenever the key exists there. If that key has no values, an
            // empty list is returned and the 64-bit view is never consulted.
            using (RegistryKey dh32 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).OpenSubKey(PalettePath, false))
            {
                if (dh32 != null)
                {
                    return dh32.GetValueNames().ToList();
                }
            }

            // This is reached only when the key is absent from the 32-bit view.
            using (RegistryKey dh64 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64).OpenSubKey(PalettePath, true))
            {
                if (dh64 != null)
                {
                    return dh64.GetValueNames().ToList();
                }
            }

            // A key missing in both views gives an empty list, never null, so callers can test
            // Count.
            return new List<string>();
        }
       
       


        /// <summary>
        /// Returns true only when ProductName under the DFCL key holds a non-empty value. A missing
        /// key gives null and a missing value gives the empty default, and both count as not
        /// installed.
        /// </summary>
        public static bool IsFrameworkClassLibraryInstalled()
        {
            object val = "";
            val = Registry.GetValue("HKEY_CURRENT_USER\\Software\\VellaTro Technologies\\.Net Runtime Library for Delphi\\DFCL", "ProductName", val);
            return !(val == null || val.ToString() == string.Empty);
            
        }

        /// <summary>
        /// Signals a missing installation by throwing rather than by returning a flag. The check is
        /// skipped entirely while a debugger is attached, so debugging sessions run without the
        /// registry entry.
        /// </summary>
        public static void IsAppInstalled()
        {
           
               if (!Debugger.IsAttached)
               {

                   object val = "";
                   val = Registry.GetValue("HKEY_CURRENT_USER\\Software\\VellaTro Technologies\\.Net Runtime Library for Delphi\\AssemblyImporter", "App", val);
                   // A missing key gives null and a missing value gives the empty default, and
                   // both lead to the exception.
                   if (string.IsNullOrEmpty((string)val))
                   {
                       throw new Exception("VellaTro .Net Assembly Importer has not been installed. The application will now terminate.");
                   }

               }
          
        }
}

}
