using System.Runtime.InteropServices;
using System;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="System.Windows.Forms.Control.DragEnter"/>, <see cref="System.Windows.Forms.Control.DragDrop"/> and <see cref="System.Windows.Forms.Control.DragOver"/> events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("99AE41F8-3C8A-4bd4-9F73-396B9F40567D")]

    public class DragEventArgs_Forms : IClrObject
    {
        #region Constructors =========================================================================

        /// <summary>
        /// Every member forwards to this instance. A wrapper built from an existing framework
        /// object stores that reference, so a handler's Effect reaches the framework drag loop.
        /// </summary>
        System.Windows.Forms.DragEventArgs _DragEventArgs;

        public DragEventArgs_Forms(System.Windows.Forms.DragEventArgs dragEventArgs)
        {
            _DragEventArgs = dragEventArgs;
        }
        /// <summary>
        /// data is unwrapped to the framework IDataObject. keyState is a bit set, x and y are
        /// screen coordinates, and allowedEffect is what the drag source permits.
        /// </summary>
        public DragEventArgs_Forms(IDataObject data, int keyState, int x, int y, System.Windows.Forms.DragDropEffects allowedEffect, System.Windows.Forms.DragDropEffects effect)
        {
            _DragEventArgs = new System.Windows.Forms.DragEventArgs(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IDataObject>(data), keyState, x, y, allowedEffect, effect);
        }
        /// <summary>
        /// Takes the generic EventArgs wrapper and unwraps it to the framework DragEventArgs.
        /// </summary>
        public DragEventArgs_Forms(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.DragEventArgs>())
        {
        }
        /// <summary>
        /// Null maps to null. Otherwise every conversion makes a new wrapper, so wrappers must be
        /// compared with Equals.
        /// </summary>
        public static implicit operator DragEventArgs_Forms(System.Windows.Forms.DragEventArgs dragEventArgs) 
        {
            if (!(dragEventArgs == null))
            {
                return new DragEventArgs_Forms(dragEventArgs);
            }
            return null;
        }
        public static implicit operator System.Windows.Forms.DragEventArgs(DragEventArgs_Forms dragEventArgs) 
        {
            if ( dragEventArgs != null ) 
            {
                return dragEventArgs._DragEventArgs;
            }
            return null;
        }
        public static implicit operator DragEventArgs_Forms(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // This cast throws InvalidCastException when the ClrObject holds anything other
                // than a framework DragEventArgs.
                return new DragEventArgs_Forms((System.Windows.Forms.DragEventArgs)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(DragEventArgs_Forms dragEventArgs) 
        {
            if ( dragEventArgs != null ) 
            {
                return dragEventArgs._DragEventArgs.AsClrObject();
            }
            return null;
        }

        #endregion Constructors ======================================================================

        /// <summary>
        /// Gets the <see cref="T:System.Windows.Forms.IDataObject"/> that contains the data associated with this event.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(0)]
        public IDataObject Data {
            // The data object is wrapped on every read, not cached.
            get { return _DragEventArgs.Data.Wrap<IDataObject>(); } }
        /// <summary>
        /// Gets the current state of the SHIFT, CTRL, and ALT keys.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(1)]
        public int KeyState {
            // Bit values are 1 left button, 2 right button, 4 SHIFT, 8 CTRL, 16 middle button and
            // 32 ALT. A value of 9 means the left button is down with CTRL held.
            get { return _DragEventArgs.KeyState; } }
        /// <summary>
        /// Gets the x-coordinate of the mouse pointer, in screen coordinates.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(2)]
        public int X {
            // Screen coordinates. Convert them with PointToClient on the target control before
            // hit-testing.
            get { return _DragEventArgs.X; } }
        /// <summary>
        /// Gets the y-coordinate of the mouse pointer, in screen coordinates.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(3)]
        public int Y {
            get { return _DragEventArgs.Y; } }
        /// <summary>
        /// Gets the drag-and-drop operations allowed by the originator (or source) of the drag event.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(4)]
        public System.Windows.Forms.DragDropEffects AllowedEffect {
            get { return _DragEventArgs.AllowedEffect; } }
        /// <summary>
        /// Gets or sets the target drop effect in a drag-and-drop operation.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(5)]
        public System.Windows.Forms.DragDropEffects Effect {
            get { return _DragEventArgs.Effect; }
            // Writes straight through, so the effect a DragEnter or DragOver handler sets here is
            // the one the drag operation reports back.
            set { _DragEventArgs.Effect = value; } }
        /// <summary>
        /// Provides a string representation of a <see cref="T:System.Windows.Forms.DragEventArgs"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Windows.Forms.DragEventArgs"/>. 
        /// </returns>
        [DispId(6)]
        public override string ToString ()
        {
            return _DragEventArgs.ToString ();
        }
        /// <summary>
        /// Determines whether the specified object is equal to the wrapped <see cref="T:System.Windows.Forms.DragEventArgs"/>.
        /// </summary>
        /// <returns>
        /// <b>true</b> if the specified object is equal to the wrapped <see cref="T:System.Windows.Forms.DragEventArgs"/>; otherwise, <b>false</b>.
        /// </returns>
        /// <param name="obj">
        /// An <see cref="T:System.Object"/> to compare to this instance of <see cref="T:System.Windows.Forms.DragEventArgs"/>. 
        /// </param>
        /// <filterpriority>2</filterpriority>
        [DispId(7)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped before comparing. The framework class does not override
            // Equals, so this compares by reference.
            return _DragEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(8)]
        public bool Equals(ClrObject obj) 
        {
            return _DragEventArgs.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>
        /// A hash code for the current instance.
        /// </returns>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _DragEventArgs.GetHashCode();
        }

        /// <summary>
        /// System.EventArgs
        /// </summary>
        [DispId(10)]
        public EventArgs AsEventArgs()
        {
            return _DragEventArgs.Wrap<EventArgs>();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current instance.</summary>
        /// <returns>An instance of the <see cref="T:System.Type"></see> representing the actual type of the current instance.</returns>
        [DispId(11)]
        public Type GetType()
        {
            return _DragEventArgs.GetType();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current CN# wrapper instance.</summary>
        /// <returns>
	    /// The <see cref="T:System.Type"></see> of the current CN# wrapper instance.
        /// </returns>
        [DispId(12)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>Returns the .NET Framework object that is wrapped by the current CN# wrapper object as an object.</summary>
        /// <returns>An object that represents the .NET Framework object that is wrapped by the current Extension object.</returns>
        [DispId(13)]
        public object Unwrap() => _DragEventArgs;

        /// <summary>Converts the .NET Framework object that is wrapped by the current CN# wrapper object to a memory pointer (integer handle).</summary>
        /// <returns>An integer that represents the memory address of the .NET Framework object that is wrapped by the current CN# wrapper object.</returns>
        [DispId(14)]
        public IntPtr AsPointer() => _DragEventArgs.AsPointer();
        [DispId(15)]
        public ClrObject AsClrObject() => _DragEventArgs.AsClrObject();
    } // DragEventArgs_Forms

}// VallaRel.Windows.Forms
