/*
 * Wraps a WinForms designer ControlBodyGlyph so it can be used through VallaRel wrapper types and
 * ClrObject handles. The single wrapped instance is set by a constructor, and every property and
 * method forwards to it, converting arguments and results between wrapper and framework types.
 * Implicit operators convert in both directions and map null to null. The IClrObject members
 * expose the inner object, its type and pointer forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public class ControlBodyGlyph : IClrObject
    {
        /// <summary>
        /// The framework glyph that all members delegate to; it is assigned only in the
        /// constructors.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.ControlBodyGlyph _ControlBodyGlyph;

        public ControlBodyGlyph(System.Windows.Forms.Design.Behavior.ControlBodyGlyph controlBodyGlyph)
        {
            this._ControlBodyGlyph = controlBodyGlyph;
        }
        public ControlBodyGlyph(VallaRel.Drawing.Rectangle bounds, Cursor cursor, VallaRel.ComponentModel.IComponent relatedComponent, ControlDesigner designer)
        {
            // The wrapped component is unwrapped to the framework IComponent before being handed
            // to the framework constructor.
            this._ControlBodyGlyph = new System.Windows.Forms.Design.Behavior.ControlBodyGlyph(bounds, cursor, ClrUtils.UnWrap<System.ComponentModel.IComponent>(relatedComponent), designer);
        }
        public ControlBodyGlyph(VallaRel.Drawing.Rectangle bounds, Cursor cursor, VallaRel.ComponentModel.IComponent relatedComponent, VallaRel.Windows.Forms.Design.Behavior.Behavior behavior)
        {
            this._ControlBodyGlyph = new System.Windows.Forms.Design.Behavior.ControlBodyGlyph(bounds, cursor, ClrUtils.UnWrap<System.ComponentModel.IComponent>(relatedComponent), behavior);
        }
        /// <summary>
        /// Chains to the first constructor after unwrapping the component glyph as a framework
        /// ControlBodyGlyph.
        /// </summary>
        public ControlBodyGlyph(VallaRel.Windows.Forms.Design.Behavior.ComponentGlyph componentglyph) : this(ClrUtils.UnWrap <System.Windows.Forms.Design.Behavior.ControlBodyGlyph >(componentglyph)) { }

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one glyph give distinct
        /// wrapper references; Equals still treats them as equal because it compares inner objects.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.Design.Behavior.ControlBodyGlyph(System.Windows.Forms.Design.Behavior.ControlBodyGlyph controlBodyGlyph)
        {
            if(controlBodyGlyph != null)
            {
                return new VallaRel.Windows.Forms.Design.Behavior.ControlBodyGlyph(controlBodyGlyph);
            }
            return null;
        }
        public static implicit operator System.Windows.Forms.Design.Behavior.ControlBodyGlyph(VallaRel.Windows.Forms.Design.Behavior.ControlBodyGlyph controlBodyGlyph)
        {
            if (controlBodyGlyph != null)
            {
                return controlBodyGlyph._ControlBodyGlyph;
            }
            return null;
        }
        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds something
        /// other than a framework ControlBodyGlyph.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.Design.Behavior.ControlBodyGlyph(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Windows.Forms.Design.Behavior.ControlBodyGlyph((System.Windows.Forms.Design.Behavior.ControlBodyGlyph)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.Windows.Forms.Design.Behavior.ControlBodyGlyph controlBodyGlyph)
        {
            if (controlBodyGlyph != null)
            {
                return ClrUtils.AsClrObject(controlBodyGlyph._ControlBodyGlyph);
            }
            return null;
        }

        
        #region Properties
        
        /// <summary>
        /// The DispId values 0 to 14 give COM late-bound callers fixed dispatch IDs, so renumbering
        /// them changes what those callers invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                // The framework Rectangle is returned as the VallaRel Rectangle through a
                // conversion defined outside this class.
                return this._ControlBodyGlyph.Bounds;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.ComponentModel.IComponent RelatedComponent
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ControlBodyGlyph.RelatedComponent);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Windows.Forms.Design.Behavior.Behavior Behavior
        {
            get
            {
                // The framework Behavior is converted implicitly to the VallaRel Behavior wrapper.
                return this._ControlBodyGlyph.Behavior;
            }
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Cursor GetHitTest(VallaRel.Drawing.Point p)
        {
            return this._ControlBodyGlyph.GetHitTest(p);
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Paint(PaintEventArgs pe)
        {
            this._ControlBodyGlyph.Paint(pe);
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString()
        {
            return this._ControlBodyGlyph.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument first lets a wrapper be compared against the inner object.
            return this._ControlBodyGlyph.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ControlBodyGlyph.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode()
        {
            // Taking the hash code from the inner glyph keeps it consistent with Equals, which
            // also compares the inner glyph.
            return this._ControlBodyGlyph.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Windows.Forms.Design.Behavior.ComponentGlyph AsComponentGlyph()
        {
            // Wraps the same inner glyph as its base ComponentGlyph type; no new framework object
            // is created.
            return ClrUtils.Wrap<VallaRel.Windows.Forms.Design.Behavior.ComponentGlyph>(this._ControlBodyGlyph);
        }
        #endregion

        #region IClrObject
        /// <summary>
        /// Hides object.GetType with new, so the inner glyph's type is returned only when the call
        /// is made through this class; a call made through an object reference still reports the
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new Type GetType()
        {
            return this._ControlBodyGlyph.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's own runtime type.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap()
        {
            return this._ControlBodyGlyph;
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ControlBodyGlyph);
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ControlBodyGlyph);
        }
        #endregion
    }

}
