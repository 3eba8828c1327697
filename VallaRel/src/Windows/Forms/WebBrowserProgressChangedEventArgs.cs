/*
 * Lets COM clients read the progress figures of a WinForms WebBrowserProgressChangedEventArgs. It
 * moves that instance between the WinForms type, ClrObject and the library's EventArgs wrapper.
 * The wrapped instance lives in one field set by the constructors. The two read-only properties,
 * equality, hashing and the conversion helpers all forward to it or hand it to ClrUtils.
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
    [Guid("2DB8F4FF-951B-48BA-AC89-EC4E152A70F7")]
    [ComVisible(true)]

    public class WebBrowserProgressChangedEventArgs : IClrObject
    {
        System.Windows.Forms.WebBrowserProgressChangedEventArgs _WebBrowserProgressChangedEventArgs;

        /// <summary>
        /// Stores the given instance without copying it or checking it for null.
        /// </summary>
        public WebBrowserProgressChangedEventArgs(System.Windows.Forms.WebBrowserProgressChangedEventArgs webBrowserProgressChangedEventArgs)
        {
            _WebBrowserProgressChangedEventArgs = webBrowserProgressChangedEventArgs;
        }

        /// <summary>
        /// Both values go to the WinForms constructor unchanged, and this wrapper does not check
        /// that currentProgress lies between 0 and maximumProgress.
        /// </summary>
        public WebBrowserProgressChangedEventArgs(Int64 currentProgress, Int64 maximumProgress)
        {
            _WebBrowserProgressChangedEventArgs = new System.Windows.Forms.WebBrowserProgressChangedEventArgs(currentProgress, maximumProgress);
        }

        /// <summary>
        /// Unwraps the EventArgs wrapper through ClrUtils.UnWrap and then shares that instance
        /// through the first constructor.
        /// </summary>
        public WebBrowserProgressChangedEventArgs(EventArgs eventargs) :
            this(ClrUtils.UnWrap<System.Windows.Forms.WebBrowserProgressChangedEventArgs>(eventargs))
        {
        }


        /// <summary>
        /// Null maps to null, and any other instance gets a new wrapper around the same object.
        /// </summary>
        public static implicit operator WebBrowserProgressChangedEventArgs(System.Windows.Forms.WebBrowserProgressChangedEventArgs webBrowserProgressChangedEventArgs)
        {
            return (webBrowserProgressChangedEventArgs == null ? null : new WebBrowserProgressChangedEventArgs(webBrowserProgressChangedEventArgs));
        }
        public static implicit operator System.Windows.Forms.WebBrowserProgressChangedEventArgs(WebBrowserProgressChangedEventArgs webBrowserProgressChangedEventArgs)
        {
            return (webBrowserProgressChangedEventArgs == null ? null : webBrowserProgressChangedEventArgs._WebBrowserProgressChangedEventArgs);
        }
        /// <summary>
        /// A non-null unwrapped object of a different type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WebBrowserProgressChangedEventArgs(ClrObject rObject)
        {
            return (rObject == null ? null : new WebBrowserProgressChangedEventArgs((System.Windows.Forms.WebBrowserProgressChangedEventArgs)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(WebBrowserProgressChangedEventArgs webBrowserProgressChangedEventArgs)
        {
            return (webBrowserProgressChangedEventArgs == null ? null : ClrUtils.AsClrObject(webBrowserProgressChangedEventArgs._WebBrowserProgressChangedEventArgs));
        }

        /// <summary>
        /// Read-only, like MaximumProgress, so a caller that wants a percentage computes it. For
        /// example, CurrentProgress 250 with MaximumProgress 1000 gives 250 * 100 / 1000 = 25. The
        /// caller must guard against a MaximumProgress of 0, since Int64 division by zero throws
        /// DivideByZeroException.
        /// </summary>
        [DispId(0)]
        public Int64 CurrentProgress
        {
            get { return _WebBrowserProgressChangedEventArgs.CurrentProgress; }
        }

        [DispId(1)]
        public Int64 MaximumProgress
        {
            get { return _WebBrowserProgressChangedEventArgs.MaximumProgress; }
        }

        [DispId(2)]
        public override String ToString()
        {
            return _WebBrowserProgressChangedEventArgs.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped instance's Equals
        /// compares it.
        /// </summary>
        [DispId(3)]
        public override bool Equals(Object obj)
        {
            return _WebBrowserProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _WebBrowserProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded to the wrapped instance, in line with Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _WebBrowserProgressChangedEventArgs.GetHashCode();
        }

        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_WebBrowserProgressChangedEventArgs);
        }

        [DispId(7)]
        public Type GetType()
        {
            return _WebBrowserProgressChangedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _WebBrowserProgressChangedEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebBrowserProgressChangedEventArgs);
        }

        /// <summary>
        /// Returns the same kind of value as the implicit conversion to ClrObject, but only that
        /// operator also maps a null wrapper to null.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebBrowserProgressChangedEventArgs);
        }

    }
}
