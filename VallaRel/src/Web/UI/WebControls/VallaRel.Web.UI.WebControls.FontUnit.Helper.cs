/*
 * Exposes the static FontUnit members of System.Web as instance members, each with its own DispId,
 * so a caller holding a FontUnitHelper instance can reach the predefined sizes and factory
 * methods. Every member returns a System.Web FontUnit struct, and the implicit conversion declared
 * on the FontUnit wrapper turns it into a new wrapper object on each call.
 */
using System;
using System.Web;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Web.UI.WebControls
{
  /// <summary>
  /// Helper class of FontUnit
  /// </summary>
  public class FontUnitHelper
  {
    #region Properties

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Empty"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public FontUnit Empty
    {
      // Because each call builds a new wrapper and the wrapper does not overload ==, two reads of
      // Empty are different references. Compare them with Equals, or check IsEmpty.
      get { return System.Web.UI.WebControls.FontUnit.Empty; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Smaller"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public FontUnit Smaller
    {
      // Smaller and Larger are relative sizes, with Type FontSize.Smaller or FontSize.Larger, not
      // fixed point values.
      get { return System.Web.UI.WebControls.FontUnit.Smaller; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Larger"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public FontUnit Larger
    {
      get { return System.Web.UI.WebControls.FontUnit.Larger; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.XXSmall"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public FontUnit XXSmall
    {
      get { return System.Web.UI.WebControls.FontUnit.XXSmall; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.XSmall"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public FontUnit XSmall
    {
      get { return System.Web.UI.WebControls.FontUnit.XSmall; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Small"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public FontUnit Small
    {
      get { return System.Web.UI.WebControls.FontUnit.Small; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Medium"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public FontUnit Medium
    {
      get { return System.Web.UI.WebControls.FontUnit.Medium; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Large"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public FontUnit Large
    {
      // Like every other getter here, this returns a new wrapper around the named size on each
      // call.
      get { return System.Web.UI.WebControls.FontUnit.Large; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.XLarge"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public FontUnit XLarge
    {
      get { return System.Web.UI.WebControls.FontUnit.XLarge; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.XXLarge"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public FontUnit XXLarge
    {
      get { return System.Web.UI.WebControls.FontUnit.XXLarge; }
    }
    #endregion
    #region Functions
    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Parse(string)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public FontUnit Parse(String s)
    {
      // The string is interpreted with the current culture, so "12pt" gives a unit of 12 points.
      return System.Web.UI.WebControls.FontUnit.Parse(s);
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Parse(string,CultureInfo)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public FontUnit Parse(String s, CultureInfo culture)
    {
      // The wrapper culture is cast to System.Globalization.CultureInfo before delegating, and
      // that culture decides the decimal separator, as in "1,5pt" versus "1.5pt".
      return System.Web.UI.WebControls.FontUnit.Parse(s, (System.Globalization.CultureInfo)culture);
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.FontUnit.Point(int)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public FontUnit Point(int n)
    {
      // Point(12) builds a 12-point size, the same value as Parse("12pt") under a culture that
      // uses "." as its decimal separator.
      return System.Web.UI.WebControls.FontUnit.Point(n);
    }
    #endregion
  }
}
