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
    //HelperClass
    /// <summary>
    ///     Provides syntax helper for <see cref="System.Globalization.NumberFormatInfo"/>.
    /// </summary>
    public class NumberFormatInfoHelper
    {

        //Shared
        /// <returns>
        ///     The default number format based on the invariant culture
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Globalization.NumberFormatInfo InvariantInfo {
            get {
                // The static framework value is returned through the implicit conversion into a
                // new wrapper on each read, so two reads give different wrappers over one object.
                return global::System.Globalization.NumberFormatInfo.InvariantInfo;
            }
        }


        
        /// <returns>
        ///     The number format of the current thread's culture.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Globalization.NumberFormatInfo CurrentInfo {
            get {
                // Read on each call, so the result follows the culture of the calling thread at
                // that moment.
                return global::System.Globalization.NumberFormatInfo.CurrentInfo;
            }
        }



        /// <summary>
        ///     Gets the NumberFormatInfo associated with a specified format provider.
        /// </summary>
        /// <param name="formatProvider">
        ///     The format provider used to get the NumberFormatInfo, or null to get CurrentInfo.
        /// </param>
        /// <returns>
        ///     The NumberFormatInfo associated with <paramref name="formatProvider"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Globalization.NumberFormatInfo GetInstance (IFormatProvider formatProvider)
        {
            // The format provider wrapper is unwrapped before the call; a null provider gives
            // CurrentInfo.
            return global::System.Globalization.NumberFormatInfo.GetInstance(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
        }



        /// <summary>
        ///     Returns a read-only NumberFormatInfo wrapper.
        /// </summary>
        /// <param name="nfi">
        ///     The NumberFormatInfo to wrap.
        /// </param>
        /// <returns>
        ///     A NumberFormatInfo wrapper that is read-only.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///     <paramref name="nfi"/> is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Globalization.NumberFormatInfo ReadOnly (VallaRel.Globalization.NumberFormatInfo nfi)
        {
            // nfi passes through the implicit conversion to the framework type; a null wrapper
            // becomes null and the framework throws ArgumentNullException.
            return global::System.Globalization.NumberFormatInfo.ReadOnly(nfi);
        }
    }
}
