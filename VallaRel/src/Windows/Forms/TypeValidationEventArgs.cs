using System;
using System.Linq;

namespace VallaRel.Windows.Forms
{
    using System.Windows.Forms;
    using VallaRel.Common;

    /// <summary>
    /// Wraps a TypeValidationEventArgs so hosts can read the validation result and set Cancel
    /// through the numbered dispatch calls.
    /// </summary>
    public class TypeValidationEventArgs : IClrObject
    {
        private System.Windows.Forms.TypeValidationEventArgs _TypeValidationEventArgs;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Windows.Forms.TypeValidationEventArgs"/> wrapper class.
        /// </summary>
        public TypeValidationEventArgs(System.Windows.Forms.TypeValidationEventArgs typeValidationEventArgs)
        {
            // Null is not checked; every member except ToString and GetWrappedType would then
            // throw.
            this._TypeValidationEventArgs = typeValidationEventArgs;
        }

        /// <summary>
        /// Initializes a new instance of the TypeValidationEventArgs using the validating address type, a Boolean value indicating whether the input is valid, and the value of the object requested.
        /// </summary>
        /// <param name="validatingType">The Type used in validating the input.</param>
        /// <param name="isValidInput">true if the input is valid; otherwise, false. </param>
        /// <param name="returnValue">Object containing the result of the successful type conversion.</param>
        /// <param name="message">Additional information about the validation event, such as a status message.</param>
        public TypeValidationEventArgs(Type validatingType, bool isValidInput, object returnValue, string message)
        {
            // The cast lets validatingType pass whether Type here means System.Type or a wrapper
            // type that converts to it.
            this._TypeValidationEventArgs = new System.Windows.Forms.TypeValidationEventArgs((System.Type)validatingType, isValidInput, returnValue, message);
        }

        /// <summary>
        /// Initializes a new instance of the TypeValidationEventArgs using the validating address type, a Boolean value indicating whether the input is valid, and the value of the object requested.
        /// </summary>
        /// <param name="validatingType">The Type used in validating the input.</param>
        /// <param name="isValidInput">true if the input is valid; otherwise, false. </param>
        /// <param name="returnValue">Object containing the result of the successful type conversion.</param>
        /// <param name="message">Additional information about the validation event, such as a status message.</param>
        public TypeValidationEventArgs(Type validatingType, bool isValidInput, ClrObject returnValue, string message)
        {
            // Unwraps returnValue first so the inner arguments hold the real converted value and
            // not its ClrObject handle.
            this._TypeValidationEventArgs = new System.Windows.Forms.TypeValidationEventArgs((System.Type)validatingType, isValidInput, Common.ClrUtils.UnwrapObject(returnValue), message);
        }
        /// <summary>
        /// Unwraps a general EventArgs wrapper into the concrete validation arguments.
        /// </summary>
        public TypeValidationEventArgs(EventArgs eventargs)
            : this(Common.ClrUtils.UnWrap<System.Windows.Forms.TypeValidationEventArgs>(eventargs))
        {
        }
        public static implicit operator TypeValidationEventArgs(System.Windows.Forms.TypeValidationEventArgs typeValidationEventArgs)
        {
            // Null maps to null in both directions, so a missing argument passes through the
            // conversion unchanged.
            if (typeValidationEventArgs != null)
                return new TypeValidationEventArgs(typeValidationEventArgs);
            return null;
        }

        public static implicit operator System.Windows.Forms.TypeValidationEventArgs(TypeValidationEventArgs typeValidationEventArgs)
        {
            if (typeValidationEventArgs != null)
                return typeValidationEventArgs._TypeValidationEventArgs;
            return null;
        }

        public static implicit operator TypeValidationEventArgs(ClrObject rObject)
        {
            // The cast throws if the ClrObject wraps anything other than TypeValidationEventArgs.
            if (rObject != (ClrObject)null)
                return new TypeValidationEventArgs((System.Windows.Forms.TypeValidationEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(TypeValidationEventArgs typeValidationEventArgs)
        {
            if (typeValidationEventArgs != null)
                return ClrUtils.AsClrObject(typeValidationEventArgs._TypeValidationEventArgs);
            return null;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the validating operation should be cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Cancel
        {
            // The only writable member; it writes to the shared inner instance, so the code that
            // raised the event sees the change.
            get { return this._TypeValidationEventArgs.Cancel; }
            set { this._TypeValidationEventArgs.Cancel = value; }
        }

        /// <summary>
        /// Gets a value indicating that the input is a valid type for the data type being requested.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsValidInput
        {
            get { return this._TypeValidationEventArgs.IsValidInput; }
        }

        /// <summary>
        /// Gets the validation status message string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get { return this._TypeValidationEventArgs.Message; }
        }

        /// <summary>
        /// Gets the data value resulting from a successful type conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object ReturnValue
        {
            // Holds a value only after a successful type conversion; check IsValidInput before
            // relying on it.
            get { return this._TypeValidationEventArgs.ReturnValue; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ReturnValue_
        {
            // Same value as ReturnValue, returned as a ClrObject handle for hosts that cannot take
            // a raw object.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._TypeValidationEventArgs.ReturnValue); }
        }
        /// <summary>
        /// Gets the type used to validate the user input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type ValidatingType
        {
            get { return this._TypeValidationEventArgs.ValidatingType; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            // Reports the wrapper object, not the wrapped arguments.
            return base.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(System.Object obj)
        {
            // Unwraps the argument so a wrapper and its inner instance compare equal.
            return this._TypeValidationEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._TypeValidationEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Taken from the inner instance to stay consistent with Equals.
            return _TypeValidationEventArgs.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(10)]
        public EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<EventArgs>(_TypeValidationEventArgs);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and returns the Windows Forms type; GetWrappedType returns the
            // wrapper's own type.
            return this._TypeValidationEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Object Unwrap()
        {
            return this._TypeValidationEventArgs;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._TypeValidationEventArgs);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._TypeValidationEventArgs);
        }
    }
}
