/*
 * Wraps WPF's PagesChangedEventArgs, which reports a run of changed pages as a start page and a
 * count, for callers that use DispId members or ClrObject handles. Members forward to the single
 * stored instance. Implicit conversions move it to and from the WPF type and ClrObject, keeping
 * null as null.
 */
using System;

namespace VallaRel.Windows.Documents
{
    public class PagesChangedEventArgs : IClrObject
    {
        /// <summary>
        /// Never reassigned; members read it without a null check.
        /// </summary>
        System.Windows.Documents.PagesChangedEventArgs _PagesChangedEventArgs;

        public PagesChangedEventArgs(System.Windows.Documents.PagesChangedEventArgs pagesChangedEventArgs)
        {
            _PagesChangedEventArgs = pagesChangedEventArgs;
        }

        /// <summary>
        /// Builds a new WPF args object in which Start is the first changed page number and Count
        /// is how many pages follow it. For example, (3, 2) describes pages 3 and 4.
        /// </summary>
        public PagesChangedEventArgs(int start, int count)
        {
            _PagesChangedEventArgs = new System.Windows.Documents.PagesChangedEventArgs(start, count);
        }

        /// <summary>
        /// Takes the EventArgs wrapper form and recovers the WPF instance with ClrUtils.UnWrap. It
        /// then reuses the wrapping constructor, so no new WPF object is made.
        /// </summary>
        public PagesChangedEventArgs(EventArgs eventargs) :
            this(Common.ClrUtils.UnWrap<System.Windows.Documents.PagesChangedEventArgs>(eventargs))
        { }
        
        public static implicit operator PagesChangedEventArgs(System.Windows.Documents.PagesChangedEventArgs pagesChangedEventArgs)
        {
            return pagesChangedEventArgs != null ? new PagesChangedEventArgs(pagesChangedEventArgs) : null;
        }

        public static implicit operator System.Windows.Documents.PagesChangedEventArgs(PagesChangedEventArgs pagesChangedEventArgs)
        {
            return pagesChangedEventArgs != null ? pagesChangedEventArgs._PagesChangedEventArgs : null;
        }

        /// <summary>
        /// Casts the unwrapped object to the WPF type; a non-null object of another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PagesChangedEventArgs(ClrObject rObject)
        {
            return rObject != null ? new PagesChangedEventArgs((System.Windows.Documents.PagesChangedEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PagesChangedEventArgs pagesChangedEventArgs)
        {
            return pagesChangedEventArgs != null ? Common.ClrUtils.AsClrObject(pagesChangedEventArgs._PagesChangedEventArgs) : null;
        }

        [System.Runtime.InteropServices.DispId(0x0)]
        public int Start
        {
            get
            {
                return _PagesChangedEventArgs.Start;
            }
        }

        [System.Runtime.InteropServices.DispId(0x1)]
        public int Count
        {
            get
            {
                return _PagesChangedEventArgs.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(0x2)]
        public override string ToString()
        {
            return _PagesChangedEventArgs.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, and the wrapped instance's own Equals
        /// decides the result. GetHashCode below likewise comes from the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x3)]
        public override bool Equals(object obj)
        {
            return _PagesChangedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x4)]
        public bool Equals(ClrObject obj)
        {
            return _PagesChangedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x5)]
        public override int GetHashCode()
        {
            return _PagesChangedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Hands the same WPF instance, not a copy, to ClrUtils.Wrap as the EventArgs form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6)]
        public EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<EventArgs>(_PagesChangedEventArgs);
        }

        /// <summary>
        /// Gives the wrapped instance's runtime type and hides object.GetType. GetWrappedType
        /// returns this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x7)]
        public Type GetType()
        {
            return _PagesChangedEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x9)]
        public object Unwrap()
        {
            return _PagesChangedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(0xA)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_PagesChangedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(0xB)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_PagesChangedEventArgs);
        }
    }
}
