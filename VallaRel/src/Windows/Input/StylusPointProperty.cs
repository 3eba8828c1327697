/*
 * Wraps a WPF System.Windows.Input.StylusPointProperty, built from a Guid and a button flag, so it
 * can pass through the VallaRel ClrObject layer. Implicit operators map between the wrapper, the
 * WPF object and ClrObject, and null maps to null in every direction. The remaining members read
 * from or forward to the one held instance. That value is a reference, so several wrappers can
 * share one WPF property object.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Input
{

    public class StylusPointProperty : IClrObject
    {

        private System.Windows.Input.StylusPointProperty _StylusPointProperty = null;


        public StylusPointProperty(System.Windows.Input.StylusPointProperty stylusPointProperty)
        {
            _StylusPointProperty = stylusPointProperty;
        }


        /// <summary>
        /// Builds a new WPF instance, so two wrappers made this way hold different objects even for
        /// the same Guid; Equals decides whether they match.
        /// </summary>
        public StylusPointProperty(Guid identifier, bool isButton)
        {
            _StylusPointProperty = new System.Windows.Input.StylusPointProperty(identifier, isButton);
        }




        public static implicit operator StylusPointProperty(System.Windows.Input.StylusPointProperty stylusPointProperty)
        {
            // Casting to object makes this a plain reference null test that bypasses any ==
            // operator the WPF type may define.
            if ((object)stylusPointProperty != null)
                return new StylusPointProperty(stylusPointProperty);
            else
                return null;
        }

        public static implicit operator System.Windows.Input.StylusPointProperty(StylusPointProperty stylusPointProperty)
        {
            if (stylusPointProperty != null)
                return stylusPointProperty._StylusPointProperty;
            else
                return null;
        }


        public static implicit operator StylusPointProperty(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts the result to the WPF type; a payload of another
            // type throws InvalidCastException.
            if (rObject != null)
                return new StylusPointProperty((System.Windows.Input.StylusPointProperty)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(StylusPointProperty stylusPointProperty)
        {
            // Wraps the WPF instance, not this wrapper.
            if (stylusPointProperty != null)
                return VallaRel.Common.ClrUtils.AsClrObject((stylusPointProperty)._StylusPointProperty);
            else
                return null;
        }



        [DispId(0)]
        public Guid Id
        {
            get { return _StylusPointProperty.Id; }
        }

        [DispId(1)]
        public bool IsButton
        {
            get { return _StylusPointProperty.IsButton; }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _StylusPointProperty.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the WPF Equals compares against the inner object
            // rather than against the wrapper.
            return _StylusPointProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public new bool Equals(ClrObject obj)
        {
            return _StylusPointProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Taken from the wrapped object so hash codes stay consistent with the Equals
            // overloads above.
            return _StylusPointProperty.GetHashCode();
        }

        [DispId(6)]
        new public Type GetType()
        {
            // Reports the WPF type, while GetWrappedType reports this wrapper class's own runtime
            // type.
            return _StylusPointProperty.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        new public object Unwrap()
        {
            // Returns the shared WPF instance itself, not a copy.
            return _StylusPointProperty;
        }

        [DispId(9)]
        new public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_StylusPointProperty);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_StylusPointProperty);
        }

    }
}
