/*
 * Exposes a framework glyph bound to one designer component. The constructors either adopt an
 * existing framework glyph or build a new one from a component and an optional behavior,
 * unwrapping the VallaRel component first. Behavior, Bounds, GetHitTest and Paint are called
 * through a cast to the framework Glyph base type, and virtual dispatch still runs the component
 * glyph's own overrides. AsGlyph and the Glyph-taking constructor move between this type and the
 * general Glyph holder. The null-preserving implicit conversions link it with the framework and
 * ClrObject forms.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public class ComponentGlyph : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; a null passed to the first or the Glyph constructor
        /// makes every member throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.ComponentGlyph _ComponentGlyph;

        public ComponentGlyph(System.Windows.Forms.Design.Behavior.ComponentGlyph componentGlyph)
        {
            _ComponentGlyph = componentGlyph;
        }

        /// <summary>
        /// The component goes through ClrUtils.UnWrap and the behavior through an explicit cast to
        /// the framework Behavior before the framework constructor runs.
        /// </summary>
        public ComponentGlyph(VallaRel.ComponentModel.IComponent relatedComponent, Behavior behavior)
        {
            _ComponentGlyph = new System.Windows.Forms.Design.Behavior.ComponentGlyph((System.ComponentModel.IComponent)ClrUtils.UnWrap<System.ComponentModel.IComponent>(relatedComponent), (System.Windows.Forms.Design.Behavior.Behavior)behavior);
        }

        /// <summary>
        /// Uses the framework's one-argument constructor, so no behavior is supplied from here.
        /// </summary>
        public ComponentGlyph(VallaRel.ComponentModel.IComponent relatedComponent)
        {
            _ComponentGlyph = new System.Windows.Forms.Design.Behavior.ComponentGlyph((System.ComponentModel.IComponent)ClrUtils.UnWrap<System.ComponentModel.IComponent>(relatedComponent));
        }

        /// <summary>
        /// Narrows a general Glyph holder to a component glyph by unwrapping to the concrete
        /// framework type. The same instance is reused, and any other glyph type fails there.
        /// </summary>
        public ComponentGlyph(Glyph glyph): this(ClrUtils.UnWrap<System.Windows.Forms.Design.Behavior.ComponentGlyph>(glyph))
        {
            
        }

        #region Operators
        public static implicit operator ComponentGlyph(System.Windows.Forms.Design.Behavior.ComponentGlyph componentGlyph)
        {
            if (!ReferenceEquals(componentGlyph, null))
            {
                return new ComponentGlyph(componentGlyph);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.Design.Behavior.ComponentGlyph(ComponentGlyph componentGlyph)
        {
            if (!ReferenceEquals(componentGlyph, null))
            {
                return componentGlyph._ComponentGlyph;
            }
            return null;
        }

        public static implicit operator ComponentGlyph(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ComponentGlyph((System.Windows.Forms.Design.Behavior.ComponentGlyph)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ComponentGlyph componentGlyph)
        {
            if (!ReferenceEquals(componentGlyph, null))
            {
                return ClrUtils.AsClrObject(componentGlyph._ComponentGlyph);
            }
            return null;
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.IComponent RelatedComponent
        {
            get
            {
                // The framework component is cast to IComponent and wrapped again on every read.
                return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>((System.ComponentModel.IComponent)(_ComponentGlyph.RelatedComponent));
            }
        }

        /// <summary>
        /// The cast to the framework Glyph only selects the base-class member; for virtual members
        /// the runtime type still decides, so a ComponentGlyph override is the one that runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Behavior Behavior
        {
            get
            {
                return (Behavior)((System.Windows.Forms.Design.Behavior.Glyph)_ComponentGlyph).Behavior;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Design.Behavior.Glyph)_ComponentGlyph).Bounds;
            }
        }

        /// <summary>
        /// The VallaRel point converts to System.Drawing.Point and the returned framework cursor
        /// converts back to Cursor, both through explicit casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Cursor GetHitTest(VallaRel.Drawing.Point p)
        {
            return (Cursor)((System.Windows.Forms.Design.Behavior.Glyph)_ComponentGlyph).GetHitTest((System.Drawing.Point)p);
        }

        /// <summary>
        /// The VallaRel paint arguments convert to the framework PaintEventArgs, and drawing then
        /// runs on the held glyph through its Glyph base view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Paint(PaintEventArgs pe)
        {
            ((System.Windows.Forms.Design.Behavior.Glyph)_ComponentGlyph).Paint((System.Windows.Forms.PaintEventArgs)pe);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _ComponentGlyph.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return _ComponentGlyph.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ComponentGlyph.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _ComponentGlyph.GetHashCode();
        }

        /// <summary>
        /// Gives the same framework instance under the general Glyph holder, the reverse of the
        /// Glyph constructor above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Glyph AsGlyph()
        {
            return ClrUtils.Wrap<Glyph>(_ComponentGlyph);
        }

        /// <summary>
        /// Hides object.GetType, so ComponentGlyph's framework type is reported only when the call
        /// goes through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return _ComponentGlyph.GetType();
        }

        /// <summary>
        /// Returns this holder's own type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _ComponentGlyph;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComponentGlyph);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComponentGlyph);
        }
        #endregion
    }
}
