/*
 * Wraps any framework switch and exposes its descriptive members, string form, equality and hash
 * code to late-bound callers under fixed DispIds. Every member forwards to one inner switch. The
 * implicit operators convert between the wrapper, the framework switch and a ClrObject, turning
 * null into null in each direction. Typed wrappers such as BooleanSwitch return one of these over
 * their own inner switch, so both wrappers refer to the same switch.
 */
using C = VallaRel.Common;
using CNCS = VallaRel.Collections.Specialized;
using SD = System.Diagnostics;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Base-type wrapper over any SD.Switch. BooleanSwitch.AsSwitch produces one of these over the
    /// same inner switch.
    /// </summary>
    public class Switch : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never replaced, so every member reads the same switch.
        /// The constructor accepts null without a check.
        /// </summary>
        private SD.Switch _Switch;

        public Switch(SD.Switch switch_)
        {
            this._Switch = switch_;
        }

        /// <summary>
        /// Each conversion makes a new wrapper; no instance is cached or reused.
        /// </summary>
        public static implicit operator Switch(SD.Switch switch_)
        {
            if (switch_ != null) return new Switch(switch_);
            else return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so the caller gets the very switch this wrapper
        /// reads from.
        /// </summary>
        public static implicit operator SD.Switch(Switch switch_)
        {
            if (switch_ != null) return switch_._Switch;
            else return null;
        }

        public static implicit operator Switch(ClrObject rObject)
        {
            // This throws InvalidCastException when the unwrapped object is not a Switch.
            if (rObject != null) return new Switch((SD.Switch)C.ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(Switch switch_)
        {
            if (switch_ != null) return C.ClrUtils.AsClrObject(switch_._Switch);
            else return null;
        }



        [System.Runtime.InteropServices.DispId(0)]
        public CNCS.StringDictionary Attributes
        {
            get { return _Switch.Attributes; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string DisplayName
        {
            get { return _Switch.DisplayName; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Description
        {
            get { return _Switch.Description; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _Switch.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Wrappers are unwrapped before comparison, so equality follows the inner switch
            // rather than the wrapper.
            return _Switch.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Does the same comparison as the object overload for callers that already hold a
        /// ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _Switch.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _Switch.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // This hides object.GetType and reports the concrete switch type, for example
            // BooleanSwitch for a switch created through that wrapper.
            return _Switch.GetType();
        }

        /// <summary>
        /// Pairs with GetType: this one reports the wrapper class, while GetType reports the
        /// framework switch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Yields the same reference as the implicit conversion to the framework switch type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _Switch;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return C.ClrUtils.AsPointer(_Switch);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return C.ClrUtils.AsClrObject(_Switch);
        }

    }
}
