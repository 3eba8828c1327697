/*
 * Gives COM clients a late-bound view of a WinForms WebBrowserNavigatedEventArgs and exposes its
 * Url. It moves that instance between the WinForms type, ClrObject and the library's EventArgs
 * wrapper. The single field holds the shared instance, and each member forwards to it or hands it
 * to ClrUtils.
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
    [Guid("6E5DD7B1-B319-4387-9830-DCFE643769D3")]
    [ComVisible(true)]

    public class WebBrowserNavigatedEventArgs : IClrObject
    {
        System.Windows.Forms.WebBrowserNavigatedEventArgs _WebBrowserNavigatedEventArgs;

        /// <summary>
        /// Keeps a reference to the caller's instance, so the wrapper and the WinForms event share
        /// one object.
        /// </summary>
        public WebBrowserNavigatedEventArgs(System.Windows.Forms.WebBrowserNavigatedEventArgs webBrowserNavigatedEventArgs)
        {
            _WebBrowserNavigatedEventArgs = webBrowserNavigatedEventArgs;
        }

        /// <summary>
        /// Builds a new WinForms instance for the given url, for code that raises the event itself.
        /// </summary>
        public WebBrowserNavigatedEventArgs(Uri url)
        {
            _WebBrowserNavigatedEventArgs = new System.Windows.Forms.WebBrowserNavigatedEventArgs(url);
        }

        public WebBrowserNavigatedEventArgs(EventArgs eventargs) :
            this(ClrUtils.UnWrap<System.Windows.Forms.WebBrowserNavigatedEventArgs>(eventargs))
        {
        }


        /// <summary>
        /// Each operator returns null for null input. Otherwise it wraps the instance, or, in the
        /// reverse direction, returns the stored instance itself.
        /// </summary>
        public static implicit operator WebBrowserNavigatedEventArgs(System.Windows.Forms.WebBrowserNavigatedEventArgs webBrowserNavigatedEventArgs)
        {
            return (webBrowserNavigatedEventArgs == null ? null : new WebBrowserNavigatedEventArgs(webBrowserNavigatedEventArgs));
        }
        public static implicit operator System.Windows.Forms.WebBrowserNavigatedEventArgs(WebBrowserNavigatedEventArgs webBrowserNavigatedEventArgs)
        {
            return (webBrowserNavigatedEventArgs == null ? null : webBrowserNavigatedEventArgs._WebBrowserNavigatedEventArgs);
        }
        /// <summary>
        /// If the value unwrapped from the ClrObject is not a WebBrowserNavigatedEventArgs, the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator WebBrowserNavigatedEventArgs(ClrObject rObject)
        {
            return (rObject == null ? null : new WebBrowserNavigatedEventArgs((System.Windows.Forms.WebBrowserNavigatedEventArgs)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(WebBrowserNavigatedEventArgs webBrowserNavigatedEventArgs)
        {
            return (webBrowserNavigatedEventArgs == null ? null : ClrUtils.AsClrObject(webBrowserNavigatedEventArgs._WebBrowserNavigatedEventArgs));
        }

        [DispId(0)]
        public Uri Url
        {
            get { return _WebBrowserNavigatedEventArgs.Url; }
        }

        [DispId(1)]
        public override String ToString()
        {
            return _WebBrowserNavigatedEventArgs.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the wrapped instance's Equals
        /// sees it. The ClrObject overload below does the same.
        /// </summary>
        [DispId(2)]
        public override bool Equals(Object obj)
        {
            return _WebBrowserNavigatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _WebBrowserNavigatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped instance, in line with Equals comparing wrapped instances.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _WebBrowserNavigatedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_WebBrowserNavigatedEventArgs);
        }

        [DispId(6)]
        public Type GetType()
        {
            return _WebBrowserNavigatedEventArgs.GetType();
        }

        /// <summary>
        /// base.GetType() here yields this wrapper's type, not the WinForms type that GetType above
        /// returns.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same object the implicit conversion to the
        /// WinForms type gives.
        /// </summary>
        [DispId(8)]
        public Object Unwrap()
        {
            return _WebBrowserNavigatedEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebBrowserNavigatedEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebBrowserNavigatedEventArgs);
        }

    }
}
