using System.Runtime.InteropServices;
using System;

using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="System.Windows.Forms.Control.ControlAdded"/> and <see cref="System.Windows.Forms.Control.ControlRemoved"/> events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C2778E3B-ECED-49c9-B35F-90712F30BE46")]

    public class ControlEventArgs : IClrObject
    {
        #region Constructors =========================================================================

        /// <summary>
        /// Every member reads this instance. A wrapper built from an existing framework object
        /// stores that reference.
        /// </summary>
        System.Windows.Forms.ControlEventArgs _ControlEventArgs;

        public ControlEventArgs(System.Windows.Forms.ControlEventArgs controlEventArgs)
        {
            _ControlEventArgs = controlEventArgs;
        }
        /// <summary>
        /// control is this library's Control wrapper and is converted to the framework Control for
        /// the new event data.
        /// </summary>
        public ControlEventArgs(Control control)
        {
            _ControlEventArgs = new System.Windows.Forms.ControlEventArgs(control);
        }
        /// <summary>
        /// Takes the generic EventArgs wrapper and unwraps it to the framework ControlEventArgs.
        /// </summary>
        public ControlEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.ControlEventArgs>())
        {
        }
        /// <summary>
        /// Null maps to null. Otherwise every conversion makes a new wrapper, so wrappers must be
        /// compared with Equals.
        /// </summary>
        public static implicit operator ControlEventArgs(System.Windows.Forms.ControlEventArgs controlEventArgs) 
        {
            if (!(controlEventArgs == null))
            {
                return new ControlEventArgs(controlEventArgs);
            }
            return null;
        }
        /// <summary>
        /// Returns the stored framework object itself, so converting back yields the object that
        /// was wrapped.
        /// </summary>
        public static implicit operator System.Windows.Forms.ControlEventArgs(ControlEventArgs controlEventArgs) 
        {
            if ( controlEventArgs != null ) 
            {
                return controlEventArgs._ControlEventArgs;
            }
            return null;
        }
        public static implicit operator ControlEventArgs(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // This cast throws InvalidCastException when the ClrObject holds anything other
                // than a framework ControlEventArgs.
                return new ControlEventArgs((System.Windows.Forms.ControlEventArgs)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ControlEventArgs controlEventArgs) 
        {
            if ( controlEventArgs != null ) 
            {
                return controlEventArgs._ControlEventArgs.AsClrObject();
            }
            return null;
        }

        #endregion Constructors ======================================================================

        /// <summary>
        /// Gets the <see cref="T:System.Windows.Forms.Control"/> that was either added to or removed from the <see cref="System.Windows.Forms.Control.ControlCollection"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Windows.Forms.Control"/> that represents the control that was added or removed.
        /// </returns>
        [DispId(0)]
        public Control Control {
            // Read-only. The added or removed control is converted to this library's Control
            // wrapper on each read.
            get { return _ControlEventArgs.Control; } }
        /// <summary>
        /// Retrieves a string that represents this object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(1)]
        public override string ToString ()
        {
            return _ControlEventArgs.ToString ();
        }
        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <returns>
        /// <b>True</b> if this instance is equal to the specified object.
        /// </returns>
        /// <param name="obj">
        /// The object to compare with the current <see cref="T:System.Windows.Forms.ControlEventArgs"/>.
        /// </param>
        [DispId(2)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped before comparing. The framework class does not override
            // Equals, so this compares by reference.
            return _ControlEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(3)]
        public bool Equals(ClrObject obj) 
        {
            return _ControlEventArgs.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>
        /// A hash code for the current instance.
        /// </returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _ControlEventArgs.GetHashCode();
        }

        /// <summary>
        /// System.EventArgs
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return _ControlEventArgs.Wrap<EventArgs>();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current instance.</summary>
        /// <returns>An instance of the <see cref="T:System.Type"></see> representing the actual type of the current instance.</returns>
        [DispId(6)]
        public Type GetType()
        {
            // Hides Object.GetType, so the result depends on the static type the caller uses.
            return _ControlEventArgs.GetType();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current CN# wrapper instance.</summary>
        /// <returns>
	    /// The <see cref="T:System.Type"></see> of the current CN# wrapper instance.
        /// </returns>
        [DispId(7)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>Returns the .NET Framework object that is wrapped by the current CN# wrapper object as an object.</summary>
        /// <returns>An object that represents the .NET Framework object that is wrapped by the current Extension object.</returns>
        [DispId(8)]
        public object Unwrap() => _ControlEventArgs;

        /// <summary>Converts the .NET Framework object that is wrapped by the current CN# wrapper object to a memory pointer (integer handle).</summary>
        /// <returns>An integer that represents the memory address of the .NET Framework object that is wrapped by the current CN# wrapper object.</returns>
        [DispId(9)]
        public IntPtr AsPointer() => _ControlEventArgs.AsPointer();
        [DispId(10)]
        public ClrObject AsClrObject() => _ControlEventArgs.AsClrObject();
    } // ControlEventArgs

}// VallaRel.Windows.Forms
