/*
 * Exposes the static members of System.Globalization.CultureInfo as instance members, so a caller
 * holding one CultureInfoHelper can read and set process-wide culture defaults and look cultures
 * up. Each member forwards to the framework call and casts the result to the CultureInfo type of
 * its signature. GetCultures passes its array to CultureInfoArray through the implicit conversion.
 */
using System.Globalization;

namespace VallaRel.Globalization
{
    public class CultureInfoHelper
    {
        [System.Runtime.InteropServices.DispId(0)]		public CultureInfo CurrentCulture { get { return (CultureInfo)System.Globalization.CultureInfo.CurrentCulture; } }
        [System.Runtime.InteropServices.DispId(1)]		public CultureInfo CurrentUICulture { get { return (CultureInfo)System.Globalization.CultureInfo.CurrentUICulture; } }
        [System.Runtime.InteropServices.DispId(2)]		public CultureInfo InstalledUICulture { get { return (CultureInfo)System.Globalization.CultureInfo.InstalledUICulture; } }
        /// <summary>
        /// Setting this changes the culture of every thread that has not set its own, not only the
        /// calling thread. Until it is set, the getter yields null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]		public CultureInfo DefaultThreadCurrentCulture { get { return (CultureInfo)System.Globalization.CultureInfo.DefaultThreadCurrentCulture; } set { System.Globalization.CultureInfo.DefaultThreadCurrentCulture = (System.Globalization.CultureInfo)value; } }
        [System.Runtime.InteropServices.DispId(4)]		public CultureInfo DefaultThreadCurrentUICulture { get { return (CultureInfo)System.Globalization.CultureInfo.DefaultThreadCurrentUICulture; } set { System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = (System.Globalization.CultureInfo)value; } }
        [System.Runtime.InteropServices.DispId(5)]		public CultureInfo InvariantCulture { get { return (CultureInfo)System.Globalization.CultureInfo.InvariantCulture; } }

        [System.Runtime.InteropServices.DispId(6)]		public CultureInfo CreateSpecificCulture( string name) {return (CultureInfo)System.Globalization.CultureInfo.CreateSpecificCulture( name); }
        /// <summary>
        /// The framework's array is stored in the wrapper without a copy, and it is a fresh array
        /// on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]		public CultureInfoArray GetCultures(System.Globalization.CultureTypes types) {return (CultureInfoArray)System.Globalization.CultureInfo.GetCultures(types); }
        [System.Runtime.InteropServices.DispId(8)]		public CultureInfo ReadOnly(CultureInfo ci) { return (CultureInfo)System.Globalization.CultureInfo.ReadOnly((System.Globalization.CultureInfo)ci); }
        [System.Runtime.InteropServices.DispId(9)]		public CultureInfo GetCultureInfo(int culture) { return (CultureInfo)System.Globalization.CultureInfo.GetCultureInfo(culture); }
        /// <summary>
        /// An unknown name throws CultureNotFoundException, and the returned culture is a cached
        /// read-only instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]		public CultureInfo GetCultureInfo(string name) { return (CultureInfo)System.Globalization.CultureInfo.GetCultureInfo(name); }
        [System.Runtime.InteropServices.DispId(11)]		public CultureInfo GetCultureInfo(string name, string altName) { return (CultureInfo)System.Globalization.CultureInfo.GetCultureInfo(name, altName); }
        [System.Runtime.InteropServices.DispId(12)]		public CultureInfo GetCultureInfoByIetfLanguageTag(string name) { return (CultureInfo)System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag(name); }
    }
}
