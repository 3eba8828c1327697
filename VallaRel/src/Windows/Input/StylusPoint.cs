/*
 * Wraps a single WPF System.Windows.Input.StylusPoint struct so it can be passed through the
 * VallaRel ClrObject layer, with DispId numbers fixing the dispatch order of its members. Implicit
 * operators convert in both directions between the wrapper, the raw struct and ClrObject. Every
 * property and method reads or writes the one held struct. Because that value is a struct, each
 * conversion out of the wrapper yields a copy. Edits to such a copy never reach the wrapper, and
 * the wrapper's setters never reach copies taken earlier.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Input
{
    public class StylusPoint : IClrObject
    {

        private System.Windows.Input.StylusPoint _StylusPoint;


        /// <summary>
        /// Copies the given struct, so later changes to the caller's variable are not seen by this
        /// wrapper.
        /// </summary>
        public StylusPoint(System.Windows.Input.StylusPoint stylusPoint)
        {
            _StylusPoint = stylusPoint;
        }


        public StylusPoint(double x, double y)
        {
            _StylusPoint = new System.Windows.Input.StylusPoint(x, y);
        }


        public StylusPoint(double x, double y, float pressureFactor)
        {
            _StylusPoint = new System.Windows.Input.StylusPoint(x, y, pressureFactor);
        }


        /// <summary>
        /// The description and additional-values wrappers are turned into their WPF forms through
        /// their own conversion operators before the WPF constructor receives them.
        /// </summary>
        public StylusPoint(double x, double y, float pressureFactor, StylusPointDescription stylusPointDescription, Int32Array additionalValues)
        {
            _StylusPoint = new System.Windows.Input.StylusPoint(x, y, pressureFactor, (System.Windows.Input.StylusPointDescription)stylusPointDescription, (int[])additionalValues);
        }




        public static implicit operator StylusPoint(System.Windows.Input.StylusPoint stylusPoint)
        {
            return new StylusPoint(stylusPoint);
        }

        /// <summary>
        /// A null wrapper yields default(StylusPoint) instead of failing, so array methods such as
        /// SetValue or IndexOf given null store or search for a zeroed struct.
        /// </summary>
        public static implicit operator System.Windows.Input.StylusPoint(StylusPoint stylusPoint)
        {
            if (stylusPoint != null)
                return stylusPoint._StylusPoint;
            else
                return default(System.Windows.Input.StylusPoint);
        }

        /// <summary>
        /// Unwraps the ClrObject and unboxes the result as the WPF struct; a payload of any other
        /// type makes the cast throw InvalidCastException. A null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator StylusPoint(ClrObject rObject)
        {
            if (rObject != null)
                return new StylusPoint((System.Windows.Input.StylusPoint)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Wraps the inner WPF value, not this wrapper, so the resulting ClrObject carries the
        /// struct itself.
        /// </summary>
        public static implicit operator ClrObject(StylusPoint stylusPoint)
        {
            if (stylusPoint != null)
                return VallaRel.Common.ClrUtils.AsClrObject((stylusPoint)._StylusPoint);
            else
                return null;
        }




        [DispId(0)]
        public double X
        {
            get { return _StylusPoint.X; }
            set { _StylusPoint.X = value; }
        }

        [DispId(1)]
        public double Y
        {
            get { return _StylusPoint.Y; }
            set { _StylusPoint.Y = value; }
        }

        [DispId(2)]
        public float PressureFactor
        {
            get { return _StylusPoint.PressureFactor; }
            set { _StylusPoint.PressureFactor = value; }
        }

        [DispId(3)]
        public StylusPointDescription Description
        {
            get { return (StylusPointDescription)_StylusPoint.Description; }
        }

        [DispId(4)]
        public bool HasProperty(StylusPointProperty stylusPointProperty)
        {
            return _StylusPoint.HasProperty((System.Windows.Input.StylusPointProperty)stylusPointProperty);
        }

        [DispId(5)]
        public int GetPropertyValue(StylusPointProperty stylusPointProperty)
        {
            return _StylusPoint.GetPropertyValue((System.Windows.Input.StylusPointProperty)stylusPointProperty);
        }

        [DispId(6)]
        public void SetPropertyValue(StylusPointProperty stylusPointProperty, int value)
        {
            _StylusPoint.SetPropertyValue((System.Windows.Input.StylusPointProperty)stylusPointProperty, value);
        }

        [DispId(7)]
        public Point ToPoint()
        {
            return _StylusPoint.ToPoint();
        }

        [DispId(8)]
        public override bool Equals(object o)
        {
            // The argument is unwrapped before the comparison, so the held struct is compared with
            // the inner value rather than with a wrapper object.
            return _StylusPoint.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        [DispId(9)]
        public new bool Equals(ClrObject o)
        {
            return _StylusPoint.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        [DispId(10)]
        public bool Equals(StylusPoint value)
        {
            // Goes through the implicit operator, so Equals(null) compares the held struct against
            // default(StylusPoint) instead of returning false.
            return _StylusPoint.Equals((System.Windows.Input.StylusPoint)value);
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _StylusPoint.GetHashCode();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _StylusPoint.ToString();
        }



        #region From IClrObject

        [DispId(13)]
        public ValueType AsValueType()
        {
            // Hands the held struct to ClrUtils.Wrap typed as ValueType.
            return VallaRel.Common.ClrUtils.Wrap<ValueType>(_StylusPoint);
        }




        [DispId(14)]
        new public Type GetType()
        {
            // Reports the WPF struct's type, while GetWrappedType below reports this wrapper
            // class's own runtime type.
            return _StylusPoint.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        new public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so changes made to the box leave this
            // wrapper unchanged.
            return _StylusPoint;
        }

        [DispId(17)]
        new public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_StylusPoint);
        }



        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_StylusPoint);
        }

        #endregion


    }
}
