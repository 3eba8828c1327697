using System;
using System.Runtime.InteropServices;



namespace VallaRel.Drawing
{
  // Class: VallaRel.Drawing.ColorTranslator
  /// <summary>
  /// Provides members to translate a <see cref="Color"/> to and from an HTML color value or a Windows color value.
  /// </summary>
  public class ColorTranslator
  {
    // Method: VallaRel.Drawing.ColorTranslator.ToWin32(VallaRel.Drawing.Color)
    /// <summary>
    /// Translates a <see cref="Color"/> structure to a Windows color.
    /// </summary>
    /// <param name="c"></param>
    /// <returns></returns>
    [DispId(0)]
    public int ToWin32(Color c)
    {
      // Alpha is dropped, and the bytes are packed in the order 0x00BBGGRR. For example, opaque
      // red (255, 0, 0) becomes 0x000000FF, which is 255.
      return System.Drawing.ColorTranslator.ToWin32(c);
    }


    // Method: VallaRel.Drawing.ColorTranslator.ToOle(VallaRel.Drawing.Color)
    /// <summary>
    /// Translates a <see cref="Color"/> structure to an OLE color.
    /// </summary>
    /// <param name="c"></param>
    /// <returns></returns>
    [DispId(1)]
    public int ToOle(Color c)
    {
      // System UI colours come out as indexed values with the high bit set, and other colours are
      // packed as in ToWin32. A round trip through FromOle therefore keeps the system colour's
      // identity, not just its current RGB.
      return System.Drawing.ColorTranslator.ToOle(c);
    }


    // Method: VallaRel.Drawing.ColorTranslator.FromOle(Int32)
    /// <summary>
    /// Translates an OLE color value to a GDI+ <see cref="Color"/> structure.
    /// </summary>
    /// <param name="oleColor"></param>
    /// <returns></returns>
    [DispId(2)]
    public Color FromOle(int oleColor)
    {
      // A value with the high bit set is treated as a system-colour index, and anything else is
      // read as 0x00BBGGRR. The result is always opaque.
      return System.Drawing.ColorTranslator.FromOle(oleColor);
    }


    // Method: VallaRel.Drawing.ColorTranslator.FromWin32(Int32)
    /// <summary>
    /// Translates a Win32 color value to a GDI+ <see cref="Color"/> structure.
    /// </summary>
    /// <param name="win32Color"></param>
    /// <returns></returns>
    [DispId(3)]
    public Color FromWin32(int win32Color)
    {
      // The low three bytes are read as red, green and blue in the order 0x00BBGGRR. The result is
      // always opaque.
      return System.Drawing.ColorTranslator.FromWin32(win32Color);
    }


    // Method: VallaRel.Drawing.ColorTranslator.FromHtml(System.String)
    /// <summary>
    /// Translates an HTML color representation to a GDI+ <see cref="Color"/> structure.
    /// </summary>
    /// <param name="htmlColor"></param>
    /// <returns></returns>
    [DispId(4)]
    public Color FromHtml(string htmlColor)
    {
      // This accepts "#RRGGBB", the short form "#RGB" (each digit doubled, so "#F00" gives 255, 0,
      // 0), and colour names. A null or empty string gives Color.Empty rather than an exception,
      // while malformed text throws.
      return System.Drawing.ColorTranslator.FromHtml(htmlColor);
    }


    // Method: VallaRel.Drawing.ColorTranslator.ToHtml(VallaRel.Drawing.Color)
    /// <summary>
    /// Translates a <see cref="Color"/> structure to an HTML string color representation.
    /// </summary>
    /// <param name="c"></param>
    /// <returns></returns>
    [DispId(5)]
    public string ToHtml(Color c)
    {
      // A named known colour is written as its name, and anything else as "#RRGGBB". Alpha is
      // never written, so a translucent colour comes back opaque through FromHtml.
      return System.Drawing.ColorTranslator.ToHtml(c);
    }

  }
}
