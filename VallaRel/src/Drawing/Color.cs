/*
 * Wraps a System.Drawing.Color value and exposes its members with fixed DispId numbers. Implicit
 * conversions link the wrapper with System.Drawing.Color, ClrObject, int and uint, so callers can
 * pass any of these forms. Both integer constructors share InitColor, which tries
 * ClrUtils.TryGetColorFromInteger first and falls back to Color.FromArgb.
 */
using VallaRel.Common;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing
{
    public class Color : IClrObject
    {
        private System.Drawing.Color _Color;

        public Color(System.Drawing.Color color)
        {
            _Color = color;
        }

        public Color(int argb)
        {
            InitColor(argb);
        }

        public Color(uint argb)
        {
            InitColor(argb);
        }

        /// <summary>
        /// Taking object lets the int and uint overloads share one path. In the fallback,
        /// Convert.ToInt32 is checked, so a uint above int.MaxValue (any value with the high bit
        /// set) throws OverflowException.
        /// </summary>
        void InitColor(object color)
        {
            if (ClrUtils.TryGetColorFromInteger(color, out var _clr))
            {
                _Color = (System.Drawing.Color)_clr;
            }
            else
                _Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(color));
        }

        public static implicit operator Color(System.Drawing.Color color)
        {
            return new Color(color);
        }

        public static implicit operator System.Drawing.Color(Color color)
        {
            // A null wrapper becomes default(System.Drawing.Color), which equals Color.Empty with
            // ARGB 0, rather than failing.
            return color?._Color ?? default;
        }

        public static implicit operator Color(ClrObject rObject)
        {
            // The unboxing cast needs the object that ClrUtils.UnwrapObject returns to be a
            // System.Drawing.Color, otherwise it throws.
            return rObject == null ? null : new Color((System.Drawing.Color)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Color color)
        {
            return color == null ? null : ClrUtils.AsClrObject(color._Color);
        }
        public static implicit operator Color(int argb)
        {
            return new Color(argb);
        }
        public static implicit operator int(Color color)
        {
            return color == null ? 0 : color.ToArgb();
        }
        public static implicit operator Color(uint argb)
        {
            return new Color(argb);
        }
        public static implicit operator uint(Color color)
        {
            // The unchecked cast keeps the bit pattern: opaque white has ToArgb() = -1 and becomes
            // 4294967295.
            return color == null ? 0 : unchecked((uint)color.ToArgb());
        }

        /// <summary>
        /// The DispId values are the identities that late-bound callers dispatch on, so renumbering
        /// them changes which member those callers reach.
        /// </summary>
        [DispId(0)] public byte R => _Color.R;
        [DispId(1)] public byte G => _Color.G;
        [DispId(2)] public byte B => _Color.B;
        [DispId(3)] public byte A => _Color.A;
        [DispId(4)] public bool IsKnownColor => _Color.IsKnownColor;
        [DispId(5)] public bool IsEmpty => _Color.IsEmpty;
        [DispId(6)] public bool IsNamedColor => _Color.IsNamedColor;
        [DispId(7)] public bool IsSystemColor => _Color.IsSystemColor;
        [DispId(8)] public string Name => _Color.Name;
        [DispId(9)] public float GetBrightness() => _Color.GetBrightness();
        [DispId(10)] public float GetHue() => _Color.GetHue();
        [DispId(11)] public float GetSaturation() => _Color.GetSaturation();
        [DispId(12)] public int ToArgb() => _Color.ToArgb();
        [DispId(13)] public KnownColor ToKnownColor() => _Color.ToKnownColor();
        [DispId(14)] public override string ToString() => _Color.ToString();
        /// <summary>
        /// The argument is unwrapped first, so a Color wrapper or ClrObject compares by its inner
        /// value. System.Drawing.Color.Equals also compares the name, so Color.Red is not equal to
        /// FromArgb(255, 0, 0).
        /// </summary>
        [DispId(15)] public override bool Equals(object obj) => _Color.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(16)] public bool Equals(ClrObject obj) => _Color.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(17)] public override int GetHashCode() => _Color.GetHashCode();
        [DispId(18)] public ValueType AsValueType() => _Color.Wrap<ValueType>();
        /// <summary>
        /// GetType is hidden and reports the wrapped struct's type, while GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [DispId(19)] public new Type GetType() => _Color.GetType();
        [DispId(20)] public Type GetWrappedType() => base.GetType();
        [DispId(21)] public object Unwrap() => _Color;
        [DispId(22)] public IntPtr AsPointer() => ClrUtils.AsPointer(_Color);
        [DispId(23)] public ClrObject AsClrObject() => _Color.AsClrObject();
    }
}
