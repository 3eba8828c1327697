using System;
using System.Runtime.InteropServices;



namespace VallaRel.Drawing
{
  // Class: VallaRel.Drawing.ColorHelper
  /// <summary>
  /// A helper class for accessing predefined colors in the <see cref="System.Drawing.Color"/> structure.
  /// </summary>
  public class ColorHelper
  {

    // Property: VallaRel.Drawing.ColorHelper.Empty
    /// <summary>
    /// Gets the <see cref="System.Drawing.Color.Empty"/> color.
    /// </summary>
    [DispId(0)]
    public Color Empty { get { return System.Drawing.Color.Empty; } }


    // Property: VallaRel.Drawing.ColorHelper.Transparent
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Transparent"/>.
    /// </summary>
    [DispId(1)]
    public Color Transparent { get { return System.Drawing.Color.Transparent; } }


    // Property: VallaRel.Drawing.ColorHelper.AliceBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.AliceBlue"/>.
    /// </summary>
    [DispId(2)]
    public Color AliceBlue { get { return System.Drawing.Color.AliceBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.AntiqueWhite
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.AntiqueWhite"/>.
    /// </summary>
    [DispId(3)]
    public Color AntiqueWhite { get { return System.Drawing.Color.AntiqueWhite; } }


    // Property: VallaRel.Drawing.ColorHelper.Aqua
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Aqua"/>.
    /// </summary>
    [DispId(4)]
    public Color Aqua { get { return System.Drawing.Color.Aqua; } }


    // Property: VallaRel.Drawing.ColorHelper.Aquamarine
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Aquamarine"/>.
    /// </summary>
    [DispId(5)]
    public Color Aquamarine { get { return System.Drawing.Color.Aquamarine; } }


    // Property: VallaRel.Drawing.ColorHelper.Azure
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Azure"/>.
    /// </summary>
    [DispId(6)]
    public Color Azure { get { return System.Drawing.Color.Azure; } }


    // Property: VallaRel.Drawing.ColorHelper.Beige
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Beige"/>.
    /// </summary>
    [DispId(7)]
    public Color Beige { get { return System.Drawing.Color.Beige; } }


    // Property: VallaRel.Drawing.ColorHelper.Bisque
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Bisque"/>.
    /// </summary>
    [DispId(8)]
    public Color Bisque { get { return System.Drawing.Color.Bisque; } }


    // Property: VallaRel.Drawing.ColorHelper.Black
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Black"/>.
    /// </summary>
    [DispId(9)]
    public Color Black { get { return System.Drawing.Color.Black; } }


    // Property: VallaRel.Drawing.ColorHelper.BlanchedAlmond
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.BlanchedAlmond"/>.
    /// </summary>
    [DispId(10)]
    public Color BlanchedAlmond { get { return System.Drawing.Color.BlanchedAlmond; } }


    // Property: VallaRel.Drawing.ColorHelper.Blue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Blue"/>.
    /// </summary>
    [DispId(11)]
    public Color Blue { get { return System.Drawing.Color.Blue; } }


    // Property: VallaRel.Drawing.ColorHelper.BlueViolet
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.BlueViolet"/>.
    /// </summary>
    [DispId(12)]
    public Color BlueViolet { get { return System.Drawing.Color.BlueViolet; } }


    // Property: VallaRel.Drawing.ColorHelper.Brown
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Brown"/>.
    /// </summary>
    [DispId(13)]
    public Color Brown { get { return System.Drawing.Color.Brown; } }


    // Property: VallaRel.Drawing.ColorHelper.BurlyWood
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.BurlyWood"/>.
    /// </summary>
    [DispId(14)]
    public Color BurlyWood { get { return System.Drawing.Color.BurlyWood; } }


    // Property: VallaRel.Drawing.ColorHelper.CadetBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.CadetBlue"/>.
    /// </summary>
    [DispId(15)]
    public Color CadetBlue { get { return System.Drawing.Color.CadetBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.Chartreuse
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Chartreuse"/>.
    /// </summary>
    [DispId(16)]
    public Color Chartreuse { get { return System.Drawing.Color.Chartreuse; } }


    // Property: VallaRel.Drawing.ColorHelper.Chocolate
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Chocolate"/>.
    /// </summary>
    [DispId(17)]
    public Color Chocolate { get { return System.Drawing.Color.Chocolate; } }


    // Property: VallaRel.Drawing.ColorHelper.Coral
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Coral"/>.
    /// </summary>
    [DispId(18)]
    public Color Coral { get { return System.Drawing.Color.Coral; } }


    // Property: VallaRel.Drawing.ColorHelper.CornflowerBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.CornflowerBlue"/>.
    /// </summary>
    [DispId(19)]
    public Color CornflowerBlue { get { return System.Drawing.Color.CornflowerBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.Cornsilk
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Cornsilk"/>.
    /// </summary>
    [DispId(20)]
    public Color Cornsilk { get { return System.Drawing.Color.Cornsilk; } }


    // Property: VallaRel.Drawing.ColorHelper.Crimson
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Crimson"/>.
    /// </summary>
    [DispId(21)]
    public Color Crimson { get { return System.Drawing.Color.Crimson; } }


    // Property: VallaRel.Drawing.ColorHelper.Cyan
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Cyan"/>.
    /// </summary>
    [DispId(22)]
    public Color Cyan { get { return System.Drawing.Color.Cyan; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkBlue"/>.
    /// </summary>
    [DispId(23)]
    public Color DarkBlue { get { return System.Drawing.Color.DarkBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkCyan
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkCyan"/>.
    /// </summary>
    [DispId(24)]
    public Color DarkCyan { get { return System.Drawing.Color.DarkCyan; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkGoldenrod
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkGoldenrod"/>.
    /// </summary>
    [DispId(25)]
    public Color DarkGoldenrod { get { return System.Drawing.Color.DarkGoldenrod; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkGray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkGray"/>.
    /// </summary>
    [DispId(26)]
    public Color DarkGray { get { return System.Drawing.Color.DarkGray; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkGreen"/>.
    /// </summary>
    [DispId(27)]
    public Color DarkGreen { get { return System.Drawing.Color.DarkGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkKhaki
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkKhaki"/>.
    /// </summary>
    [DispId(28)]
    public Color DarkKhaki { get { return System.Drawing.Color.DarkKhaki; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkMagenta
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkMagenta"/>.
    /// </summary>
    [DispId(29)]
    public Color DarkMagenta { get { return System.Drawing.Color.DarkMagenta; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkOliveGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkOliveGreen"/>.
    /// </summary>
    [DispId(30)]
    public Color DarkOliveGreen { get { return System.Drawing.Color.DarkOliveGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkOrange
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkOrange"/>.
    /// </summary>
    [DispId(31)]
    public Color DarkOrange { get { return System.Drawing.Color.DarkOrange; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkOrchid
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkOrchid"/>.
    /// </summary>
    [DispId(32)]
    public Color DarkOrchid { get { return System.Drawing.Color.DarkOrchid; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkRed
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkRed"/>.
    /// </summary>
    [DispId(33)]
    public Color DarkRed { get { return System.Drawing.Color.DarkRed; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkSalmon
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkSalmon"/>.
    /// </summary>
    [DispId(34)]
    public Color DarkSalmon { get { return System.Drawing.Color.DarkSalmon; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkSeaGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkSeaGreen"/>.
    /// </summary>
    [DispId(35)]
    public Color DarkSeaGreen { get { return System.Drawing.Color.DarkSeaGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkSlateBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkSlateBlue"/>.
    /// </summary>
    [DispId(36)]
    public Color DarkSlateBlue { get { return System.Drawing.Color.DarkSlateBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkSlateGray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkSlateGray"/>.
    /// </summary>
    [DispId(37)]
    public Color DarkSlateGray { get { return System.Drawing.Color.DarkSlateGray; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkTurquoise
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkTurquoise"/>.
    /// </summary>
    [DispId(38)]
    public Color DarkTurquoise { get { return System.Drawing.Color.DarkTurquoise; } }


    // Property: VallaRel.Drawing.ColorHelper.DarkViolet
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DarkViolet"/>.
    /// </summary>
    [DispId(39)]
    public Color DarkViolet { get { return System.Drawing.Color.DarkViolet; } }


    // Property: VallaRel.Drawing.ColorHelper.DeepPink
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DeepPink"/>.
    /// </summary>
    [DispId(40)]
    public Color DeepPink { get { return System.Drawing.Color.DeepPink; } }


    // Property: VallaRel.Drawing.ColorHelper.DeepSkyBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DeepSkyBlue"/>.
    /// </summary>
    [DispId(41)]
    public Color DeepSkyBlue { get { return System.Drawing.Color.DeepSkyBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.DimGray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DimGray"/>.
    /// </summary>
    [DispId(42)]
    public Color DimGray { get { return System.Drawing.Color.DimGray; } }


    // Property: VallaRel.Drawing.ColorHelper.DodgerBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.DodgerBlue"/>.
    /// </summary>
    [DispId(43)]
    public Color DodgerBlue { get { return System.Drawing.Color.DodgerBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.Firebrick
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Firebrick"/>.
    /// </summary>
    [DispId(44)]
    public Color Firebrick { get { return System.Drawing.Color.Firebrick; } }


    // Property: VallaRel.Drawing.ColorHelper.FloralWhite
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.FloralWhite"/>.
    /// </summary>
    [DispId(45)]
    public Color FloralWhite { get { return System.Drawing.Color.FloralWhite; } }


    // Property: VallaRel.Drawing.ColorHelper.ForestGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.ForestGreen"/>.
    /// </summary>
    [DispId(46)]
    public Color ForestGreen { get { return System.Drawing.Color.ForestGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.Fuchsia
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Fuchsia"/>.
    /// </summary>
    [DispId(47)]
    public Color Fuchsia { get { return System.Drawing.Color.Fuchsia; } }


    // Property: VallaRel.Drawing.ColorHelper.Gainsboro
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Gainsboro"/>.
    /// </summary>
    [DispId(48)]
    public Color Gainsboro { get { return System.Drawing.Color.Gainsboro; } }


    // Property: VallaRel.Drawing.ColorHelper.GhostWhite
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.GhostWhite"/>.
    /// </summary>
    [DispId(49)]
    public Color GhostWhite { get { return System.Drawing.Color.GhostWhite; } }


    // Property: VallaRel.Drawing.ColorHelper.Gold
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Gold"/>.
    /// </summary>
    [DispId(50)]
    public Color Gold { get { return System.Drawing.Color.Gold; } }


    // Property: VallaRel.Drawing.ColorHelper.Goldenrod
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Goldenrod"/>.
    /// </summary>
    [DispId(51)]
    public Color Goldenrod { get { return System.Drawing.Color.Goldenrod; } }


    // Property: VallaRel.Drawing.ColorHelper.Gray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Gray"/>.
    /// </summary>
    [DispId(52)]
    public Color Gray { get { return System.Drawing.Color.Gray; } }


    // Property: VallaRel.Drawing.ColorHelper.Green
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Green"/>.
    /// </summary>
    [DispId(53)]
    public Color Green { get { return System.Drawing.Color.Green; } }


    // Property: VallaRel.Drawing.ColorHelper.GreenYellow
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.GreenYellow"/>.
    /// </summary>
    [DispId(54)]
    public Color GreenYellow { get { return System.Drawing.Color.GreenYellow; } }


    // Property: VallaRel.Drawing.ColorHelper.Honeydew
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Honeydew"/>.
    /// </summary>
    [DispId(55)]
    public Color Honeydew { get { return System.Drawing.Color.Honeydew; } }


    // Property: VallaRel.Drawing.ColorHelper.HotPink
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.HotPink"/>.
    /// </summary>
    [DispId(56)]
    public Color HotPink { get { return System.Drawing.Color.HotPink; } }


    // Property: VallaRel.Drawing.ColorHelper.IndianRed
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.IndianRed"/>.
    /// </summary>
    [DispId(57)]
    public Color IndianRed { get { return System.Drawing.Color.IndianRed; } }


    // Property: VallaRel.Drawing.ColorHelper.Indigo
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Indigo"/>.
    /// </summary>
    [DispId(58)]
    public Color Indigo { get { return System.Drawing.Color.Indigo; } }


    // Property: VallaRel.Drawing.ColorHelper.Ivory
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Ivory"/>.
    /// </summary>
    [DispId(59)]
    public Color Ivory { get { return System.Drawing.Color.Ivory; } }


    // Property: VallaRel.Drawing.ColorHelper.Khaki
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Khaki"/>.
    /// </summary>
    [DispId(60)]
    public Color Khaki { get { return System.Drawing.Color.Khaki; } }


    // Property: VallaRel.Drawing.ColorHelper.Lavender
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Lavender"/>.
    /// </summary>
    [DispId(61)]
    public Color Lavender { get { return System.Drawing.Color.Lavender; } }


    // Property: VallaRel.Drawing.ColorHelper.LavenderBlush
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LavenderBlush"/>.
    /// </summary>
    [DispId(62)]
    public Color LavenderBlush { get { return System.Drawing.Color.LavenderBlush; } }


    // Property: VallaRel.Drawing.ColorHelper.LawnGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LawnGreen"/>.
    /// </summary>
    [DispId(63)]
    public Color LawnGreen { get { return System.Drawing.Color.LawnGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.LemonChiffon
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LemonChiffon"/>.
    /// </summary>
    [DispId(64)]
    public Color LemonChiffon { get { return System.Drawing.Color.LemonChiffon; } }


    // Property: VallaRel.Drawing.ColorHelper.LightBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightBlue"/>.
    /// </summary>
    [DispId(65)]
    public Color LightBlue { get { return System.Drawing.Color.LightBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.LightCoral
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightCoral"/>.
    /// </summary>
    [DispId(66)]
    public Color LightCoral { get { return System.Drawing.Color.LightCoral; } }


    // Property: VallaRel.Drawing.ColorHelper.LightCyan
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightCyan"/>.
    /// </summary>
    [DispId(67)]
    public Color LightCyan { get { return System.Drawing.Color.LightCyan; } }


    // Property: VallaRel.Drawing.ColorHelper.LightGoldenrodYellow
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightGoldenrodYellow"/>.
    /// </summary>
    [DispId(68)]
    public Color LightGoldenrodYellow { get { return System.Drawing.Color.LightGoldenrodYellow; } }


    // Property: VallaRel.Drawing.ColorHelper.LightGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightGreen"/>.
    /// </summary>
    [DispId(69)]
    public Color LightGreen { get { return System.Drawing.Color.LightGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.LightGray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightGray"/>.
    /// </summary>
    [DispId(70)]
    public Color LightGray { get { return System.Drawing.Color.LightGray; } }


    // Property: VallaRel.Drawing.ColorHelper.LightPink
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightPink"/>.
    /// </summary>
    [DispId(71)]
    public Color LightPink { get { return System.Drawing.Color.LightPink; } }


    // Property: VallaRel.Drawing.ColorHelper.LightSalmon
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightSalmon"/>.
    /// </summary>
    [DispId(72)]
    public Color LightSalmon { get { return System.Drawing.Color.LightSalmon; } }


    // Property: VallaRel.Drawing.ColorHelper.LightSeaGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightSeaGreen"/>.
    /// </summary>
    [DispId(73)]
    public Color LightSeaGreen { get { return System.Drawing.Color.LightSeaGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.LightSkyBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightSkyBlue"/>.
    /// </summary>
    [DispId(74)]
    public Color LightSkyBlue { get { return System.Drawing.Color.LightSkyBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.LightSlateGray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightSlateGray"/>.
    /// </summary>
    [DispId(75)]
    public Color LightSlateGray { get { return System.Drawing.Color.LightSlateGray; } }


    // Property: VallaRel.Drawing.ColorHelper.LightSteelBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightSteelBlue"/>.
    /// </summary>
    [DispId(76)]
    public Color LightSteelBlue { get { return System.Drawing.Color.LightSteelBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.LightYellow
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LightYellow"/>.
    /// </summary>
    [DispId(77)]
    public Color LightYellow { get { return System.Drawing.Color.LightYellow; } }


    // Property: VallaRel.Drawing.ColorHelper.Lime
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Lime"/>.
    /// </summary>
    [DispId(78)]
    public Color Lime { get { return System.Drawing.Color.Lime; } }


    // Property: VallaRel.Drawing.ColorHelper.LimeGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.LimeGreen"/>.
    /// </summary>
    [DispId(79)]
    public Color LimeGreen { get { return System.Drawing.Color.LimeGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.Linen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Linen"/>.
    /// </summary>
    [DispId(80)]
    public Color Linen { get { return System.Drawing.Color.Linen; } }


    // Property: VallaRel.Drawing.ColorHelper.Magenta
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Magenta"/>.
    /// </summary>
    [DispId(81)]
    public Color Magenta { get { return System.Drawing.Color.Magenta; } }


    // Property: VallaRel.Drawing.ColorHelper.Maroon
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Maroon"/>.
    /// </summary>
    [DispId(82)]
    public Color Maroon { get { return System.Drawing.Color.Maroon; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumAquamarine
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumAquamarine"/>.
    /// </summary>
    [DispId(83)]
    public Color MediumAquamarine { get { return System.Drawing.Color.MediumAquamarine; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumBlue"/>.
    /// </summary>
    [DispId(84)]
    public Color MediumBlue { get { return System.Drawing.Color.MediumBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumOrchid
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumOrchid"/>.
    /// </summary>
    [DispId(85)]
    public Color MediumOrchid { get { return System.Drawing.Color.MediumOrchid; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumPurple
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumPurple"/>.
    /// </summary>
    [DispId(86)]
    public Color MediumPurple { get { return System.Drawing.Color.MediumPurple; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumSeaGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumSeaGreen"/>.
    /// </summary>
    [DispId(87)]
    public Color MediumSeaGreen { get { return System.Drawing.Color.MediumSeaGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumSlateBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumSlateBlue"/>.
    /// </summary>
    [DispId(88)]
    public Color MediumSlateBlue { get { return System.Drawing.Color.MediumSlateBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumSpringGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumSpringGreen"/>.
    /// </summary>
    [DispId(89)]
    public Color MediumSpringGreen { get { return System.Drawing.Color.MediumSpringGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumTurquoise
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumTurquoise"/>.
    /// </summary>
    [DispId(90)]
    public Color MediumTurquoise { get { return System.Drawing.Color.MediumTurquoise; } }


    // Property: VallaRel.Drawing.ColorHelper.MediumVioletRed
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MediumVioletRed"/>.
    /// </summary>
    [DispId(91)]
    public Color MediumVioletRed { get { return System.Drawing.Color.MediumVioletRed; } }


    // Property: VallaRel.Drawing.ColorHelper.MidnightBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MidnightBlue"/>.
    /// </summary>
    [DispId(92)]
    public Color MidnightBlue { get { return System.Drawing.Color.MidnightBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.MintCream
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MintCream"/>.
    /// </summary>
    [DispId(93)]
    public Color MintCream { get { return System.Drawing.Color.MintCream; } }


    // Property: VallaRel.Drawing.ColorHelper.MistyRose
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.MistyRose"/>.
    /// </summary>
    [DispId(94)]
    public Color MistyRose { get { return System.Drawing.Color.MistyRose; } }


    // Property: VallaRel.Drawing.ColorHelper.Moccasin
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Moccasin"/>.
    /// </summary>
    [DispId(95)]
    public Color Moccasin { get { return System.Drawing.Color.Moccasin; } }


    // Property: VallaRel.Drawing.ColorHelper.NavajoWhite
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.NavajoWhite"/>.
    /// </summary>
    [DispId(96)]
    public Color NavajoWhite { get { return System.Drawing.Color.NavajoWhite; } }


    // Property: VallaRel.Drawing.ColorHelper.Navy
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Navy"/>.
    /// </summary>
    [DispId(97)]
    public Color Navy { get { return System.Drawing.Color.Navy; } }


    // Property: VallaRel.Drawing.ColorHelper.OldLace
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.OldLace"/>.
    /// </summary>
    [DispId(98)]
    public Color OldLace { get { return System.Drawing.Color.OldLace; } }


    // Property: VallaRel.Drawing.ColorHelper.Olive
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Olive"/>.
    /// </summary>
    [DispId(99)]
    public Color Olive { get { return System.Drawing.Color.Olive; } }


    // Property: VallaRel.Drawing.ColorHelper.OliveDrab
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.OliveDrab"/>.
    /// </summary>
    [DispId(100)]
    public Color OliveDrab { get { return System.Drawing.Color.OliveDrab; } }


    // Property: VallaRel.Drawing.ColorHelper.Orange
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Orange"/>.
    /// </summary>
    [DispId(101)]
    public Color Orange { get { return System.Drawing.Color.Orange; } }


    // Property: VallaRel.Drawing.ColorHelper.OrangeRed
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.OrangeRed"/>.
    /// </summary>
    [DispId(102)]
    public Color OrangeRed { get { return System.Drawing.Color.OrangeRed; } }


    // Property: VallaRel.Drawing.ColorHelper.Orchid
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Orchid"/>.
    /// </summary>
    [DispId(103)]
    public Color Orchid { get { return System.Drawing.Color.Orchid; } }


    // Property: VallaRel.Drawing.ColorHelper.PaleGoldenrod
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PaleGoldenrod"/>.
    /// </summary>
    [DispId(104)]
    public Color PaleGoldenrod { get { return System.Drawing.Color.PaleGoldenrod; } }


    // Property: VallaRel.Drawing.ColorHelper.PaleGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PaleGreen"/>.
    /// </summary>
    [DispId(105)]
    public Color PaleGreen { get { return System.Drawing.Color.PaleGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.PaleTurquoise
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PaleTurquoise"/>.
    /// </summary>
    [DispId(106)]
    public Color PaleTurquoise { get { return System.Drawing.Color.PaleTurquoise; } }


    // Property: VallaRel.Drawing.ColorHelper.PaleVioletRed
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PaleVioletRed"/>.
    /// </summary>
    [DispId(107)]
    public Color PaleVioletRed { get { return System.Drawing.Color.PaleVioletRed; } }


    // Property: VallaRel.Drawing.ColorHelper.PapayaWhip
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PapayaWhip"/>.
    /// </summary>
    [DispId(108)]
    public Color PapayaWhip { get { return System.Drawing.Color.PapayaWhip; } }


    // Property: VallaRel.Drawing.ColorHelper.PeachPuff
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PeachPuff"/>.
    /// </summary>
    [DispId(109)]
    public Color PeachPuff { get { return System.Drawing.Color.PeachPuff; } }


    // Property: VallaRel.Drawing.ColorHelper.Peru
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Peru"/>.
    /// </summary>
    [DispId(110)]
    public Color Peru { get { return System.Drawing.Color.Peru; } }


    // Property: VallaRel.Drawing.ColorHelper.Pink
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Pink"/>.
    /// </summary>
    [DispId(111)]
    public Color Pink { get { return System.Drawing.Color.Pink; } }


    // Property: VallaRel.Drawing.ColorHelper.Plum
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Plum"/>.
    /// </summary>
    [DispId(112)]
    public Color Plum { get { return System.Drawing.Color.Plum; } }


    // Property: VallaRel.Drawing.ColorHelper.PowderBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.PowderBlue"/>.
    /// </summary>
    [DispId(113)]
    public Color PowderBlue { get { return System.Drawing.Color.PowderBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.Purple
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Purple"/>.
    /// </summary>
    [DispId(114)]
    public Color Purple { get { return System.Drawing.Color.Purple; } }


    // Property: VallaRel.Drawing.ColorHelper.Red
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Red"/>.
    /// </summary>
    [DispId(115)]
    public Color Red { get { return System.Drawing.Color.Red; } }


    // Property: VallaRel.Drawing.ColorHelper.RosyBrown
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.RosyBrown"/>.
    /// </summary>
    [DispId(116)]
    public Color RosyBrown { get { return System.Drawing.Color.RosyBrown; } }


    // Property: VallaRel.Drawing.ColorHelper.RoyalBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.RoyalBlue"/>.
    /// </summary>
    [DispId(117)]
    public Color RoyalBlue { get { return System.Drawing.Color.RoyalBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.SaddleBrown
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SaddleBrown"/>.
    /// </summary>
    [DispId(118)]
    public Color SaddleBrown { get { return System.Drawing.Color.SaddleBrown; } }


    // Property: VallaRel.Drawing.ColorHelper.Salmon
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Salmon"/>.
    /// </summary>
    [DispId(119)]
    public Color Salmon { get { return System.Drawing.Color.Salmon; } }


    // Property: VallaRel.Drawing.ColorHelper.SandyBrown
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SandyBrown"/>.
    /// </summary>
    [DispId(120)]
    public Color SandyBrown { get { return System.Drawing.Color.SandyBrown; } }


    // Property: VallaRel.Drawing.ColorHelper.SeaGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SeaGreen"/>.
    /// </summary>
    [DispId(121)]
    public Color SeaGreen { get { return System.Drawing.Color.SeaGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.SeaShell
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SeaShell"/>.
    /// </summary>
    [DispId(122)]
    public Color SeaShell { get { return System.Drawing.Color.SeaShell; } }


    // Property: VallaRel.Drawing.ColorHelper.Sienna
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Sienna"/>.
    /// </summary>
    [DispId(123)]
    public Color Sienna { get { return System.Drawing.Color.Sienna; } }


    // Property: VallaRel.Drawing.ColorHelper.Silver
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Silver"/>.
    /// </summary>
    [DispId(124)]
    public Color Silver { get { return System.Drawing.Color.Silver; } }


    // Property: VallaRel.Drawing.ColorHelper.SkyBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SkyBlue"/>.
    /// </summary>
    [DispId(125)]
    public Color SkyBlue { get { return System.Drawing.Color.SkyBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.SlateBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SlateBlue"/>.
    /// </summary>
    [DispId(126)]
    public Color SlateBlue { get { return System.Drawing.Color.SlateBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.SlateGray
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SlateGray"/>.
    /// </summary>
    [DispId(127)]
    public Color SlateGray { get { return System.Drawing.Color.SlateGray; } }


    // Property: VallaRel.Drawing.ColorHelper.Snow
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Snow"/>.
    /// </summary>
    [DispId(128)]
    public Color Snow { get { return System.Drawing.Color.Snow; } }


    // Property: VallaRel.Drawing.ColorHelper.SpringGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SpringGreen"/>.
    /// </summary>
    [DispId(129)]
    public Color SpringGreen { get { return System.Drawing.Color.SpringGreen; } }


    // Property: VallaRel.Drawing.ColorHelper.SteelBlue
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.SteelBlue"/>.
    /// </summary>
    [DispId(130)]
    public Color SteelBlue { get { return System.Drawing.Color.SteelBlue; } }


    // Property: VallaRel.Drawing.ColorHelper.Tan
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Tan"/>.
    /// </summary>
    [DispId(131)]
    public Color Tan { get { return System.Drawing.Color.Tan; } }


    // Property: VallaRel.Drawing.ColorHelper.Teal
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Teal"/>.
    /// </summary>
    [DispId(132)]
    public Color Teal { get { return System.Drawing.Color.Teal; } }


    // Property: VallaRel.Drawing.ColorHelper.Thistle
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Thistle"/>.
    /// </summary>
    [DispId(133)]
    public Color Thistle { get { return System.Drawing.Color.Thistle; } }


    // Property: VallaRel.Drawing.ColorHelper.Tomato
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Tomato"/>.
    /// </summary>
    [DispId(134)]
    public Color Tomato { get { return System.Drawing.Color.Tomato; } }


    // Property: VallaRel.Drawing.ColorHelper.Turquoise
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Turquoise"/>.
    /// </summary>
    [DispId(135)]
    public Color Turquoise { get { return System.Drawing.Color.Turquoise; } }


    // Property: VallaRel.Drawing.ColorHelper.Violet
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Violet"/>.
    /// </summary>
    [DispId(136)]
    public Color Violet { get { return System.Drawing.Color.Violet; } }


    // Property: VallaRel.Drawing.ColorHelper.Wheat
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Wheat"/>.
    /// </summary>
    [DispId(137)]
    public Color Wheat { get { return System.Drawing.Color.Wheat; } }


    // Property: VallaRel.Drawing.ColorHelper.White
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.White"/>.
    /// </summary>
    [DispId(138)]
    public Color White { get { return System.Drawing.Color.White; } }


    // Property: VallaRel.Drawing.ColorHelper.WhiteSmoke
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.WhiteSmoke"/>.
    /// </summary>
    [DispId(139)]
    public Color WhiteSmoke { get { return System.Drawing.Color.WhiteSmoke; } }


    // Property: VallaRel.Drawing.ColorHelper.Yellow
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.Yellow"/>.
    /// </summary>
    [DispId(140)]
    public Color Yellow { get { return System.Drawing.Color.Yellow; } }


    // Property: VallaRel.Drawing.ColorHelper.YellowGreen
    /// <summary>
    /// Gets a system-defined color that has an ARGB value of <see cref="System.Drawing.Color.YellowGreen"/>.
    /// </summary>
    [DispId(141)]
    public Color YellowGreen { get { return System.Drawing.Color.YellowGreen; } }


    // Method: VallaRel.Drawing.ColorHelper.FromArgb(Int32)
    /// <summary>
    /// Creates a <see cref="Color"/> from the specified 32-bit ARGB value.
    /// </summary>
    /// <param name="argb"></param>
    /// <returns></returns>
    [DispId(142)]
    public Color FromArgb(int argb)
    {
      // The int is read as 0xAARRGGBB, so the top byte is alpha. For example,
      // unchecked((int)0xFF0000FF) gives an opaque blue with A=255, R=0, G=0, B=255. A value whose
      // top byte is zero is fully transparent even when its RGB bits are set. Any int is accepted,
      // so this overload never rejects input.
      return System.Drawing.Color.FromArgb(argb);
    }
    

    // Method: VallaRel.Drawing.ColorHelper.FromArgb(Int32, Int32, Int32, Int32)
    /// <summary>
    /// Creates a <see cref="Color"/> from the four <see cref="byte"/> ARGB component (alpha, red, green, and blue) values.
    /// </summary>
    /// <param name="alpha"></param>
    /// <param name="red"></param>
    /// <param name="green"></param>
    /// <param name="blue"></param>
    /// <returns></returns>
    [DispId(143)]
    public Color FromArgb(int alpha, int red, int green, int blue)
    {
      // Each of the four components must lie in 0 to 255. System.Drawing throws ArgumentException
      // for any value outside that range and does not clamp it. For example, (128, 255, 0, 0) is a
      // half-transparent red, but (256, 0, 0, 0) throws.
      return System.Drawing.Color.FromArgb(alpha, red, green, blue);
    }

    
    // Method: VallaRel.Drawing.ColorHelper.FromArgb(Int32, VallaRel.Drawing.Color)
    /// <summary>
    /// Creates a <see cref="Color"/> from the specified <see cref="Color"/> structure, but with the new specified alpha value. Although this method allows a 32-bit value to be passed for the alpha value, the value is limited to 8 bits.
    /// </summary>
    /// <param name="alpha"></param>
    /// <param name="baseColor"></param>
    /// <returns></returns>
    [DispId(144)]
    public Color FromArgb(int alpha, Color baseColor)
    {
      // Only the RGB of baseColor is kept. Its alpha and any known-colour name are dropped, so the
      // result is not a named colour even when the base was one. Alpha must lie in 0 to 255, or
      // ArgumentException is thrown. For example, (64, Red) gives A=64, R=255, G=0, B=0.
      return System.Drawing.Color.FromArgb(alpha, baseColor);
    }


    // Method: VallaRel.Drawing.ColorHelper.FromArgb(Int32, Int32, Int32)
    /// <summary>
    /// Creates a <see cref="Color"/> from the specified three <see cref="int"/> RGB component (red, green, and blue) values).
    /// </summary>
    /// <param name="red"></param>
    /// <param name="green"></param>
    /// <param name="blue"></param>
    /// <returns></returns>
    [DispId(145)]
    public Color FromArgb(int red, int green, int blue)
    {
      // Alpha is fixed at 255, so the result is always opaque. Each component must lie in 0 to
      // 255, or ArgumentException is thrown.
      return System.Drawing.Color.FromArgb(red, green, blue);
    }


    // Method: VallaRel.Drawing.ColorHelper.FromKnownColor(System.Drawing.KnownColor)
    /// <summary>
    /// Creates a <see cref="Color"/> from the specified predefined color.
    /// </summary>
    /// <param name="color"></param>
    /// <returns></returns>
    [DispId(146)]
    public Color FromKnownColor(System.Drawing.KnownColor color)
    {
      // The enum covers system UI colours as well as the web colours listed above. A system colour
      // is resolved from the current desktop settings when it is read, not when it is created.
      return System.Drawing.Color.FromKnownColor(color);
    }


    // Method: VallaRel.Drawing.ColorHelper.FromName(System.String)
    /// <summary>
    /// Creates a <see cref="Color"/> from the specified name of a predefined color.
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    [DispId(147)]
    public Color FromName(string name)
    {
      // An unrecognised name does not throw. The result keeps the given name, reports IsKnownColor
      // as false, and has all four components equal to zero. Callers that need to detect a bad
      // name must check IsKnownColor, not compare for exceptions. The lookup ignores case.
      return System.Drawing.Color.FromName(name);
    }

  }
}
