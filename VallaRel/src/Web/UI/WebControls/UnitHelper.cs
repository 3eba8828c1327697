using System.Linq;
using VallaRel.Globalization;
using VallaRel.ComponentModel;
using VallaRel.Web.UI;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    ///  Provides methods that create units of render, such as pixel or point.
    /// </summary>
    /// <remarks>
    /// <para> A unit represents a measure of linear distance in various measurement systems, or a percentage. Units are primarily used to represent web page dimensions in pixels, width and height. The unit may refer to something other than a pixel, such as an em dash. </para>
    /// <para> Use <see cref="VallaRel.Web.UI.WebControls.UnitHelper" /> to create Unit instances for use in web controls, where the unit value is expressed in pixels or other render units. </para> 
    /// </remarks>
    public class UnitHelper
    {
        /// <summary>
        /// Gets as empty property.
        /// </summary>
        /// <value>An empty <see cref="VallaRel.Web.UI.WebControls.Unit"/>.</value>
        [DispId(0)]
        public Unit Empty
        {
            // Unit.Empty has type NotSet and value 0, and unset width and height properties
            // compare equal to it.
            get
            {
                return (Unit)System.Web.UI.WebControls.Unit.Empty;
            }
        }

        /// <summary>
        /// Parses a <see cref="VallaRel.Web.UI.WebControls.Unit"/> from its <see cref="VallaRel.PString"/> representation.
        /// </summary>
        /// <param name="s">The <see cref="VallaRel.PString"/> representation of the <see cref="VallaRel.Web.UI.WebControls.Unit"/>.</param>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.Unit"/> converted from its <see cref="VallaRel.PString"/> representation.</returns>
        [DispId(1)]
        public Unit Parse(string s)
        {
            // Uses the current culture for the number part. For example, "10px" gives Pixel 10 and
            // "50%" gives Percentage 50. A bare "12" is read as Pixel 12. A null or empty string
            // gives Empty, and an unknown suffix throws FormatException.
            return (Unit)System.Web.UI.WebControls.Unit.Parse(s);
        }

        /// <summary>
        /// Parses a <see cref="VallaRel.Web.UI.WebControls.Unit"/> from its <see cref="VallaRel.PString"/> representation.
        /// </summary>
        /// <param name="s">The <see cref="VallaRel.PString"/> representation of the <see cref="VallaRel.Web.UI.WebControls.Unit"/>.</param>
        /// <param name="culture">The culture-specific format information.</param>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.Unit"/> converted from its <see cref="VallaRel.PString"/> representation.</returns>
        [DispId(2)]
        public Unit Parse(string s, VallaRel.Globalization.CultureInfo culture)
        {
            // Same as above, but the culture decides the decimal separator. For example, under a
            // culture whose decimal separator is a comma, "1,5em" gives 1.5 em.
            return (Unit)System.Web.UI.WebControls.Unit.Parse(s, (System.Globalization.CultureInfo)culture);
        }

        /// <summary>
        /// Returns a new <see cref="VallaRel.Web.UI.WebControls.Unit"/> that represents the specified number of percent units.
        /// </summary>
        /// <param name="n">The number of percent units represented by the new <see cref="VallaRel.Web.UI.WebControls.Unit"/>.</param>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.Unit"/> of <see cref="VallaRel.Web.UI.WebControls.UnitType.Percentage"/> type.</returns>
        [DispId(3)]
        public Unit Percentage(double n)
        {
            // Values outside the range -32768 to 32767 make the Unit constructor throw
            // ArgumentOutOfRangeException.
            return (Unit)System.Web.UI.WebControls.Unit.Percentage(n);
        }

        /// <summary>
        /// Returns a new <see cref="VallaRel.Web.UI.WebControls.Unit"/> that represents the specified number of pixel units.
        /// </summary>
        /// <param name="n">The number of pixel units represented by the new <see cref="VallaRel.Web.UI.WebControls.Unit"/>.</param>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.Unit"/> of <see cref="VallaRel.Web.UI.WebControls.UnitType.Pixel"/> type.</returns>
        [DispId(4)]
        public Unit Pixel(int n)
        {
            // Takes an int, so fractional pixels cannot be requested here. The same -32768 to
            // 32767 range applies.
            return (Unit)System.Web.UI.WebControls.Unit.Pixel(n);
        }

        /// <summary>
        /// Returns a new <see cref="VallaRel.Web.UI.WebControls.Unit"/> that represents the specified number of point units.
        /// </summary>
        /// <param name="n">The number of point units represented by the new <see cref="VallaRel.Web.UI.WebControls.Unit"/>.</param>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.Unit"/> of <see cref="VallaRel.Web.UI.WebControls.UnitType.Point"/> type .</returns>
        [DispId(5)]
        public Unit Point(int n)
        {
            // Point units are built the same way, with the same range check. For example,
            // Point(12) renders as "12pt".
            return (Unit)System.Web.UI.WebControls.Unit.Point(n);
        }
    }
}
