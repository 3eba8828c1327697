/*
 * Exposes the two static helpers of the platform StylusPointDescription as instance methods, so
 * they can be reached through an object. Each call passes its arguments straight to the static
 * method and returns its result, and nothing is kept between calls.
 */
using System.Windows.Input;
using VallaRel.Common;
using System.Xml.Serialization;
using System.Windows;
using System.Runtime.InteropServices;
using VallaRel.Drawing;

namespace VallaRel.Windows.Input
{
    public class StylusPointDescriptionHelper 
    {
        #region Methods

        [DispId(0)]
        public bool AreCompatible(StylusPointDescription stylusPointDescription1, StylusPointDescription stylusPointDescription2)
        {
            return System.Windows.Input.StylusPointDescription.AreCompatible(stylusPointDescription1, stylusPointDescription2);
        }
        /// <summary>
        /// Argument order is kept as given: the second description goes into the platform method's
        /// preserve-info position.
        /// </summary>
        [DispId(1)]
        public StylusPointDescription GetCommonDescription(StylusPointDescription stylusPointDescription, StylusPointDescription stylusPointDescriptionPreserveInfo)
        {
            return System.Windows.Input.StylusPointDescription.GetCommonDescription(stylusPointDescription, stylusPointDescriptionPreserveInfo);
        }
        #endregion

    }
}
