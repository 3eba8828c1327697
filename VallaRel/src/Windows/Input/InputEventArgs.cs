#pragma warning disable 1591
using System;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// Provides data for input-related events.
    /// </summary>
    /// <ExternalLink>
    /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputeventargs(v=vs.110).aspx</URL>
    /// </ExternalLink>

    public class InputEventArgs: IClrObject
    {
        ///<summary>
        /// The internal <see cref="System.Windows.Input.InputEventArgs"/> that backs the SMD object.
        ///</summary>
        private System.Windows.Input.InputEventArgs _InputEventArgs;
        
        ///<summary>
        /// Public constructor for the InputEventArgs Class, 
        /// initializing the underlying <see cref="_InputEventArgs"/> with an instance of <see cref="System.Windows.Input.InputEventArgs"/>.
        ///</summary>
        public InputEventArgs(System.Windows.Input.InputEventArgs inputEventArgs)
        {
                // Stores the args as given; null is not rejected, so later member calls throw.
                _InputEventArgs = inputEventArgs;
        }
        
        public InputEventArgs(InputDevice inputDevice, Int32 timestamp)
        {
            // The device goes through the implicit conversion to the platform device; a null
            // device converts to null.
            _InputEventArgs = new System.Windows.Input.InputEventArgs(inputDevice, timestamp);
        }

        /// <summary>
        /// Throws if the routed event args do not hold a System.Windows.Input.InputEventArgs.
        /// </summary>
        public InputEventArgs(VallaRel.Windows.RoutedEventArgs routedeventargs)
            : this(Common.ClrUtils.UnWrap<System.Windows.Input.InputEventArgs>(routedeventargs))
        {
        }


        public static implicit operator InputEventArgs(System.Windows.Input.InputEventArgs inputEventArgs)
        {
            if (inputEventArgs != null) { return new InputEventArgs(inputEventArgs); } return null;
        }

        
        public static implicit operator System.Windows.Input.InputEventArgs(InputEventArgs inputEventArgs)
        {
            if (inputEventArgs != null) { return inputEventArgs._InputEventArgs; } return null;
        }
        
        public static implicit operator InputEventArgs(ClrObject rObject)
        {
            if (rObject != null) { return new InputEventArgs((System.Windows.Input.InputEventArgs)Common.ClrUtils.UnwrapObject(rObject)); } return null;
        }
        
        public static implicit operator ClrObject(InputEventArgs inputEventArgs)
        {
            if (inputEventArgs != null) { return Common.ClrUtils.AsClrObject(inputEventArgs._InputEventArgs); } return null;
        }

        #region Properties

        /// <summary>
        /// Gets the input device that generated the event.
        /// </summary>
        /// <value>The device.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputeventargs.device(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Input.InputDevice Device { 
            // Converted by InputDevice's implicit operator, so a null device gives null rather
            // than an empty wrapper.
            get { return _InputEventArgs.Device; } 
        }

        /// <summary>
        /// Gets the timestamp of the event.
        /// </summary>
        /// <value>The timestamp.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputeventargs.timestamp(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(1)]
        public Int32 Timestamp { 
            // Passed through unchanged from the inner args.
            get { return _InputEventArgs.Timestamp; } 
        }

        /// <summary>
        /// Gets or sets the routed event identifier for this instance of the object.
        /// </summary>
        /// <value>The routed event.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.routedeventargs.routedevent(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Windows.RoutedEvent RoutedEvent { 
            get { return (VallaRel.Windows.RoutedEvent)_InputEventArgs.RoutedEvent; } 
            // The platform may reject changing the routed event while the event is being routed.
            set { _InputEventArgs.RoutedEvent = (System.Windows.RoutedEvent)value; } 
        }

        /// <summary>
        /// Gets or sets a value that marks the routed event as handled. A true value for <see cref="P:System.Windows.RoutedEventArgs.Handled"></see> prevents most event handlers along the event route from handling the event.
        /// </summary>
        /// <value>true if the event is marked handled; otherwise, false.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.routedeventargs.handled(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(3)]
        public Boolean Handled { 
            get { return _InputEventArgs.Handled; } 
            set { _InputEventArgs.Handled = value; } 
        }

        /// <summary>
        /// Gets or sets a reference to the object that raised the event.
        /// </summary>
        /// <value>The source.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.routedeventargs.source(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(4)]
        public object Source { 
            get { return (object)_InputEventArgs.Source; } 
            // Source and Source_ set the same inner value; Source_ unwraps a ClrObject first.
            set { _InputEventArgs.Source = (object)value; } 
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Source_ { 
            get { return Common.ClrUtils.AsClrObject(_InputEventArgs.Source); } 
            set { _InputEventArgs.Source = (object)Common.ClrUtils.UnwrapObject(value); } 
        }

        /// <summary>
        /// Gets or sets the original reporting source as notified by unmanaged code. This is the true source of the event, even if the event has been marked <see cref="P:System.Windows.RoutedEventArgs.Handled"></see> and a class handler reported a different source.
        /// </summary>
        /// <value>The original source.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputeventargs.originalsource(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(6)]
        public object OriginalSource { 
            // Read-only here; there is no setter.
            get { return (object)_InputEventArgs.OriginalSource; } 
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject OriginalSource_ { 
            get { return Common.ClrUtils.AsClrObject(_InputEventArgs.OriginalSource); } 
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(8)]
        public override String ToString()
        {
            return _InputEventArgs.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override Boolean Equals(object obj)
        {
            // Compares the unwrapped values, so two wrappers of one args object compare equal.
            return _InputEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Boolean Equals(ClrObject obj)
        {
            return _InputEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override Int32 GetHashCode()
        {
            // Taken from the inner args to stay consistent with Equals.
            return _InputEventArgs.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Windows.RoutedEventArgs AsRoutedEventArgs()
        {
            // Same inner object, seen through the RoutedEventArgs wrapper.
            return Common.ClrUtils.Wrap<VallaRel.Windows.RoutedEventArgs>(_InputEventArgs);
        }
                #endregion
                #region Reflection Methods

                [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Reports the wrapped args' type; GetWrappedType gives the wrapper's own type.
            return _InputEventArgs.GetType();
        }

                [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

                [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _InputEventArgs;
        }

                [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_InputEventArgs);
        }

                [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_InputEventArgs);
        }
                #endregion
    }
}
