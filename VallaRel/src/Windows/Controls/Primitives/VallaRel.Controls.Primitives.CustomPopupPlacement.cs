/*
 * Wraps the framework's CustomPopupPlacement value so it can travel as an IClrObject and be
 * reached by dispatch id. The wrapper keeps its own copy of the struct in a single field.
 * Constructors and the implicit conversions fill that field, and property setters change it in
 * place. The other members forward to it or hand it to ClrUtils to unwrap, wrap or convert to a
 * pointer. Because the field is a copy, a write through the wrapper never reaches a struct taken
 * from it earlier, but structs taken later carry the write.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls.Primitives
{
    public class CustomPopupPlacement : IClrObject
    {
        /// <summary>
        /// This is a value-type field, so assigning a struct here copies it. The wrapper therefore
        /// owns its own placement, and edits made through it do not flow back to the caller's
        /// original.
        /// </summary>
        System.Windows.Controls.Primitives.CustomPopupPlacement _CustomPopupPlacement;

        #region Operators
        public CustomPopupPlacement(System.Windows.Controls.Primitives.CustomPopupPlacement customPopupPlacement)
        {
            _CustomPopupPlacement = customPopupPlacement;
        }
        public CustomPopupPlacement(Point point, System.Windows.Controls.Primitives.PopupPrimaryAxis primaryAxis)
        {
            _CustomPopupPlacement = new System.Windows.Controls.Primitives.CustomPopupPlacement(point, primaryAxis);
        }
        public static implicit operator CustomPopupPlacement(System.Windows.Controls.Primitives.CustomPopupPlacement customPopupPlacement)
        {
            return new CustomPopupPlacement(customPopupPlacement);
        }

        /// <summary>
        /// A null wrapper converts to the default placement instead of throwing. That placement has
        /// a zero point and the PrimaryAxis enum's zero value.
        /// </summary>
        public static implicit operator System.Windows.Controls.Primitives.CustomPopupPlacement(CustomPopupPlacement customPopupPlacement)
        {
            if (customPopupPlacement != null)
            {
                return customPopupPlacement._CustomPopupPlacement;
            }
            return default(System.Windows.Controls.Primitives.CustomPopupPlacement);
        }

        /// <summary>
        /// Null maps to null. Otherwise the unwrapped value is cast to the struct, and the cast
        /// fails if ClrUtils yields anything that is not a CustomPopupPlacement.
        /// </summary>
        public static implicit operator CustomPopupPlacement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CustomPopupPlacement((System.Windows.Controls.Primitives.CustomPopupPlacement)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CustomPopupPlacement customPopupPlacement)
        {
            if (customPopupPlacement != null)
            {
                return Common.ClrUtils.AsClrObject(customPopupPlacement._CustomPopupPlacement);
            }
            return null;
        }
        #endregion
        
        [DispId(0)]
        public Point Point
        {
            get
            {
                return _CustomPopupPlacement.Point;
            }
            // This changes only the wrapper's copy. If w is first converted to a struct x and
            // w.Point is set afterwards, x still holds the old point.
            set
            {
                _CustomPopupPlacement.Point = value;
            }
        }
        [DispId(1)]
        public System.Windows.Controls.Primitives.PopupPrimaryAxis PrimaryAxis
        {
            get
            {
                return _CustomPopupPlacement.PrimaryAxis;
            }
            set
            {
                _CustomPopupPlacement.PrimaryAxis = value;
            }
        }
        /// <summary>
        /// The argument is unwrapped first, so a ClrObject holding a placement is compared by the
        /// struct's own equality, which looks at Point and PrimaryAxis.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object o)
        {
            return ((System.Windows.Controls.Primitives.CustomPopupPlacement)_CustomPopupPlacement).Equals(Common.ClrUtils.UnwrapObject(o));
        }
        [DispId(3)]
        public bool Equals(ClrObject o)
        {
            return ((System.Windows.Controls.Primitives.CustomPopupPlacement)_CustomPopupPlacement).Equals(Common.ClrUtils.UnwrapObject(o));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return ((System.Windows.Controls.Primitives.CustomPopupPlacement)_CustomPopupPlacement).GetHashCode();
        }
        [DispId(5)]
        public override string ToString()
        {
            return ((System.Windows.Controls.Primitives.CustomPopupPlacement)_CustomPopupPlacement).ToString();
        }
        [DispId(6)]
        public ValueType AsValueType()
        {
            return Common.ClrUtils.Wrap<ValueType>(_CustomPopupPlacement);
        }
        /// <summary>
        /// Returns the type of the wrapped struct, while GetWrappedType returns the type of this
        /// wrapper class.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return ((System.Windows.Controls.Primitives.CustomPopupPlacement)_CustomPopupPlacement).GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returning the struct as object boxes a copy. Changing that boxed value leaves the
        /// wrapper unchanged.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _CustomPopupPlacement;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CustomPopupPlacement);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CustomPopupPlacement);
        }
    }
}
