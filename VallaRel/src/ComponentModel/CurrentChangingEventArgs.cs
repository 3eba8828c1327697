/*
 * Wraps a System.ComponentModel.CurrentChangingEventArgs held in one private field and forwards
 * its two properties and the object overrides to it. Implicit operators convert between this
 * wrapper, the System event args and ClrObject, map null to null and allocate a new wrapper on
 * each inward conversion. Cancel is the only member that changes the wrapped args.
 */
using System;
using VallaRel.Common;
namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Equality, hashing and ToString all come from the wrapped args, not from this wrapper.
    /// </summary>
    public class CurrentChangingEventArgs : IClrObject
    {

        /// <summary>
        /// Set only by a constructor and never null-checked, so a wrapper around null throws
        /// NullReferenceException when a property is first read.
        /// </summary>
        private System.ComponentModel.CurrentChangingEventArgs _CurrentChangingEventArgs;

        /// <summary>
        /// Stores the given args by reference, so setting Cancel here is seen by whoever raised the
        /// event with the same object.
        /// </summary>
        public CurrentChangingEventArgs(System.ComponentModel.CurrentChangingEventArgs currentChangingEventArgs)
        {
            _CurrentChangingEventArgs = currentChangingEventArgs;
        }

        /// <summary>
        /// The System parameterless constructor creates cancelable args, so IsCancelable is true.
        /// </summary>
        public CurrentChangingEventArgs()
        {
            _CurrentChangingEventArgs = new System.ComponentModel.CurrentChangingEventArgs();
        }

        /// <summary>
        /// isCancelable fixes whether Cancel may later be set to true, and IsCancelable has only a
        /// getter here, so it cannot change afterwards.
        /// </summary>
        public CurrentChangingEventArgs(bool isCancelable)
        {
            _CurrentChangingEventArgs = new System.ComponentModel.CurrentChangingEventArgs(isCancelable);
        }


        /// <summary>
        /// Recovers the System args from the EventArgs wrapper with ClrUtils.UnWrap and chains to
        /// the wrapping constructor without a null check.
        /// </summary>
        public CurrentChangingEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.ComponentModel.CurrentChangingEventArgs>(eventargs) ) {}

        public static implicit operator CurrentChangingEventArgs(System.ComponentModel.CurrentChangingEventArgs currentChangingEventArgs)
        {
            if (currentChangingEventArgs != null) 
            {
                return new CurrentChangingEventArgs(currentChangingEventArgs);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.CurrentChangingEventArgs(CurrentChangingEventArgs currentChangingEventArgs)
        {
            if (currentChangingEventArgs != null)
            {
                return currentChangingEventArgs._CurrentChangingEventArgs;
            }
            return null;
        }
        //implicit Clr Wrapper
        public static implicit operator CurrentChangingEventArgs(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Throws InvalidCastException if the unwrapped object is some other type of event
                // args.
                return new CurrentChangingEventArgs((System.ComponentModel.CurrentChangingEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CurrentChangingEventArgs currentChangingEventArgs)
        {
            if (currentChangingEventArgs != null)
            {
                return ClrUtils.AsClrObject(currentChangingEventArgs._CurrentChangingEventArgs);
            }
            return null;
        }

    #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsCancelable
        {
            get { return _CurrentChangingEventArgs.IsCancelable; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool Cancel
        {
            get { return _CurrentChangingEventArgs.Cancel; }
            // Writes straight through to the wrapped args. On non-cancelable args, a value of true
            // makes the System setter throw InvalidOperationException.
            set { _CurrentChangingEventArgs.Cancel = value; }
        }
    #endregion // Properties

    #region Methods

        [System.Runtime.InteropServices.DispId(2)]
        //=== Method Overrides
        public override string ToString() { return _CurrentChangingEventArgs.ToString(); }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) { return _CurrentChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) { return _CurrentChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() { return _CurrentChangingEventArgs.GetHashCode(); }

        #region Cast Methods
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_CurrentChangingEventArgs); }

        #endregion

        #region + Common Methods

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType() { return (Type)_CurrentChangingEventArgs.GetType(); }

        /// <summary>
        /// Returns the wrapper's own runtime type, while GetType above, hidden with new, reports
        /// the wrapped args' type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() { return _CurrentChangingEventArgs; }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CurrentChangingEventArgs); }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CurrentChangingEventArgs); }

        #endregion

        #endregion // Methods

    }
}
