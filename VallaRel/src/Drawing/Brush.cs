/*
 * Wraps a System.Drawing brush in a class whose members carry fixed DispId numbers for late-bound
 * callers, and exposes the standard named brushes as wrapped properties. Brush holds one
 * underlying brush and forwards each call to it. Most calls come in pairs: one returns the raw
 * result, and the one with a trailing underscore passes it through AsClrObject first. Implicit
 * operators convert between the wrapper, the raw brush and ClrObject, and map null to null. Every
 * Brushes property relies on the raw-to-wrapper operator, so each read builds a new Brush around
 * the library's shared brush for that colour.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

using static VallaRel.Common.ClrUtils;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Implements IClrObject by forwarding to the single brush in _Brush. Whoever supplies that
    /// brush stays its owner. Dispose below disposes it for everyone else who still holds the same
    /// System.Drawing.Brush.
    /// </summary>
    public class Brush : IClrObject
    {
        /// <summary>
        /// The wrapped brush, set only by the constructor and never replaced. Every member
        /// dereferences it without a null check, so a wrapper built around null throws
        /// NullReferenceException on its first call.
        /// </summary>
        private System.Drawing.Brush _Brush;
        /// <summary>
        /// Stores the reference it is given without copying or checking it. Two wrappers built from
        /// the same brush share one underlying object.
        /// </summary>
        public Brush(System.Drawing.Brush brush) { _Brush = brush; }
        /// <summary>
        /// Converts a raw brush to a wrapper. Null maps to null rather than to a wrapper around
        /// null, which keeps the non-null invariant of _Brush for wrappers made this way. Each
        /// conversion allocates a new wrapper.
        /// </summary>
        public static implicit operator Brush(System.Drawing.Brush brush) { return (brush != null) ? new Brush(brush) : null; }
        /// <summary>
        /// The null-conditional makes a null wrapper convert to a null raw brush instead of
        /// throwing.
        /// </summary>
        public static implicit operator System.Drawing.Brush(Brush brush) { return brush?._Brush; }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to System.Drawing.Brush. If the unwrapped
        /// object is some other type, the cast throws InvalidCastException before any wrapper is
        /// made.
        /// </summary>
        public static implicit operator Brush(ClrObject rObject) { return (rObject != null) ? new Brush((System.Drawing.Brush)rObject.UnwrapObject()) : null; }
        /// <summary>
        /// Converts the raw brush, not this wrapper, so the resulting ClrObject refers to the
        /// System.Drawing.Brush itself.
        /// </summary>
        public static implicit operator ClrObject(Brush brush) { return (brush != null) ? brush._Brush.AsClrObject() : null; }

        /// <summary>
        /// DispId values are the numbers late-bound COM callers use to invoke these members.
        /// Renumbering or reordering them changes which member an existing caller reaches, even
        /// when the names stay the same.
        /// </summary>
        [DispId(0)]
        public object Clone() { return _Brush.Clone(); }
        [DispId(1)]
        public ClrObject Clone_() { return _Brush.Clone().AsClrObject(); }
        [DispId(2)]
        public void Dispose()
        {
            // Releases the underlying brush. The wrapper keeps its reference afterwards, so later
            // calls still reach the disposed brush. For brushes from Brushes below, this is the
            // library's shared instance for that colour.
            _Brush.Dispose();
        }
        [DispId(3)]
        public object GetLifetimeService()
        {
            // Forwards to the MarshalByRefObject lifetime API that System.Drawing.Brush inherits.
            return _Brush.GetLifetimeService();
        }
        [DispId(4)]
        public ClrObject GetLifetimeService_()
        {
            // Same result as GetLifetimeService, passed through AsClrObject.
            return _Brush.GetLifetimeService().AsClrObject();
        }
        [DispId(5)]
        public object InitializeLifetimeService()
        {
            // Forwards to the inherited MarshalByRefObject lifetime API and returns its result
            // unchanged.
            return _Brush.InitializeLifetimeService();
        }
        [DispId(6)]
        public ClrObject InitializeLifetimeService_()
        {
            // The ClrObject-returning counterpart of InitializeLifetimeService.
            return _Brush.InitializeLifetimeService().AsClrObject();
        }
        [DispId(7)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The library returns a System.Runtime.Remoting.ObjRef. This return only works through
            // an implicit conversion from that type to this library's ObjRef type.
            return _Brush.CreateObjRef(requestedType);
        }
        [DispId(8)]
        public override string ToString() { return _Brush.ToString(); }
        [DispId(9)]
        public override bool Equals(object obj) { return _Brush.Equals(obj.UnwrapObject()); }
        [DispId(10)]
        public bool Equals(ClrObject obj) { return _Brush.Equals(obj.UnwrapObject()); }
        [DispId(11)]
        public override int GetHashCode() { return _Brush.GetHashCode(); }
        [DispId(12)]
        public MarshalByRefObject AsMarshalByRefObject() { return _Brush.Wrap<MarshalByRefObject>(); }
        [DispId(13)]
        public ICloneable AsICloneable() { return _Brush.Wrap<ICloneable>(); }
        [DispId(14)]
        public IDisposable AsIDisposable() { return _Brush.Wrap<IDisposable>(); }
        [DispId(15)]
        public Type GetType() { return _Brush.GetType(); }
        [DispId(16)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(17)]
        public object Unwrap() { return _Brush; }
        [DispId(18)]
        public IntPtr AsPointer() { return _Brush.AsPointer(); }
        [DispId(19)]
        public ClrObject AsClrObject() { return _Brush.AsClrObject(); }
    }
    /// <summary>
    /// Exposes the library's named brushes as instance properties, so a caller needs an instance of
    /// this class before reading any of them. Each getter returns the library brush through the
    /// implicit operator, so every read gives a new Brush wrapper around the library's brush for
    /// that colour.
    /// </summary>
    public class Brushes
    {
        /// <summary>
        /// Transparent takes DispId 0. The remaining colours follow in alphabetical order from 1,
        /// which is how the library lists its named brushes.
        /// </summary>
        [DispId(0)]
        public Brush Transparent { get => System.Drawing.Brushes.Transparent; }
        [DispId(1)]
        public Brush AliceBlue { get => System.Drawing.Brushes.AliceBlue; }
        [DispId(2)]
        public Brush AntiqueWhite { get => System.Drawing.Brushes.AntiqueWhite; }
        [DispId(3)]
        public Brush Aqua { get => System.Drawing.Brushes.Aqua; }
        [DispId(4)]
        public Brush Aquamarine { get => System.Drawing.Brushes.Aquamarine; }
        [DispId(5)]
        public Brush Azure { get => System.Drawing.Brushes.Azure; }
        [DispId(6)]
        public Brush Beige { get => System.Drawing.Brushes.Beige; }
        [DispId(7)]
        public Brush Bisque { get => System.Drawing.Brushes.Bisque; }
        /// <summary>
        /// Reading this property twice gives two separate wrapper objects. Whether they compare
        /// equal is decided by the wrapped brushes through Equals above, not by comparing the
        /// wrappers themselves.
        /// </summary>
        [DispId(8)]
        public Brush Black { get => System.Drawing.Brushes.Black; }
        [DispId(9)]
        public Brush BlanchedAlmond { get => System.Drawing.Brushes.BlanchedAlmond; }
        [DispId(10)]
        public Brush Blue { get => System.Drawing.Brushes.Blue; }
        [DispId(11)]
        public Brush BlueViolet { get => System.Drawing.Brushes.BlueViolet; }
        [DispId(12)]
        public Brush Brown { get => System.Drawing.Brushes.Brown; }
        [DispId(13)]
        public Brush BurlyWood { get => System.Drawing.Brushes.BurlyWood; }
        [DispId(14)]
        public Brush CadetBlue { get => System.Drawing.Brushes.CadetBlue; }
        [DispId(15)]
        public Brush Chartreuse { get => System.Drawing.Brushes.Chartreuse; }
        [DispId(16)]
        public Brush Chocolate { get => System.Drawing.Brushes.Chocolate; }
        [DispId(17)]
        public Brush Coral { get => System.Drawing.Brushes.Coral; }
        [DispId(18)]
        public Brush CornflowerBlue { get => System.Drawing.Brushes.CornflowerBlue; }
        [DispId(19)]
        public Brush Cornsilk { get => System.Drawing.Brushes.Cornsilk; }
        [DispId(20)]
        public Brush Crimson { get => System.Drawing.Brushes.Crimson; }
        [DispId(21)]
        public Brush Cyan { get => System.Drawing.Brushes.Cyan; }
        [DispId(22)]
        public Brush DarkBlue { get => System.Drawing.Brushes.DarkBlue; }
        [DispId(23)]
        public Brush DarkCyan { get => System.Drawing.Brushes.DarkCyan; }
        [DispId(24)]
        public Brush DarkGoldenrod { get => System.Drawing.Brushes.DarkGoldenrod; }
        [DispId(25)]
        public Brush DarkGray { get => System.Drawing.Brushes.DarkGray; }
        [DispId(26)]
        public Brush DarkGreen { get => System.Drawing.Brushes.DarkGreen; }
        [DispId(27)]
        public Brush DarkKhaki { get => System.Drawing.Brushes.DarkKhaki; }
        [DispId(28)]
        public Brush DarkMagenta { get => System.Drawing.Brushes.DarkMagenta; }
        [DispId(29)]
        public Brush DarkOliveGreen { get => System.Drawing.Brushes.DarkOliveGreen; }
        [DispId(30)]
        public Brush DarkOrange { get => System.Drawing.Brushes.DarkOrange; }
        [DispId(31)]
        public Brush DarkOrchid { get => System.Drawing.Brushes.DarkOrchid; }
        [DispId(32)]
        public Brush DarkRed { get => System.Drawing.Brushes.DarkRed; }
        [DispId(33)]
        public Brush DarkSalmon { get => System.Drawing.Brushes.DarkSalmon; }
        [DispId(34)]
        public Brush DarkSeaGreen { get => System.Drawing.Brushes.DarkSeaGreen; }
        [DispId(35)]
        public Brush DarkSlateBlue { get => System.Drawing.Brushes.DarkSlateBlue; }
        [DispId(36)]
        public Brush DarkSlateGray { get => System.Drawing.Brushes.DarkSlateGray; }
        [DispId(37)]
        public Brush DarkTurquoise { get => System.Drawing.Brushes.DarkTurquoise; }
        [DispId(38)]
        public Brush DarkViolet { get => System.Drawing.Brushes.DarkViolet; }
        [DispId(39)]
        public Brush DeepPink { get => System.Drawing.Brushes.DeepPink; }
        [DispId(40)]
        public Brush DeepSkyBlue { get => System.Drawing.Brushes.DeepSkyBlue; }
        [DispId(41)]
        public Brush DimGray { get => System.Drawing.Brushes.DimGray; }
        [DispId(42)]
        public Brush DodgerBlue { get => System.Drawing.Brushes.DodgerBlue; }
        [DispId(43)]
        public Brush Firebrick { get => System.Drawing.Brushes.Firebrick; }
        [DispId(44)]
        public Brush FloralWhite { get => System.Drawing.Brushes.FloralWhite; }
        [DispId(45)]
        public Brush ForestGreen { get => System.Drawing.Brushes.ForestGreen; }
        [DispId(46)]
        public Brush Fuchsia { get => System.Drawing.Brushes.Fuchsia; }
        [DispId(47)]
        public Brush Gainsboro { get => System.Drawing.Brushes.Gainsboro; }
        [DispId(48)]
        public Brush GhostWhite { get => System.Drawing.Brushes.GhostWhite; }
        [DispId(49)]
        public Brush Gold { get => System.Drawing.Brushes.Gold; }
        [DispId(50)]
        public Brush Goldenrod { get => System.Drawing.Brushes.Goldenrod; }
        [DispId(51)]
        public Brush Gray { get => System.Drawing.Brushes.Gray; }
        [DispId(52)]
        public Brush Green { get => System.Drawing.Brushes.Green; }
        [DispId(53)]
        public Brush GreenYellow { get => System.Drawing.Brushes.GreenYellow; }
        [DispId(54)]
        public Brush Honeydew { get => System.Drawing.Brushes.Honeydew; }
        [DispId(55)]
        public Brush HotPink { get => System.Drawing.Brushes.HotPink; }
        [DispId(56)]
        public Brush IndianRed { get => System.Drawing.Brushes.IndianRed; }
        [DispId(57)]
        public Brush Indigo { get => System.Drawing.Brushes.Indigo; }
        [DispId(58)]
        public Brush Ivory { get => System.Drawing.Brushes.Ivory; }
        [DispId(59)]
        public Brush Khaki { get => System.Drawing.Brushes.Khaki; }
        [DispId(60)]
        public Brush Lavender { get => System.Drawing.Brushes.Lavender; }
        [DispId(61)]
        public Brush LavenderBlush { get => System.Drawing.Brushes.LavenderBlush; }
        [DispId(62)]
        public Brush LawnGreen { get => System.Drawing.Brushes.LawnGreen; }
        [DispId(63)]
        public Brush LemonChiffon { get => System.Drawing.Brushes.LemonChiffon; }
        [DispId(64)]
        public Brush LightBlue { get => System.Drawing.Brushes.LightBlue; }
        [DispId(65)]
        public Brush LightCoral { get => System.Drawing.Brushes.LightCoral; }
        [DispId(66)]
        public Brush LightCyan { get => System.Drawing.Brushes.LightCyan; }
        [DispId(67)]
        public Brush LightGoldenrodYellow { get => System.Drawing.Brushes.LightGoldenrodYellow; }
        [DispId(68)]
        public Brush LightGreen { get => System.Drawing.Brushes.LightGreen; }
        [DispId(69)]
        public Brush LightGray { get => System.Drawing.Brushes.LightGray; }
        [DispId(70)]
        public Brush LightPink { get => System.Drawing.Brushes.LightPink; }
        [DispId(71)]
        public Brush LightSalmon { get => System.Drawing.Brushes.LightSalmon; }
        [DispId(72)]
        public Brush LightSeaGreen { get => System.Drawing.Brushes.LightSeaGreen; }
        [DispId(73)]
        public Brush LightSkyBlue { get => System.Drawing.Brushes.LightSkyBlue; }
        [DispId(74)]
        public Brush LightSlateGray { get => System.Drawing.Brushes.LightSlateGray; }
        [DispId(75)]
        public Brush LightSteelBlue { get => System.Drawing.Brushes.LightSteelBlue; }
        [DispId(76)]
        public Brush LightYellow { get => System.Drawing.Brushes.LightYellow; }
        [DispId(77)]
        public Brush Lime { get => System.Drawing.Brushes.Lime; }
        [DispId(78)]
        public Brush LimeGreen { get => System.Drawing.Brushes.LimeGreen; }
        [DispId(79)]
        public Brush Linen { get => System.Drawing.Brushes.Linen; }
        [DispId(80)]
        public Brush Magenta { get => System.Drawing.Brushes.Magenta; }
        [DispId(81)]
        public Brush Maroon { get => System.Drawing.Brushes.Maroon; }
        [DispId(82)]
        public Brush MediumAquamarine { get => System.Drawing.Brushes.MediumAquamarine; }
        [DispId(83)]
        public Brush MediumBlue { get => System.Drawing.Brushes.MediumBlue; }
        [DispId(84)]
        public Brush MediumOrchid { get => System.Drawing.Brushes.MediumOrchid; }
        [DispId(85)]
        public Brush MediumPurple { get => System.Drawing.Brushes.MediumPurple; }
        [DispId(86)]
        public Brush MediumSeaGreen { get => System.Drawing.Brushes.MediumSeaGreen; }
        [DispId(87)]
        public Brush MediumSlateBlue { get => System.Drawing.Brushes.MediumSlateBlue; }
        [DispId(88)]
        public Brush MediumSpringGreen { get => System.Drawing.Brushes.MediumSpringGreen; }
        [DispId(89)]
        public Brush MediumTurquoise { get => System.Drawing.Brushes.MediumTurquoise; }
        [DispId(90)]
        public Brush MediumVioletRed { get => System.Drawing.Brushes.MediumVioletRed; }
        [DispId(91)]
        public Brush MidnightBlue { get => System.Drawing.Brushes.MidnightBlue; }
        [DispId(92)]
        public Brush MintCream { get => System.Drawing.Brushes.MintCream; }
        [DispId(93)]
        public Brush MistyRose { get => System.Drawing.Brushes.MistyRose; }
        [DispId(94)]
        public Brush Moccasin { get => System.Drawing.Brushes.Moccasin; }
        [DispId(95)]
        public Brush NavajoWhite { get => System.Drawing.Brushes.NavajoWhite; }
        [DispId(96)]
        public Brush Navy { get => System.Drawing.Brushes.Navy; }
        [DispId(97)]
        public Brush OldLace { get => System.Drawing.Brushes.OldLace; }
        [DispId(98)]
        public Brush Olive { get => System.Drawing.Brushes.Olive; }
        [DispId(99)]
        public Brush OliveDrab { get => System.Drawing.Brushes.OliveDrab; }
        [DispId(100)]
        public Brush Orange { get => System.Drawing.Brushes.Orange; }
        [DispId(101)]
        public Brush OrangeRed { get => System.Drawing.Brushes.OrangeRed; }
        [DispId(102)]
        public Brush Orchid { get => System.Drawing.Brushes.Orchid; }
        [DispId(103)]
        public Brush PaleGoldenrod { get => System.Drawing.Brushes.PaleGoldenrod; }
        [DispId(104)]
        public Brush PaleGreen { get => System.Drawing.Brushes.PaleGreen; }
        [DispId(105)]
        public Brush PaleTurquoise { get => System.Drawing.Brushes.PaleTurquoise; }
        [DispId(106)]
        public Brush PaleVioletRed { get => System.Drawing.Brushes.PaleVioletRed; }
        [DispId(107)]
        public Brush PapayaWhip { get => System.Drawing.Brushes.PapayaWhip; }
        [DispId(108)]
        public Brush PeachPuff { get => System.Drawing.Brushes.PeachPuff; }
        [DispId(109)]
        public Brush Peru { get => System.Drawing.Brushes.Peru; }
        [DispId(110)]
        public Brush Pink { get => System.Drawing.Brushes.Pink; }
        [DispId(111)]
        public Brush Plum { get => System.Drawing.Brushes.Plum; }
        [DispId(112)]
        public Brush PowderBlue { get => System.Drawing.Brushes.PowderBlue; }
        [DispId(113)]
        public Brush Purple { get => System.Drawing.Brushes.Purple; }
        /// <summary>
        /// Like every property here, the getter does no caching of its own. Any reuse of the brush
        /// comes from System.Drawing.Brushes.
        /// </summary>
        [DispId(114)]
        public Brush Red { get => System.Drawing.Brushes.Red; }
        [DispId(115)]
        public Brush RosyBrown { get => System.Drawing.Brushes.RosyBrown; }
        [DispId(116)]
        public Brush RoyalBlue { get => System.Drawing.Brushes.RoyalBlue; }
        [DispId(117)]
        public Brush SaddleBrown { get => System.Drawing.Brushes.SaddleBrown; }
        [DispId(118)]
        public Brush Salmon { get => System.Drawing.Brushes.Salmon; }
        [DispId(119)]
        public Brush SandyBrown { get => System.Drawing.Brushes.SandyBrown; }
        [DispId(120)]
        public Brush SeaGreen { get => System.Drawing.Brushes.SeaGreen; }
        [DispId(121)]
        public Brush SeaShell { get => System.Drawing.Brushes.SeaShell; }
        [DispId(122)]
        public Brush Sienna { get => System.Drawing.Brushes.Sienna; }
        [DispId(123)]
        public Brush Silver { get => System.Drawing.Brushes.Silver; }
        [DispId(124)]
        public Brush SkyBlue { get => System.Drawing.Brushes.SkyBlue; }
        [DispId(125)]
        public Brush SlateBlue { get => System.Drawing.Brushes.SlateBlue; }
        [DispId(126)]
        public Brush SlateGray { get => System.Drawing.Brushes.SlateGray; }
        [DispId(127)]
        public Brush Snow { get => System.Drawing.Brushes.Snow; }
        [DispId(128)]
        public Brush SpringGreen { get => System.Drawing.Brushes.SpringGreen; }
        [DispId(129)]
        public Brush SteelBlue { get => System.Drawing.Brushes.SteelBlue; }
        [DispId(130)]
        public Brush Tan { get => System.Drawing.Brushes.Tan; }
        [DispId(131)]
        public Brush Teal { get => System.Drawing.Brushes.Teal; }
        [DispId(132)]
        public Brush Thistle { get => System.Drawing.Brushes.Thistle; }
        [DispId(133)]
        public Brush Tomato { get => System.Drawing.Brushes.Tomato; }
        [DispId(134)]
        public Brush Turquoise { get => System.Drawing.Brushes.Turquoise; }
        [DispId(135)]
        public Brush Violet { get => System.Drawing.Brushes.Violet; }
        [DispId(136)]
        public Brush Wheat { get => System.Drawing.Brushes.Wheat; }
        [DispId(137)]
        public Brush White { get => System.Drawing.Brushes.White; }
        [DispId(138)]
        public Brush WhiteSmoke { get => System.Drawing.Brushes.WhiteSmoke; }
        [DispId(139)]
        public Brush Yellow { get => System.Drawing.Brushes.Yellow; }
        /// <summary>
        /// The last named brush, DispId 140. A new entry needs its own unused DispId so that the
        /// numbers existing callers rely on stay unchanged.
        /// </summary>
        [DispId(140)]
        public Brush YellowGreen { get => System.Drawing.Brushes.YellowGreen; }
    }
}
