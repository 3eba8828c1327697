using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
// ReSharper disable UnusedMember.Global

namespace VallaRel.Data
{

    /// <summary>
    /// Wrapper for System.Data.StateChangeEventArgs. Dispatch ids 0 to 11 are numbered separately
    /// from the exception wrappers, so inserting a member here shifts every later id seen by
    /// clients.
    /// </summary>
    public class StateChangeEventArgs : IClrObject
    {
        /// <summary>
        /// All members read through this field. It may be null if the wrapping constructor got
        /// null, and then every call throws.
        /// </summary>
        System.Data.StateChangeEventArgs _StateChangeEventArgs;

        // --------------------------------

        //
        // CTORs ...
        //

        /// <summary>
        /// Wrapping Ctor
        /// </summary>
        /// <param name="stateChangeEventArgs"></param>
        public StateChangeEventArgs(System.Data.StateChangeEventArgs stateChangeEventArgs)
        {
            // Shares the given instance; the two state values can only be set through the other
            // constructor.
            _StateChangeEventArgs = stateChangeEventArgs;
        }

        /// <summary>
        /// Public command to create a StateChangeEventArgs.
        /// </summary>
        public StateChangeEventArgs(System.Data.ConnectionState originalState, System.Data.ConnectionState currentState)
            => _StateChangeEventArgs = new System.Data.StateChangeEventArgs(originalState, currentState);

        /// <summary>
        /// CTor to create VallaRel.Data.StateChangeEventArgs from wrapped EventArgs
        /// </summary>
        public StateChangeEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Data.StateChangeEventArgs>()) { }

        // -------------------------------AS

        // ReSharper disable once UnusedMember.Global
        public static implicit operator StateChangeEventArgs(System.Data.StateChangeEventArgs stateChangeEventArgs) =>
            stateChangeEventArgs != null ? new StateChangeEventArgs(stateChangeEventArgs) : null;

        // ReSharper disable once UnusedMember.Global
        public static implicit operator System.Data.StateChangeEventArgs(StateChangeEventArgs stateChangeEventArgs) =>
            stateChangeEventArgs?._StateChangeEventArgs;

        // -------------------------------
        public static implicit operator StateChangeEventArgs(ClrObject rObject)
            => !(rObject == null) ? new StateChangeEventArgs((System.Data.StateChangeEventArgs)rObject.UnwrapObject()) : null;

        /// <summary>
        /// Null stays null; otherwise the handle refers to the inner event args, not to this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(StateChangeEventArgs stateChangeEventArgs)
            => stateChangeEventArgs?._StateChangeEventArgs.AsClrObject();

        /// <summary>
        /// Gets the state of the connection after the StateChange event occurs.
        /// </summary>
        [DispId(0)]
        public System.Data.ConnectionState CurrentState => _StateChangeEventArgs.CurrentState;

        /// <summary>
        /// Gets the state of the connection before the StateChange event occurred.
        /// </summary>
        [DispId(1)]
        public System.Data.ConnectionState OriginalState => _StateChangeEventArgs.OriginalState;

        #region StateChangeEventArgs::ToString method
        /// <summary>
        /// StateChangeEventArgs::ToString method
        /// </summary>
        [DispId(2)]
        public override string ToString() => _StateChangeEventArgs.ToString();
        #endregion

        #region StateChangeEventArgs::Equals method
        /// <summary>
        /// StateChangeEventArgs::Equals method
        /// Is this StateChangeEventArgs equal to another StateChangeEventArgs.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) => _StateChangeEventArgs.Equals(obj.UnwrapObject());

        /// <summary>
        /// Unwraps the handle before comparing. EventArgs uses reference equality, so args with
        /// identical states are still unequal unless they are the same instance.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj) => _StateChangeEventArgs.Equals(obj.UnwrapObject());
        #endregion

        #region ISystemStateChangeEventArgs::GetHashCode method
        /// <summary>
        /// ISystemStateChangeEventArgs::GetHashCode method
        /// Returns the hash code for this StateChangeEventArgs.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode() => _StateChangeEventArgs.GetHashCode();
        #endregion

        #region explicit EventArgs converter

        /// <summary>
        /// Wraps the same instance as EventArgs; the EventArgs constructor turns it back into this
        /// type.
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs() => _StateChangeEventArgs.Wrap<EventArgs>();
        #endregion

        #region StateChangeEventArgs::GetType method
        /// <summary>
        /// Hides object.GetType to report System.Data.StateChangeEventArgs; the wrapper's own type
        /// comes from GetWrappedType.
        /// </summary>
        [DispId(7)]
        public new Type GetType() => _StateChangeEventArgs.GetType();
        #endregion

        #region  Overloaded methods (Unshared)
        /// <summary>
        /// Gets the type of this wrapper
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the inner System.Data object for callers that need the original.
        /// </summary>
        [DispId(9)]
        public object Unwrap() => _StateChangeEventArgs;

        /// <summary>
        /// The pointer identifies the inner event args.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer() => _StateChangeEventArgs.AsPointer();

        /// <summary>
        /// Same as the implicit conversion, but throws on a wrapper built from null.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject() => _StateChangeEventArgs.AsClrObject();
        #endregion
    }
}
