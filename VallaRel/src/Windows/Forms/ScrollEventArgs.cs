using System.Runtime.InteropServices;
using System;

using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="System.Windows.Forms.Control.Scroll"/> event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D13E4A7D-9AE6-47ae-9EEF-8E852B3B8502")]

    public class ScrollEventArgs : IClrObject
    {
        #region Constructors =========================================================================

        /// <summary>
        /// Every member reads or writes this instance. A wrapper built from an existing framework
        /// object stores that reference, so writes through the wrapper reach whoever raised the
        /// event.
        /// </summary>
        System.Windows.Forms.ScrollEventArgs _ScrollEventArgs;

        public ScrollEventArgs(System.Windows.Forms.ScrollEventArgs scrollEventArgs)
        {
            _ScrollEventArgs = scrollEventArgs;
        }
        /// <summary>
        /// Overloads without oldValue leave OldValue at the framework default of -1. Overloads
        /// without an orientation leave it at HorizontalScroll.
        /// </summary>
        public ScrollEventArgs(System.Windows.Forms.ScrollEventType type, int newValue)
        {
            _ScrollEventArgs = new System.Windows.Forms.ScrollEventArgs (type, newValue);
        }
        public ScrollEventArgs(System.Windows.Forms.ScrollEventType type, int newValue, System.Windows.Forms.ScrollOrientation scroll)
        {
            _ScrollEventArgs = new System.Windows.Forms.ScrollEventArgs(type, newValue, scroll);
        }
        /// <summary>
        /// With two ints, the first is OldValue and the second NewValue, so (type, 5, 10) describes
        /// a scroll from 5 to 10.
        /// </summary>
        public ScrollEventArgs(System.Windows.Forms.ScrollEventType type, int oldValue, int newValue)
        {
            _ScrollEventArgs = new System.Windows.Forms.ScrollEventArgs(type, oldValue, newValue);
        }
        public ScrollEventArgs(System.Windows.Forms.ScrollEventType type, int oldValue, int newValue, System.Windows.Forms.ScrollOrientation scroll)
        {
            _ScrollEventArgs = new System.Windows.Forms.ScrollEventArgs(type, oldValue, newValue, scroll);
        }
        /// <summary>
        /// Takes the generic EventArgs wrapper, such as one from AsEventArgs, and unwraps it to the
        /// scroll-specific framework type.
        /// </summary>
        public ScrollEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.ScrollEventArgs>())
        {
        }
        /// <summary>
        /// Null maps to null. Otherwise every conversion makes a new wrapper, so wrappers must be
        /// compared with Equals, not by reference.
        /// </summary>
        public static implicit operator ScrollEventArgs(System.Windows.Forms.ScrollEventArgs scrollEventArgs) 
        {
            if (!(scrollEventArgs == null))
            {
                return new ScrollEventArgs(scrollEventArgs);
            }
            return null;
        }
        /// <summary>
        /// Returns the stored framework object itself, so a conversion back yields the very object
        /// that was wrapped.
        /// </summary>
        public static implicit operator System.Windows.Forms.ScrollEventArgs(ScrollEventArgs scrollEventArgs) 
        {
            if ( scrollEventArgs != null ) 
            {
                return scrollEventArgs._ScrollEventArgs;
            }
            return null;
        }
        public static implicit operator ScrollEventArgs(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // This cast throws InvalidCastException when the ClrObject holds anything other
                // than a framework ScrollEventArgs.
                return new ScrollEventArgs((System.Windows.Forms.ScrollEventArgs)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ScrollEventArgs scrollEventArgs) 
        {
            if ( scrollEventArgs != null ) 
            {
                return scrollEventArgs._ScrollEventArgs.AsClrObject();
            }
            return null;
        }

        #endregion Constructors ======================================================================

        /// <summary>
        /// Gets the orientation of the scroll bar that has raised the event.
        /// </summary>
        /// <returns>
        /// One of the <see cref="T:System.Windows.Forms.ScrollOrientation"/> values.
        /// </returns>
        [DispId(0)]
        public System.Windows.Forms.ScrollOrientation ScrollOrientation {
            get { return _ScrollEventArgs.ScrollOrientation; } }
        /// <summary>
        /// Gets the type of scroll event that occurred.
        /// </summary>
        /// <returns>
        /// One of the <see cref="T:System.Windows.Forms.ScrollEventType"/> values.
        /// </returns>
        [DispId(1)]
        public System.Windows.Forms.ScrollEventType Type {
            get { return _ScrollEventArgs.Type; } }
        /// <summary>
        /// Gets or sets the new position of the scroll box.
        /// </summary>
        /// <returns>
        /// The new position of the scroll box.
        /// </returns>
        [DispId(2)]
        public int NewValue {
            get { return _ScrollEventArgs.NewValue; }
            // Writes straight through to the framework object, so the code that raised the event
            // sees the value a handler sets.
            set { _ScrollEventArgs.NewValue = value; } }
        /// <summary>
        /// Gets the old position of the scroll box.
        /// </summary>
        /// <returns>
        /// The old position of the scroll box.
        /// </returns>
        [DispId(3)]
        public int OldValue {
            get { return _ScrollEventArgs.OldValue; } }
        /// <summary>
        /// Retrieves a string that represents this object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(4)]
        public override string ToString ()
        {
            return _ScrollEventArgs.ToString ();
        }
        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <returns>
        /// <b>True</b> if this instance is equal to the specified object.
        /// </returns>
        /// <param name="obj">
        /// The object to compare with the current <see cref="T:System.Windows.Forms.ScrollEventArgs"/>.
        /// </param>
        [DispId(5)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped before comparing. The framework event-args class does not
            // override Equals, so this compares by reference.
            return _ScrollEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(6)]
        public bool Equals(ClrObject obj) 
        {
            return _ScrollEventArgs.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>
        /// A hash code for the current instance.
        /// </returns>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _ScrollEventArgs.GetHashCode();
        }

        /// <summary>
        /// System.EventArgs
        /// </summary>
        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            return _ScrollEventArgs.Wrap<EventArgs>();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current instance.</summary>
        /// <returns>An instance of the <see cref="T:System.Type"></see> representing the actual type of the current instance.</returns>
        [DispId(9)]
        public Type GetType()
        {
            // Hides Object.GetType. It gives the framework type when called on the wrapper type,
            // and the wrapper's type when called through an object reference.
            return _ScrollEventArgs.GetType();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current CN# wrapper instance.</summary>
        /// <returns>
	    /// The <see cref="T:System.Type"></see> of the current CN# wrapper instance.
        /// </returns>
        [DispId(10)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>Returns the .NET Framework object that is wrapped by the current CN# wrapper object as an object.</summary>
        /// <returns>An object that represents the .NET Framework object that is wrapped by the current Extension object.</returns>
        [DispId(11)]
        public object Unwrap() => _ScrollEventArgs;

        /// <summary>Converts the .NET Framework object that is wrapped by the current CN# wrapper object to a memory pointer (integer handle).</summary>
        /// <returns>An integer that represents the memory address of the .NET Framework object that is wrapped by the current CN# wrapper object.</returns>
        [DispId(12)]
        public IntPtr AsPointer() => _ScrollEventArgs.AsPointer();
        [DispId(13)]
        public ClrObject AsClrObject() => _ScrollEventArgs.AsClrObject();
    } // ScrollEventArgs

}// VallaRel.Windows.Forms
