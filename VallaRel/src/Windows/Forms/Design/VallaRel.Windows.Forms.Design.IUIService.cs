/*
 * Wraps an implementation of System.Windows.Forms.Design.IUIService, the design-time service that
 * shows messages, errors, dialogs, tool windows and component editors, for late-bound callers.
 * Arguments are converted with ClrUtils or explicit casts, and results that are not plain values
 * or framework enums are wrapped. This wrapper converts only to and from ClrObject. Other code in
 * the assembly reaches the raw interface through the internal AsObject property.
 */
namespace VallaRel.Windows.Forms.Design
{
    public class IUIService : IClrObject
    {
        private System.Windows.Forms.Design.IUIService _IUIService;

        /// <summary>
        /// Adopts the given implementation as is. This is the only constructor, since an interface
        /// cannot be instantiated.
        /// </summary>
        public IUIService(System.Windows.Forms.Design.IUIService iUIService)
        {
            _IUIService = iUIService;
        }
        public static implicit operator IUIService(ClrObject rObject)
        {
            // The unwrapped object is cast to the interface, so any implementing object is
            // accepted and anything else throws InvalidCastException.
            if (rObject != null)
                return new IUIService((System.Windows.Forms.Design.IUIService)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IUIService iUIService)
        {
            if (iUIService != null)
                return Common.ClrUtils.AsClrObject(iUIService._IUIService);
            else
                return null;
        }

        /// <summary>
        /// Gives the assembly typed access to the raw service, whereas the public Unwrap returns it
        /// typed as object.
        /// </summary>
        internal System.Windows.Forms.Design.IUIService AsObject
        {
            get
            {
                return _IUIService;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IDictionary Styles
        {
            get
            {
                // Read-only: the service decides the dictionary's contents, and only the
                // dictionary object itself is wrapped here.
                return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IUIService.Styles);
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool CanShowComponentEditor(object component)
        {
            return _IUIService.CanShowComponentEditor(Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanShowComponentEditor(ClrObject component)
        {
            return _IUIService.CanShowComponentEditor(Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IWin32Window GetDialogOwnerWindow()
        {
            // The owner window is wrapped as IWin32Window before it is returned, so it can be
            // passed back to ShowComponentEditor as the parent.
            return Common.ClrUtils.Wrap<IWin32Window>(_IUIService.GetDialogOwnerWindow());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void SetUIDirty()
        {
            _IUIService.SetUIDirty();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool ShowComponentEditor(object component, IWin32Window parent)
        {
            // Unwraps both the component and the parent window. The result is the service's report
            // of whether an editor was shown.
            return _IUIService.ShowComponentEditor(Common.ClrUtils.UnwrapObject(component), Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool ShowComponentEditor(ClrObject component, IWin32Window parent)
        {
            return _IUIService.ShowComponentEditor(Common.ClrUtils.UnwrapObject(component), Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Windows.Forms.DialogResult ShowDialog(Form form)
        {
            // Converts the form with an explicit cast and returns the framework DialogResult as
            // is.
            return _IUIService.ShowDialog((System.Windows.Forms.Form)form);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void ShowError(string message)
        {
            _IUIService.ShowError(message);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void ShowError(Exception ex)
        {
            // The exception is converted with an explicit cast in this overload and the next; the
            // message string is passed through unchanged.
            _IUIService.ShowError((System.Exception)ex);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void ShowError(Exception ex, string message)
        {
            _IUIService.ShowError((System.Exception)ex, message);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void ShowMessage(string message)
        {
            _IUIService.ShowMessage(message);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void ShowMessage(string message, string caption)
        {
            _IUIService.ShowMessage(message, caption);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public System.Windows.Forms.DialogResult ShowMessage(string message, string caption, System.Windows.Forms.MessageBoxButtons buttons)
        {
            // Only this three-argument overload returns the user's choice, as a framework
            // DialogResult.
            return _IUIService.ShowMessage(message, caption, buttons);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool ShowToolWindow(Guid toolWindow)
        {
            // Casts the Guid to System.Guid and returns the service's report of whether it showed
            // the tool window.
            return _IUIService.ShowToolWindow((System.Guid)toolWindow);
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped service implementation;
            // GetWrappedType reports the wrapper's own type.
            return (Type)_IUIService.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _IUIService;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IUIService);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IUIService);
        }

        #endregion
    }
}
