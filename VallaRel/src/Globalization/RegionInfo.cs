using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows;
namespace VallaRel.Globalization {
    /// <summary>
    /// Wraps a framework RegionInfo for COM clients; each member forwards to the wrapped instance.
    /// </summary>
    public class RegionInfo :  IClrObject
    {
        #region Initialization
        private global::System.Globalization.RegionInfo _RegionInfo;
        public RegionInfo (global::System.Globalization.RegionInfo regionInfo)
        {	
            // Keeps the given instance and does not check it for null.
            _RegionInfo = regionInfo;
        }

        /// <param name="name">
        ///     A string containing a two-letter country/region code defined in ISO 3166,
        ///     or a specific culture name.
        /// </param>
        public RegionInfo (string name)
        {	
            // The framework throws ArgumentException for a neutral culture name or an unknown
            // code.
            _RegionInfo = new global::System.Globalization.RegionInfo (name);
        }

        /// <param name="culture">
        ///     A culture identifier representing a specific culture.
        /// </param>
        public RegionInfo (int culture)
        {	
            // A neutral or unknown culture identifier makes the framework throw.
            _RegionInfo = new global::System.Globalization.RegionInfo (culture);
        }

        public static implicit operator RegionInfo(global::System.Globalization.RegionInfo regionInfo)
        {
            if(regionInfo != null) {
                return new VallaRel.Globalization.RegionInfo (regionInfo);
            }
            return null;
	    }
        public static implicit operator global::System.Globalization.RegionInfo(RegionInfo regionInfo)
        {
            if(regionInfo != null) {
                return regionInfo._RegionInfo;
            }
            return null;
        }
        /// <summary>
        /// The cast throws if the ClrObject holds something that is not a RegionInfo.
        /// </summary>
        public static implicit operator RegionInfo(ClrObject rObject)
        {
            if(!(rObject == null)) {
                return new VallaRel.Globalization.RegionInfo ((global::System.Globalization.RegionInfo) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
	    }
        public static implicit operator ClrObject(RegionInfo regionInfo)
        {
            if(regionInfo != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(regionInfo._RegionInfo);
            }
            return null;
	    }


        #endregion

        #region Properties
        /// <returns>
        ///     The name of the current region, such as its two-letter ISO 3166 code.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name {
            get {
                return _RegionInfo.Name;
            }
        }
        
        /// <summary>
        ///     Gets the name of the region in English.
        /// </summary>
        /// <returns>
        ///     The full name of the region in English.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public string EnglishName {
            get {
                return _RegionInfo.EnglishName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public string DisplayName {
            get {
                return _RegionInfo.DisplayName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public string NativeName {
            get {
                return _RegionInfo.NativeName;
            }
        }
        
        /// <summary>
        ///     Gets the two-letter code defined in ISO 3166 for the current region.
        /// </summary>
        /// <returns>
        ///     A string containing the two-letter code defined in ISO 3166 for the current
        ///     region.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public string TwoLetterISORegionName {
            get {
                return _RegionInfo.TwoLetterISORegionName;
            }
        }
        
        /// <summary>
        ///     Gets the three-letter code defined in ISO 3166 for the current region.
        /// </summary>
        /// <returns>
        ///     A string containing the three-letter code defined in ISO 3166.
        ///     For example, the ThreeLetterISORegionName for Albania is "ALB".
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public string ThreeLetterISORegionName {
            get {
                return _RegionInfo.ThreeLetterISORegionName;
            }
        }
        
        /// <summary>
        ///     Gets the three-letter code assigned by Windows for the current region.
        /// </summary>
        /// <returns>
        ///     A string containing the three-letter code assigned by Windows.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public string ThreeLetterWindowsRegionName {
            get {
                return _RegionInfo.ThreeLetterWindowsRegionName;
            }
        }

        /// <summary>
        ///     true if this region uses the metric system for measurements; otherwise, false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsMetric {
            get {
                return _RegionInfo.IsMetric;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public int GeoId {
            get {
                return _RegionInfo.GeoId;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public string CurrencyEnglishName {
            get {
                return _RegionInfo.CurrencyEnglishName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public string CurrencyNativeName {
            get {
                return _RegionInfo.CurrencyNativeName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public string CurrencySymbol {
            get {
                return _RegionInfo.CurrencySymbol;
            }
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public string ISOCurrencySymbol {
            get {
                return _RegionInfo.ISOCurrencySymbol;
            }
        }
        #endregion
        
        #region Methoden
        /// <summary>
        /// Unwraps the argument so wrappers and raw RegionInfo values compare by the wrapped
        /// region.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals (object value)
        {
            return _RegionInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

	    #region Interface
        /// <summary>
        ///     Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="value">
        ///     The object to compare.
        /// </param>
        /// <returns>
        ///     true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals (VallaRel.ClrObject value)
        {
            return this._RegionInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
	    #endregion
        
        /// <summary>
        /// Taken from the wrapped region to stay consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode ()
        {
            return _RegionInfo.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString ()
        {
            return _RegionInfo.ToString();
        }

        #endregion loader

        #region IClrObject

        /// <summary>
        ///     Gets the type of the wrapped instance.
        /// </summary>
        /// <returns>
        ///     The exact runtime type of the wrapped instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType ()
        {
            // Hides object.GetType so clients see the wrapped type; base.GetType gives the wrapper
            // type.
            return _RegionInfo.GetType();
        }


        /// <summary>
        ///     Gets the type of this wrapper.
        /// </summary>
        /// <returns>
        ///     The exact runtime type of this wrapper instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType ()
        {
            // Returns the wrapper type despite its name.
            return base.GetType();
        }



        /// <summary>
        ///     Gets the Object instance of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Object Unwrap ()
        {
            return _RegionInfo;
        }


        /// <summary>
        ///     Boxes this instance in an IntPtr for sending this instance to another process or App-Domain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer ()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RegionInfo);
        }


        /// <summary>
        ///     Converts this instance to a CLR-object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject AsClrObject ()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_RegionInfo);
        }
        #endregion
    }

    //HelperClass
    /// <summary>
    ///     Provides syntax helper for <see cref="System.Globalization.RegionInfo"/>.
    /// </summary>
    public class RegionInfoHelper
    {

        //Shared
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Globalization.RegionInfo CurrentRegion {
            get {
                // Read on each access, so it follows the system region; the result is wrapped on
                // return.
                return global::System.Globalization.RegionInfo.CurrentRegion;
            }
        }
    }
}
