/*
 * Wraps WPF's GetPageCompletedEventArgs, the result of an asynchronous page request, so the page,
 * page number, error, cancellation flag and user state can be read through DispId members or
 * ClrObject handles. Every member forwards to the one stored instance. Implicit conversions map it
 * to and from the WPF type and ClrObject, keeping null as null, and AsAsyncCompletedEventArgs
 * re-exposes the same instance as its base class.
 */
using System;

namespace VallaRel.Windows.Documents
{
    public class GetPageCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; members dereference it without a null check.
        /// </summary>
        System.Windows.Documents.GetPageCompletedEventArgs _GetPageCompletedEventArgs;

        public GetPageCompletedEventArgs(System.Windows.Documents.GetPageCompletedEventArgs getPageCompletedEventArgs)
        {
            _GetPageCompletedEventArgs = getPageCompletedEventArgs;
        }

        /// <summary>
        /// The DocumentPage wrapper reaches the WPF constructor through the conversion in
        /// DocumentPage.cs. That conversion yields the stored WPF page, or null when page is null.
        /// </summary>
        public GetPageCompletedEventArgs(DocumentPage page, int pageNumber, Exception error, bool cancelled, object userState)
        {
            _GetPageCompletedEventArgs = new System.Windows.Documents.GetPageCompletedEventArgs(page, pageNumber, error, cancelled, userState);
        }

        /// <summary>
        /// Same as the object overload, except that userState first passes through
        /// ClrUtils.UnwrapObject before it is stored.
        /// </summary>
        public GetPageCompletedEventArgs(DocumentPage page, int pageNumber, Exception error, bool cancelled, ClrObject userState)
        {
            _GetPageCompletedEventArgs = new System.Windows.Documents.GetPageCompletedEventArgs(page, pageNumber, error, cancelled, Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Accepts the base-class wrapper and recovers the WPF instance with ClrUtils.UnWrap. It
        /// then chains to the wrapping constructor, so no new WPF object is created.
        /// </summary>
        public GetPageCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) :
            this(Common.ClrUtils.UnWrap<System.Windows.Documents.GetPageCompletedEventArgs>(asynccompletedeventargs))
        { }
        
        public static implicit operator GetPageCompletedEventArgs(System.Windows.Documents.GetPageCompletedEventArgs getPageCompletedEventArgs)
        {
            return getPageCompletedEventArgs != null ? new GetPageCompletedEventArgs(getPageCompletedEventArgs) : null;
        }

        public static implicit operator System.Windows.Documents.GetPageCompletedEventArgs(GetPageCompletedEventArgs getPageCompletedEventArgs)
        {
            return getPageCompletedEventArgs != null ? getPageCompletedEventArgs._GetPageCompletedEventArgs : null;
        }

        public static implicit operator GetPageCompletedEventArgs(ClrObject rObject)
        {
            return rObject != null ? new GetPageCompletedEventArgs((System.Windows.Documents.GetPageCompletedEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(GetPageCompletedEventArgs getPageCompletedEventArgs)
        {
            return getPageCompletedEventArgs != null ? Common.ClrUtils.AsClrObject(getPageCompletedEventArgs._GetPageCompletedEventArgs) : null;
        }

        /// <summary>
        /// The WPF page comes back through DocumentPage's implicit conversion. A null page
        /// therefore gives null, and otherwise each read gives a new wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0)]
        public DocumentPage DocumentPage
        {
            get
            {
                return _GetPageCompletedEventArgs.DocumentPage;
            }
        }

        [System.Runtime.InteropServices.DispId(0x1)]
        public int PageNumber
        {
            get
            {
                return _GetPageCompletedEventArgs.PageNumber;
            }
        }

        [System.Runtime.InteropServices.DispId(0x2)]
        public bool Cancelled
        {
            get
            {
                return _GetPageCompletedEventArgs.Cancelled;
            }
        }

        [System.Runtime.InteropServices.DispId(0x3)]
        public Exception Error
        {
            get
            {
                return _GetPageCompletedEventArgs.Error;
            }
        }

        [System.Runtime.InteropServices.DispId(0x4)]
        public object UserState
        {
            get
            {
                return _GetPageCompletedEventArgs.UserState;
            }
        }

        /// <summary>
        /// Returns the same user state as UserState, but in ClrObject form for callers that take
        /// handles instead of raw objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x5)]
        public ClrObject UserState_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_GetPageCompletedEventArgs.UserState);
            }
        }

        [System.Runtime.InteropServices.DispId(0x6)]
        public override string ToString()
        {
            return _GetPageCompletedEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(0x7)]
        public override bool Equals(object obj)
        {
            return _GetPageCompletedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x8)]
        public bool Equals(ClrObject obj)
        {
            return _GetPageCompletedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x9)]
        public override int GetHashCode()
        {
            return _GetPageCompletedEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(0xA)]
        public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_GetPageCompletedEventArgs);
        }

        /// <summary>
        /// Returns the wrapped args' runtime type, while GetWrappedType returns this wrapper's
        /// type. It hides object.GetType, so calls made through an object reference get the wrapper
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xB)]
        public Type GetType()
        {
            return _GetPageCompletedEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(0xC)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(0xD)]
        public object Unwrap()
        {
            return _GetPageCompletedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(0xE)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_GetPageCompletedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(0xF)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_GetPageCompletedEventArgs);
        }
    }
}
