/*
 * Wraps a WPF markup IUriContext so it can be exposed through the library's IClrObject surface,
 * with DispId-numbered members for late-bound callers. Implicit conversions move values between
 * the wrapper and ClrObject, and each conversion turns null into null. BaseUri reads and writes
 * straight through to the wrapped object, so the wrapper keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Windows.Markup
{
    public class IUriContext : IClrObject
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so a wrapper stays bound to the same
        /// underlying context.
        /// </summary>
        private System.Windows.Markup.IUriContext _IUriContext;


        public IUriContext(System.Windows.Markup.IUriContext iUriContext)
        {
            _IUriContext = iUriContext;
        }


        public static implicit operator IUriContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must implement the WPF IUriContext; if it does not, this
                // cast throws InvalidCastException instead of returning null.
                return new IUriContext((System.Windows.Markup.IUriContext) rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(IUriContext iUriContext)
        {
            if (iUriContext != null)
            {
                return iUriContext._IUriContext.AsClrObject();
            }

            return null;
        }


        internal System.Windows.Markup.IUriContext AsObject
        {
            get
            {
                return _IUriContext;
            }
        }


        [DispId(0)]
        public Uri BaseUri
        {
            get
            {
                return _IUriContext.BaseUri;
            }
            set
            {
                _IUriContext.BaseUri = value;
            }
        }


        [DispId(1)]
        public Type GetType()
        {
            return _IUriContext.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IUriContext;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return _IUriContext.AsPointer();
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IUriContext.AsClrObject();
        }
    }
}
