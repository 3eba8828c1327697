using System;
using System.Speech.Synthesis;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
    /// <summary>
    /// CLR compatibility wrapper class for the synthesizer's StateChangedEventArgs
    /// </summary>
    public class StateChangedEventArgs_Synth : IClrObject
    {
        /// <summary>
        /// Encapsulated object of type System.Speech.Synthesis.StateChangedEvntArgs
        /// </summary>
        private  System.Speech.Synthesis.StateChangedEventArgs _StateChangedEventArgs;

        #region Constructors
        /// <summary>
        /// Constructor implementation initializing with StateChangedEventArgs
        /// </summary>
        /// <param name="stateChangedEventArgs"></param>
        public StateChangedEventArgs_Synth(System.Speech.Synthesis.StateChangedEventArgs stateChangedEventArgs)
        {
            // The wrapped value is stored without a null check. State, PreviousState and the
            // object methods all read it directly, so a usable wrapper needs a non-null argument.
            _StateChangedEventArgs = stateChangedEventArgs;
        }

        /// <summary>
        /// Constructor implementation initializing with EventArgs
        /// </summary>
        /// <param name="eventargs"></param>
        public StateChangedEventArgs_Synth(EventArgs eventargs) : this(eventargs.UnWrap<System.Speech.Synthesis.StateChangedEventArgs>())
        {
        }
        #endregion Constructors

        #region Converters 
        /// <summary>
        /// Converter initializing implementation mapping of StateChangedEventArgs to StateChangedEventArgs_Synth
        /// </summary>
        /// <param name="stateChangedEventArgs"></param>
        /// <returns></returns>
        public static implicit operator StateChangedEventArgs_Synth(System.Speech.Synthesis.StateChangedEventArgs stateChangedEventArgs)
        {
            // A null source gives a null wrapper, not a wrapper around null, so property reads are
            // never attempted on an empty wrapper.
            return (stateChangedEventArgs != null) ? new StateChangedEventArgs_Synth(stateChangedEventArgs) : null;
        }

        /// <summary>
        /// Converter initializing implicit extracting mapping of StateChangedEvntArgs from StateChangedEventArgs_Synth 
        /// </summary>
        /// <param name="stateChangedEventArgs"></param>
        /// <returns></returns>
        public static implicit operator System.Speech.Synthesis.StateChangedEventArgs(StateChangedEventArgs_Synth stateChangedEventArgs)
        {
            // Unwrapping returns the same inner event instance. A null wrapper yields null.
            return (stateChangedEventArgs != null) ? stateChangedEventArgs._StateChangedEventArgs : null;
        }

        /// <summary>
        /// Converter initializing implicit objects mapping of StateChangedEventArgs_Synth 
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator StateChangedEventArgs_Synth(ClrObject rObject)
        {
            // A default ClrObject maps to null. Any other value is cast to the synthesizer's
            // StateChangedEventArgs, and that cast fails on a mismatched type.
            return (rObject != default(ClrObject)) ? new StateChangedEventArgs_Synth((System.Speech.Synthesis.StateChangedEventArgs)ClrUtils.UnwrapObject(rObject)) : default(StateChangedEventArgs_Synth);
        }

        /// <summary>
        /// Converter initializing implicit objects mapping of StateChangedEventArgs_Synth into value objects mappigg of ClrObject
        /// </summary>
        /// <param name="stateChangedEventArgs"></param>
        public static implicit operator ClrObject(StateChangedEventArgs_Synth stateChangedEventArgs)
        {
            // Unlike the audio format wrapper, this returns null rather than default(ClrObject)
            // for a null wrapper.
            return (stateChangedEventArgs != null) ? stateChangedEventArgs._StateChangedEventArgs.AsClrObject() : null;
        }
        #endregion Converters

        #region Properties
        /// <summary>
        /// Get the new state of the Synthesizer
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Speech.Synthesis.SynthesizerState State
        {
            get { return _StateChangedEventArgs.State; }
        }
        
        /// <summary>
        /// Get the state before the State Change
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Speech.Synthesis.SynthesizerState PreviousState
        {
            // State and PreviousState are read separately from the same event, so together they
            // describe one transition, such as Ready to Speaking.
            get { return _StateChangedEventArgs.PreviousState; }
        }
        #endregion Properties

        #region Object Methods
        /// <summary>
        /// Return the object's visable value as pass through
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _StateChangedEventArgs.ToString();
        }

        /// <summary>
        /// Determine whether the wrapper medium value equals a given comparison value
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper, a ClrObject or the raw event compare equal
            // to this one whenever the inner value's Equals agrees.
            return _StateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determine whether the wrapper medium value equals a given comparison value
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _StateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Get the encapsulated object's hashcode value
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // The hash code comes from the inner event, matching the unwrapped equality above.
            return _StateChangedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Get the wrapped value stated as an EventArgs class
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            // This re-wraps the same event as the general EventArgs wrapper. The EventArgs
            // constructor above can turn it back into this type.
            return _StateChangedEventArgs.Wrap<EventArgs>();
        }

        /// <summary>
        /// Get the type of the object (Returns the pass through wrapper.GetType())
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the System.Speech event type. GetWrappedType
            // gives the type of this wrapper.
            return _StateChangedEventArgs.GetType();
        }
        #endregion Object Methods

        #region Wrapper Interface Methods
        /// <summary>
        /// Get the expected type (CLRType) of the encapsulated object's value
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class's type, not the inner event's type.
            return base.GetType();
        }

        /// <summary>
        /// Return the unwrapped (unsafe) object value (not the rObject)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Callers get the live inner event object, not a copy.
            return _StateChangedEventArgs;
        }

        /// <summary>
        /// Get the address of the object (Address of Pointer AOP) to support direct pass through
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return _StateChangedEventArgs.AsPointer();
        }

        /// <summary>
        /// Return this object as an ClrObject value
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _StateChangedEventArgs.AsClrObject();
        }
        #endregion Wrapper Methods
    }
}
