/*
 * Wraps one System.Diagnostics.BooleanSwitch in an IClrObject so callers working with ClrObject
 * handles can use it. A switch gets in through one of the constructors or an implicit conversion,
 * and every member then forwards to that single wrapped instance. The implicit conversions map
 * null to null in both directions. Wrapping never copies the switch, so two wrappers around the
 * same switch share its Enabled state. Equals unwraps its argument first. The object can be handed
 * back out as the raw switch, a Switch wrapper, a ClrObject or a pointer.
 */
using C = VallaRel.Common;
using CNCS = VallaRel.Collections.Specialized;
using SD = System.Diagnostics;

namespace VallaRel.Diagnostics
{
    public class BooleanSwitch: IClrObject
    {
        /// <summary>
        /// This is the only state the class has. Unwrap and the conversions hand out this same
        /// reference, so a change made through any wrapper is seen by all of them. Members use it
        /// without a null check, so it must not be null.
        /// </summary>
        private SD.BooleanSwitch _BooleanSwitch;

        public BooleanSwitch(SD.BooleanSwitch booleanSwitch)
        {
            this._BooleanSwitch = booleanSwitch;
        }

        public BooleanSwitch(string displayName, string description)
        {
            this._BooleanSwitch = new SD.BooleanSwitch(displayName, description);
        }

        public BooleanSwitch(string displayName, string description, string defaultSwitchValue)
        {
            this._BooleanSwitch = new SD.BooleanSwitch(displayName, description, defaultSwitchValue);
        }

        /// <summary>
        /// The argument must hold an SD.BooleanSwitch. ClrUtils unwraps it and then chains to the
        /// first constructor, which stores it.
        /// </summary>
        public BooleanSwitch(Switch switch_)
            : this(C.ClrUtils.UnWrap<SD.BooleanSwitch>(switch_))
        {
        }

        public static implicit operator BooleanSwitch(SD.BooleanSwitch booleanSwitch)
        {
            if (booleanSwitch != null) return new BooleanSwitch(booleanSwitch);
            else return null;
        }

        public static implicit operator SD.BooleanSwitch(BooleanSwitch booleanSwitch)
        {
            if (booleanSwitch != null) return booleanSwitch._BooleanSwitch;
            else return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not an
        /// SD.BooleanSwitch. Only a null ClrObject gives null back.
        /// </summary>
        public static implicit operator BooleanSwitch(ClrObject rObject)
        {
            if (rObject != null) return new BooleanSwitch((SD.BooleanSwitch)C.ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(BooleanSwitch booleanSwitch)
        {
            if (booleanSwitch != null) return C.ClrUtils.AsClrObject(booleanSwitch._BooleanSwitch);
            else return null;
        }



        /// <summary>
        /// DispId values 0 through 13 fix the dispatch identifiers that late-bound callers bind to,
        /// so renumbering or reusing one changes what those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Enabled
        {
            get { return _BooleanSwitch.Enabled; }
            set { _BooleanSwitch.Enabled = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public CNCS.StringDictionary Attributes
        {
            get { return _BooleanSwitch.Attributes; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string DisplayName
        {
            get { return _BooleanSwitch.DisplayName; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Description
        {
            get { return _BooleanSwitch.Description; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _BooleanSwitch.ToString();
        }

        /// <summary>
        /// The argument goes through UnwrapObject before comparison, so the wrapped switch's Equals
        /// sees the underlying object and not its wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _BooleanSwitch.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _BooleanSwitch.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _BooleanSwitch.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Switch AsSwitch()
        {
            return C.ClrUtils.Wrap<Switch>(_BooleanSwitch);
        }

        /// <summary>
        /// Returns the wrapped switch's runtime type and hides object.GetType. GetWrappedType below
        /// reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return _BooleanSwitch.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _BooleanSwitch;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return C.ClrUtils.AsPointer(_BooleanSwitch);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return C.ClrUtils.AsClrObject(_BooleanSwitch);
        }

    }
}
