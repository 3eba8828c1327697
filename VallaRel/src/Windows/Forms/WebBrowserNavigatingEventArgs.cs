/*
 * Exposes a WinForms WebBrowserNavigatingEventArgs to COM clients, including its writable Cancel
 * flag. It converts that instance to and from the WinForms type, ClrObject and the library's
 * CancelEventArgs wrapper. One field holds the WinForms instance, and all properties and methods
 * read or write through it, so a change made through the wrapper reaches the same object the event
 * was raised with. Because this class adds TargetFrameName and Cancel, its dispatch IDs run from 0
 * to 12 rather than from 0 to 10 as in the Navigated wrapper.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("EDFB30C7-02EB-4295-A48E-7DC2318BD6CC")]
    [ComVisible(true)]

    public class WebBrowserNavigatingEventArgs : IClrObject
    {
        System.Windows.Forms.WebBrowserNavigatingEventArgs _WebBrowserNavigatingEventArgs;

        public WebBrowserNavigatingEventArgs(System.Windows.Forms.WebBrowserNavigatingEventArgs webBrowserNavigatingEventArgs)
        {
            _WebBrowserNavigatingEventArgs = webBrowserNavigatingEventArgs;
        }

        /// <summary>
        /// Builds a new WinForms instance, passing url and targetFrameName to it as given.
        /// </summary>
        public WebBrowserNavigatingEventArgs(Uri url, string targetFrameName)
        {
            _WebBrowserNavigatingEventArgs = new System.Windows.Forms.WebBrowserNavigatingEventArgs(url, targetFrameName);
        }

        /// <summary>
        /// Takes the library's CancelEventArgs wrapper rather than EventArgs, matching
        /// AsCancelEventArgs below. It unwraps that wrapper before chaining to the first
        /// constructor.
        /// </summary>
        public WebBrowserNavigatingEventArgs(CancelEventArgs canceleventargs) :
            this(ClrUtils.UnWrap<System.Windows.Forms.WebBrowserNavigatingEventArgs>(canceleventargs))
        {
        }


        public static implicit operator WebBrowserNavigatingEventArgs(System.Windows.Forms.WebBrowserNavigatingEventArgs webBrowserNavigatingEventArgs)
        {
            return (webBrowserNavigatingEventArgs == null ? null : new WebBrowserNavigatingEventArgs(webBrowserNavigatingEventArgs));
        }
        public static implicit operator System.Windows.Forms.WebBrowserNavigatingEventArgs(WebBrowserNavigatingEventArgs webBrowserNavigatingEventArgs)
        {
            return (webBrowserNavigatingEventArgs == null ? null : webBrowserNavigatingEventArgs._WebBrowserNavigatingEventArgs);
        }
        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped value is a non-null object of a
        /// different type.
        /// </summary>
        public static implicit operator WebBrowserNavigatingEventArgs(ClrObject rObject)
        {
            return (rObject == null ? null : new WebBrowserNavigatingEventArgs((System.Windows.Forms.WebBrowserNavigatingEventArgs)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(WebBrowserNavigatingEventArgs webBrowserNavigatingEventArgs)
        {
            return (webBrowserNavigatingEventArgs == null ? null : ClrUtils.AsClrObject(webBrowserNavigatingEventArgs._WebBrowserNavigatingEventArgs));
        }

        [DispId(0)]
        public Uri Url
        {
            get { return _WebBrowserNavigatingEventArgs.Url; }
        }

        [DispId(1)]
        public String TargetFrameName
        {
            get { return _WebBrowserNavigatingEventArgs.TargetFrameName; }
        }

        /// <summary>
        /// Cancel is the only writable member, and its setter writes straight to the shared
        /// WinForms instance. Setting it to true inside a Navigating handler therefore cancels the
        /// navigation on the WebBrowser that raised the event.
        /// </summary>
        [DispId(2)]
        public bool Cancel
        {
            get
            {
                return _WebBrowserNavigatingEventArgs.Cancel;
            }
            set
            {
                _WebBrowserNavigatingEventArgs.Cancel = value;
            }
        }

        [DispId(3)]
        public override String ToString()
        {
            return _WebBrowserNavigatingEventArgs.ToString();
        }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            return _WebBrowserNavigatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _WebBrowserNavigatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _WebBrowserNavigatingEventArgs.GetHashCode();
        }

        /// <summary>
        /// Hands the wrapped WinForms instance, not this wrapper, to ClrUtils.Wrap, typed as the
        /// library's CancelEventArgs.
        /// </summary>
        [DispId(7)]
        public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_WebBrowserNavigatingEventArgs);
        }

        /// <summary>
        /// GetType reports the WinForms type, while GetWrappedType below reports the wrapper's own
        /// type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _WebBrowserNavigatingEventArgs.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public Object Unwrap()
        {
            return _WebBrowserNavigatingEventArgs;
        }

        /// <summary>
        /// Passes the wrapped WinForms instance, not this wrapper, to ClrUtils, so the pointer is
        /// derived from the WinForms object.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebBrowserNavigatingEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebBrowserNavigatingEventArgs);
        }

    }
}
