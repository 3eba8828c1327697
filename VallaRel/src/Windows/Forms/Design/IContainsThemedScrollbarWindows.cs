/*
 * Wraps an object that implements the platform IContainsThemedScrollbarWindows interface and
 * forwards its single query to that object. The wrapper can be built only from an existing
 * implementation, because an interface has no instance of its own to create. The implicit
 * conversions run only to and from ClrObject, with null mapping to null, and assembly code reaches
 * the raw interface through AsObject.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design
{

    public class IContainsThemedScrollbarWindows : IClrObject
    {
        /// <summary>
        /// Set once by the constructor; it may hold null if null was passed in, and then
        /// ThemedScrollbarWindows and GetType throw.
        /// </summary>
        private System.Windows.Forms.Design.IContainsThemedScrollbarWindows _IContainsThemedScrollbarWindows;

        public IContainsThemedScrollbarWindows(System.Windows.Forms.Design.IContainsThemedScrollbarWindows iContainsThemedScrollbarWindows)
        {
            _IContainsThemedScrollbarWindows = iContainsThemedScrollbarWindows;
        }

        public static implicit operator IContainsThemedScrollbarWindows(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A ClrObject whose unwrapped object does not implement the interface makes this
                // cast throw InvalidCastException.
                return new IContainsThemedScrollbarWindows((System.Windows.Forms.Design.IContainsThemedScrollbarWindows)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(IContainsThemedScrollbarWindows iContainsThemedScrollbarWindows)
        {
            if (iContainsThemedScrollbarWindows != null)
            {
                return ClrUtils.AsClrObject(iContainsThemedScrollbarWindows._IContainsThemedScrollbarWindows);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Internal only, giving assembly code the raw interface without going through the public
        /// Unwrap, which returns it typed as object.
        /// </summary>
        internal System.Windows.Forms.Design.IContainsThemedScrollbarWindows AsObject
        {
            get { return _IContainsThemedScrollbarWindows; }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IEnumerable ThemedScrollbarWindows()
        {
            // The enumerable from the wrapped object is passed through ClrUtils.Wrap, so callers
            // iterate a VallaRel.Collections.IEnumerable rather than the platform one.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IContainsThemedScrollbarWindows.ThemedScrollbarWindows());
        }

        [System.Runtime.InteropServices.DispId(1)]
        public new Type GetType()
        {
            return _IContainsThemedScrollbarWindows.GetType();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            // Gives the VallaRel wrapper class, while GetType above gives the runtime type of the
            // implementing object.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _IContainsThemedScrollbarWindows;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IContainsThemedScrollbarWindows);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IContainsThemedScrollbarWindows);
        }
        
    }

}
