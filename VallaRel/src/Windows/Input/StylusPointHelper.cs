/*
 * Re-exposes static members of the platform StylusPoint as instance members: the two coordinate
 * limits and the two-point equality test. Nothing is stored, so each property reads the platform
 * constant on every call.
 */
using System;
using System.Windows.Input;
using VallaRel.Common;
using System.Xml.Serialization;
using System.Windows;
using System.Runtime.InteropServices;
using VallaRel.Drawing;

namespace VallaRel.Windows.Input
{
    public class StylusPointHelper 
    {
        #region Properties

        [DispId(0)]
        public double MaxXY
        {
            get { return System.Windows.Input.StylusPoint.MaxXY; }
        }

        [DispId(1)]
        public double MinXY
        {
            get { return System.Windows.Input.StylusPoint.MinXY; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Both arguments are cast to the platform StylusPoint first, so the result is the
        /// platform's static comparison of the converted points.
        /// </summary>
        [DispId(2)]
        public bool Equals(StylusPoint stylusPoint1, StylusPoint stylusPoint2)
        {
            return System.Windows.Input.StylusPoint.Equals((System.Windows.Input.StylusPoint)stylusPoint1, (System.Windows.Input.StylusPoint)stylusPoint2);
        }

        #endregion

    }
}
