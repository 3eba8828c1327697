/*
 * Exposes any framework designer glyph to VallaRel code through one held instance, and every
 * member forwards to it. Explicit casts convert the Behavior, bounds, points, cursors and paint
 * arguments between the two libraries. The only constructor adopts an existing framework glyph,
 * and the implicit conversions map null to null and otherwise share that instance.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public class Glyph : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; it may hold a ComponentGlyph or another framework
        /// subclass, and calls below run that subclass's overrides.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.Glyph _Glyph;

        /// <summary>
        /// Adopts the given glyph as is; a null argument is stored and leads to
        /// NullReferenceException in the members later.
        /// </summary>
        public Glyph(System.Windows.Forms.Design.Behavior.Glyph glyph)
        {
            _Glyph = glyph;
        }

        #region Operators
        public static implicit operator Glyph(System.Windows.Forms.Design.Behavior.Glyph glyph)
        {
            if (!ReferenceEquals(glyph, null))
            {
                return new Glyph(glyph);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.Design.Behavior.Glyph(Glyph glyph)
        {
            if (!ReferenceEquals(glyph, null))
            {
                return glyph._Glyph;
            }
            return null;
        }

        public static implicit operator Glyph(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The unwrapped object must be a framework Glyph or one of its subclasses,
                // otherwise the cast throws InvalidCastException.
                return new Glyph((System.Windows.Forms.Design.Behavior.Glyph)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Glyph glyph)
        {
            if (!ReferenceEquals(glyph, null))
            {
                return ClrUtils.AsClrObject(glyph._Glyph);
            }
            return null;
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.DispId(0)]
        public Behavior Behavior
        {
            get
            {
                return (Behavior)_Glyph.Behavior;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                // The framework rectangle is converted with an explicit cast, recomputed from the
                // held glyph on each read.
                return (VallaRel.Drawing.Rectangle)_Glyph.Bounds;
            }
        }

        /// <summary>
        /// The point is converted to System.Drawing.Point before the hit test, and the framework
        /// cursor result is cast back to Cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Cursor GetHitTest(VallaRel.Drawing.Point p)
        {
            return (Cursor)_Glyph.GetHitTest((System.Drawing.Point)p);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Paint(PaintEventArgs pe)
        {
            // The paint arguments are converted to the framework type, and the held glyph draws
            // with them.
            _Glyph.Paint((System.Windows.Forms.PaintEventArgs)pe);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _Glyph.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _Glyph.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _Glyph.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _Glyph.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType, so the held glyph's type, such as a subclass, is reported only
        /// through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return _Glyph.GetType();
        }

        /// <summary>
        /// Returns this holder's own type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _Glyph;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Glyph);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Glyph);
        }
        #endregion
    }
}
