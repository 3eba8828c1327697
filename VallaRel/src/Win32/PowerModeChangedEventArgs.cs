/*
 * Wraps a single Microsoft.Win32.PowerModeChangedEventArgs so it can move through the
 * VallaRel.Common ClrObject layer and be called by late-bound callers through fixed DispId
 * numbers. Instances come from the three constructors or from the implicit operators. Those
 * operators convert in both directions between the wrapper, the platform type and ClrObject, and
 * they map null to null. Every property and method forwards to the one held object, so the wrapper
 * has no state beyond that reference.
 */
using VallaRel.Common;
using Microsoft.Win32;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace VallaRel.Win32
{
    public class PowerModeChangedEventArgs : IClrObject
    {
        #region Members

        /// <summary>
        /// The only state, and it is not reassigned after construction. No constructor checks for
        /// null, so a wrapper built around null throws NullReferenceException from Mode, ToString,
        /// Equals and GetHashCode.
        /// </summary>
        Microsoft.Win32.PowerModeChangedEventArgs _PowerModeChangedEventArgs;

        #endregion

        #region Constructors

        public PowerModeChangedEventArgs(Microsoft.Win32.PowerModeChangedEventArgs powerModeChangedEventArgs)
        {
            _PowerModeChangedEventArgs = powerModeChangedEventArgs;
        }

        /// <summary>
        /// Builds a new platform event args object for the given mode. For example,
        /// PowerModes.Suspend makes Mode later return PowerModes.Suspend.
        /// </summary>
        public PowerModeChangedEventArgs(Microsoft.Win32.PowerModes mode)
        {
            _PowerModeChangedEventArgs = new Microsoft.Win32.PowerModeChangedEventArgs(mode);
        }

        /// <summary>
        /// Extracts the platform object from the EventArgs argument with ClrUtils.UnWrap and passes
        /// it to the first constructor.
        /// </summary>
        public PowerModeChangedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<Microsoft.Win32.PowerModeChangedEventArgs>(eventargs))
        {
        }

        #endregion

        #region Implicit Operators

        public static implicit operator PowerModeChangedEventArgs(Microsoft.Win32.PowerModeChangedEventArgs powerModeChangedEventArgs)
        {
            if (powerModeChangedEventArgs != null)
                return new PowerModeChangedEventArgs(powerModeChangedEventArgs);

            return null;
        }

        public static implicit operator Microsoft.Win32.PowerModeChangedEventArgs(PowerModeChangedEventArgs powerModeChangedEventArgs)
        {
            if (powerModeChangedEventArgs != null)
                return powerModeChangedEventArgs._PowerModeChangedEventArgs;

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to something
        /// other than a PowerModeChangedEventArgs.
        /// </summary>
        public static implicit operator PowerModeChangedEventArgs(ClrObject rObject)
        {
            if (!(rObject == null))
                return new PowerModeChangedEventArgs((Microsoft.Win32.PowerModeChangedEventArgs)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(PowerModeChangedEventArgs powerModeChangedEventArgs)
        {
            if (powerModeChangedEventArgs != null)
                return ClrUtils.AsClrObject(powerModeChangedEventArgs._PowerModeChangedEventArgs);

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier that late-bound callers use.
        /// Changing these numbers changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Microsoft.Win32.PowerModes Mode
        {
            get
            {
                return this._PowerModeChangedEventArgs.Mode;
            }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return this._PowerModeChangedEventArgs.ToString();
        }

        /// <summary>
        /// Equality and the hash code are those of the held object. The argument is first passed
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return this._PowerModeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._PowerModeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._PowerModeChangedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return _PowerModeChangedEventArgs.Wrap<EventArgs>();
        }


        /// <summary>
        /// Shares its name with object.GetType, so a call through a variable of this class reaches
        /// this version. It reports the runtime type of the held platform object, while
        /// GetWrappedType reports the type of this wrapper.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type) this._PowerModeChangedEventArgs.GetType();
        }


        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }


        /// <summary>
        /// Returns the same reference that the implicit conversion to the platform type yields.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return this._PowerModeChangedEventArgs;
        }


        [DispId(9)]
        public IntPtr AsPointer()
        {
            return this._PowerModeChangedEventArgs.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _PowerModeChangedEventArgs.AsClrObject();
        }

        #endregion
    }
}
