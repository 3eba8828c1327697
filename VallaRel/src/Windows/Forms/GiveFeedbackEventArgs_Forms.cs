using System.Runtime.InteropServices;
using System;

using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="System.Windows.Forms.Control.GiveFeedback"/> event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("76AD8440-17B3-4abc-AADB-ACE534344431")]

    public class GiveFeedbackEventArgs_Forms : IClrObject
    {
        #region Constructors =========================================================================

        /// <summary>
        /// Every member forwards to this instance. A wrapper built from an existing framework
        /// object stores that reference, so UseDefaultCursors set here reaches the drag loop.
        /// </summary>
        System.Windows.Forms.GiveFeedbackEventArgs _GiveFeedbackEventArgs;

        public GiveFeedbackEventArgs_Forms(System.Windows.Forms.GiveFeedbackEventArgs giveFeedbackEventArgs)
        {
            _GiveFeedbackEventArgs = giveFeedbackEventArgs;
        }
        /// <summary>
        /// With useDefaultCursors true, the standard drag cursors for the given effect are shown.
        /// </summary>
        public GiveFeedbackEventArgs_Forms(System.Windows.Forms.DragDropEffects effect, bool useDefaultCursors)
        {
            _GiveFeedbackEventArgs = new System.Windows.Forms.GiveFeedbackEventArgs(effect, useDefaultCursors);
        }
        /// <summary>
        /// Takes the generic EventArgs wrapper and unwraps it to the framework
        /// GiveFeedbackEventArgs.
        /// </summary>
        public GiveFeedbackEventArgs_Forms(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.GiveFeedbackEventArgs>())
        {
        }
        /// <summary>
        /// Null maps to null. Otherwise every conversion makes a new wrapper, so wrappers must be
        /// compared with Equals.
        /// </summary>
        public static implicit operator GiveFeedbackEventArgs_Forms(System.Windows.Forms.GiveFeedbackEventArgs giveFeedbackEventArgs) 
        {
            if (!(giveFeedbackEventArgs == null))
            {
                return new GiveFeedbackEventArgs_Forms(giveFeedbackEventArgs);
            }
            return null;
        }
        public static implicit operator System.Windows.Forms.GiveFeedbackEventArgs(GiveFeedbackEventArgs_Forms giveFeedbackEventArgs) 
        {
            if ( giveFeedbackEventArgs != null ) 
            {
                return giveFeedbackEventArgs._GiveFeedbackEventArgs;
            }
            return null;
        }
        public static implicit operator GiveFeedbackEventArgs_Forms(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // This cast throws InvalidCastException when the ClrObject holds anything other
                // than a framework GiveFeedbackEventArgs.
                return new GiveFeedbackEventArgs_Forms((System.Windows.Forms.GiveFeedbackEventArgs)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(GiveFeedbackEventArgs_Forms giveFeedbackEventArgs) 
        {
            if ( giveFeedbackEventArgs != null ) 
            {
                return giveFeedbackEventArgs._GiveFeedbackEventArgs.AsClrObject();
            }
            return null;
        }

        #endregion Constructors ======================================================================

        /// <summary>
        /// Gets the drag-and-drop <see cref="T:System.Windows.Forms.DragDropEffects"/> operation indicating the operation that is currently under way.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(0)]
        public System.Windows.Forms.DragDropEffects Effect {
            // Read-only here. A feedback handler can only report the effect; the drop target
            // chooses it through DragEventArgs.Effect.
            get { return _GiveFeedbackEventArgs.Effect; } }
        /// <summary>
        /// Gets or sets a value indicating whether a standard visual treatment is applied to the current drag operation.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(1)]
        public bool UseDefaultCursors {
            get { return _GiveFeedbackEventArgs.UseDefaultCursors; }
            // Writes straight through. Set it to false when the handler sets Cursor.Current
            // itself, otherwise the standard drag cursors replace it.
            set { _GiveFeedbackEventArgs.UseDefaultCursors = value; } }
        /// <summary>
        /// Retrieves a string that represents this object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(2)]
        public override string ToString ()
        {
            return _GiveFeedbackEventArgs.ToString ();
        }
        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <returns>
        /// <b>True</b> if this instance is equal to the specified object.
        /// </returns>
        /// <param name="obj">
        /// The object to compare with the current <see cref="T:System.Windows.Forms.GiveFeedbackEventArgs"/>.
        /// </param>
        [DispId(3)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped before comparing. The framework class does not override
            // Equals, so this compares by reference.
            return _GiveFeedbackEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj) 
        {
            return _GiveFeedbackEventArgs.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>
        /// A hash code for the current instance.
        /// </returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _GiveFeedbackEventArgs.GetHashCode();
        }

        /// <summary>
        /// System.EventArgs
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return _GiveFeedbackEventArgs.Wrap<EventArgs>();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current instance.</summary>
        /// <returns>An instance of the <see cref="T:System.Type"></see> representing the actual type of the current instance.</returns>
        [DispId(7)]
        public Type GetType()
        {
            // Hides Object.GetType, so the result depends on the static type the caller uses.
            return _GiveFeedbackEventArgs.GetType();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current CN# wrapper instance.</summary>
        /// <returns>
	    /// The <see cref="T:System.Type"></see> of the current CN# wrapper instance.
        /// </returns>
        [DispId(8)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>Returns the .NET Framework object that is wrapped by the current CN# wrapper object as an object.</summary>
        /// <returns>An object that represents the .NET Framework object that is wrapped by the current Extension object.</returns>
        [DispId(9)]
        public object Unwrap() => _GiveFeedbackEventArgs;

        /// <summary>Converts the .NET Framework object that is wrapped by the current CN# wrapper object to a memory pointer (integer handle).</summary>
        /// <returns>An integer that represents the memory address of the .NET Framework object that is wrapped by the current CN# wrapper object.</returns>
        [DispId(10)]
        public IntPtr AsPointer() => _GiveFeedbackEventArgs.AsPointer();
        [DispId(11)]
        public ClrObject AsClrObject() => _GiveFeedbackEventArgs.AsClrObject();
    } // GiveFeedbackEventArgs_Forms

}// VallaRel.Windows.Forms
