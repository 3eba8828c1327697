#pragma warning disable 1591
using System;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// Provides access to the state of an input device from the context of a <see cref="T:System.Windows.UIElement"></see> or  <see cref="T:System.Windows.ContentElement"></see>.
    /// </summary>
    /// <ExternalLink>
    /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputdevice(v=vs.110).aspx</URL>
    /// </ExternalLink>
    public class InputDevice: IClrObject
    {
        ///<summary>
        /// The internal <see cref="System.Windows.Input.InputDevice"/> that backs the SMD object.
        ///</summary>
        private System.Windows.Input.InputDevice _InputDevice;
        
        ///<summary>
        /// Public constructor for the InputDevice Class, 
        /// initializing the underlying <see cref="_InputDevice"/> with an instance of <see cref="System.Windows.Input.InputDevice"/>.
        ///</summary>
        public InputDevice(System.Windows.Input.InputDevice inputDevice)
        {
                // Stores the device as given; null is not rejected, so a later member call throws
                // NullReferenceException.
                _InputDevice = inputDevice;
        }
        
        /// <see cref="InputDevice(System.Windows.Input.InputDevice)"/>
        public InputDevice(VallaRel.Windows.Threading.DispatcherObject dispatcherobject)
            : this(Common.ClrUtils.UnWrap<System.Windows.Input.InputDevice>(dispatcherobject))
        {
        }


        /// <summary>
        /// Null maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator InputDevice(System.Windows.Input.InputDevice inputDevice)
        {
            if (inputDevice != null) { return new InputDevice(inputDevice); } return null;
        }

        
        public static implicit operator System.Windows.Input.InputDevice(InputDevice inputDevice)
        {
            // Returns the wrapped device itself, not a copy.
            if (inputDevice != null) { return inputDevice._InputDevice; } return null;
        }
        
        public static implicit operator InputDevice(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject does not hold an InputDevice.
            if (rObject != null) { return new InputDevice((System.Windows.Input.InputDevice)Common.ClrUtils.UnwrapObject(rObject)); } return null;
        }
        
        public static implicit operator ClrObject(InputDevice inputDevice)
        {
            // Wraps the inner device rather than this wrapper, so the ClrObject carries the
            // platform object.
            if (inputDevice != null) { return Common.ClrUtils.AsClrObject(inputDevice._InputDevice); } return null;
        }

        #region Properties

        /// <summary>
        /// Gets the element that receives input from this device.
        /// </summary>
        /// <value>The target.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputdevice.target(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(0)]
        public IInputElement Target { 
            // Target may be null when no element receives input from the device.
            get { return Common.ClrUtils.Wrap<IInputElement>(_InputDevice.Target); } 
        }

        /// <summary>
        /// When overridden in a derived class, gets the presentation source from which this input device is retrieving input.
        /// </summary>
        /// <value>The active source.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.windows.input.inputdevice.activesource(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(1)]
        public PresentationSource ActiveSource { 
            get { return (PresentationSource)_InputDevice.ActiveSource; } 
        }

        /// <summary>
        /// Gets the <see cref="System.Windows.Threading.Dispatcher"/> this <see cref="System.Windows.Threading.DispatcherObject"/> is associated with.
        /// </summary>
        /// <value>The dispatcher.</value>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.threading.dispatcherobject.dispatcher(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { 
            get { return (VallaRel.Windows.Threading.Dispatcher)_InputDevice.Dispatcher; } 
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether the calling thread has access to this <see cref="System.Windows.Threading.DispatcherObject"/>.
        /// </summary>
        /// <returns><see langword="true"/> if the calling thread has access to this object; otherwise, <see langword="false"/>.</returns>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.threading.dispatcherobject.checkaccess(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(3)]
        public Boolean CheckAccess()
        {
            return _InputDevice.CheckAccess();
        }

        /// <summary>
        /// Enforces that the calling thread has access to this <see cref="System.Windows.Threading.DispatcherObject"/>.
        /// </summary>
        /// <ExternalLink>
        /// <URL>https://msdn.microsoft.com/en-us/library/system.threading.dispatcherobject.verifyaccess(v=vs.110).aspx</URL>
        /// </ExternalLink>
        [System.Runtime.InteropServices.DispId(4)]
        public void VerifyAccess()
        {
            _InputDevice.VerifyAccess();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override String ToString()
        {
            return _InputDevice.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override Boolean Equals(object obj)
        {
            // Both Equals overloads compare the unwrapped device, so two wrappers of one device
            // compare equal.
            return _InputDevice.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Equals(ClrObject obj)
        {
            return _InputDevice.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public override Int32 GetHashCode()
        {
            // Taken from the inner device to stay consistent with Equals.
            return _InputDevice.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Threading.DispatcherObject AsDispatcherObject()
        {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Threading.DispatcherObject>(_InputDevice);
        }
                #endregion

        #region Reflection Methods

                [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped device's type; GetWrappedType gives the
            // wrapper's own type.
            return _InputDevice.GetType();
        }

                [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

                [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _InputDevice;
        }

                [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_InputDevice);
        }

                [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_InputDevice);
        }
                #endregion
    }
}
