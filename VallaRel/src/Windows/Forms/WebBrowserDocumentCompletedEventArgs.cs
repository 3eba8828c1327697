/*
 * Wraps a WinForms WebBrowserDocumentCompletedEventArgs so COM clients can read it through
 * late-bound dispatch. It also converts that instance to and from the library's ClrObject and
 * EventArgs wrappers. A single field holds the WinForms instance: every constructor fills it, and
 * every member reads from it or delegates to it, so the wrapper keeps no state of its own.
 * Conversions in and out go through ClrUtils, and the implicit operators map null to null in both
 * directions.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.ComponentModel;
using VallaRel.Common;

//http://msdn.microsoft.com/en-us/library/system.windows.forms.webbrowserdocumentcompletedeventargs(v=vs.71).aspx

namespace VallaRel.Windows.Forms
{

    /// <summary>
    /// AutoDual exposes the public members as a dual interface that COM clients can bind to, and
    /// the fixed Guid keeps the class identity the same from build to build.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2F09A5BA-185D-4943-9EC9-90C2C3A15CAC")]
    [ComVisible(true)]

    public class WebBrowserDocumentCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never replaced afterwards.
        /// </summary>
        System.Windows.Forms.WebBrowserDocumentCompletedEventArgs _WebBrowserDocumentCompletedEventArgs;

        /// <summary>
        /// Keeps the passed instance rather than copying it. No null check is made, so a null here
        /// makes later member calls throw NullReferenceException.
        /// </summary>
        public WebBrowserDocumentCompletedEventArgs(System.Windows.Forms.WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            _WebBrowserDocumentCompletedEventArgs = webBrowserDocumentCompletedEventArgs;
        }

        public WebBrowserDocumentCompletedEventArgs(Uri url)
        {
            _WebBrowserDocumentCompletedEventArgs = new System.Windows.Forms.WebBrowserDocumentCompletedEventArgs(url);
        }

        /// <summary>
        /// Unwraps through ClrUtils.UnWrap and chains to the first constructor, so the same sharing
        /// rule applies.
        /// </summary>
        public WebBrowserDocumentCompletedEventArgs(EventArgs eventargs) :
            this(ClrUtils.UnWrap<System.Windows.Forms.WebBrowserDocumentCompletedEventArgs>(eventargs))
        {
        }


        public static implicit operator WebBrowserDocumentCompletedEventArgs(System.Windows.Forms.WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            return (webBrowserDocumentCompletedEventArgs == null ? null : new WebBrowserDocumentCompletedEventArgs(webBrowserDocumentCompletedEventArgs));
        }
        public static implicit operator System.Windows.Forms.WebBrowserDocumentCompletedEventArgs(WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            return (webBrowserDocumentCompletedEventArgs == null ? null : webBrowserDocumentCompletedEventArgs._WebBrowserDocumentCompletedEventArgs);
        }
        /// <summary>
        /// The unwrapped object is cast directly, so an object of a different non-null type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator WebBrowserDocumentCompletedEventArgs(ClrObject rObject)
        {
            return (rObject == null ? null : new WebBrowserDocumentCompletedEventArgs((System.Windows.Forms.WebBrowserDocumentCompletedEventArgs)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            return (webBrowserDocumentCompletedEventArgs == null ? null : ClrUtils.AsClrObject(webBrowserDocumentCompletedEventArgs._WebBrowserDocumentCompletedEventArgs));
        }

        /// <summary>
        /// Late-bound callers invoke members by these DispIds, so renumbering one changes which
        /// member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public Uri Url
        {
            get { return _WebBrowserDocumentCompletedEventArgs.Url; }
        }

        [DispId(1)]
        public override String ToString()
        {
            return _WebBrowserDocumentCompletedEventArgs.ToString();
        }

        [DispId(2)]
        public override bool Equals(Object obj)
        {
            return _WebBrowserDocumentCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _WebBrowserDocumentCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _WebBrowserDocumentCompletedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_WebBrowserDocumentCompletedEventArgs);
        }

        /// <summary>
        /// Reports the wrapped WinForms type. GetWrappedType, through base.GetType(), reports this
        /// wrapper class's own runtime type instead.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _WebBrowserDocumentCompletedEventArgs.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public Object Unwrap()
        {
            return _WebBrowserDocumentCompletedEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebBrowserDocumentCompletedEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebBrowserDocumentCompletedEventArgs);
        }

    }
}
