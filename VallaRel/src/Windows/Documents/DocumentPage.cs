/*
 * Wraps a WPF System.Windows.Documents.DocumentPage behind a DispId-numbered surface. Every member
 * forwards to the single stored page, and implicit conversions move between this wrapper, the WPF
 * type and ClrObject, mapping null to null. PageDestroyed subscriptions go through
 * ClrEventCallbacks.Instance, keyed by the event name and the wrapped page, so each remove call
 * names the same handler, pointer or delegate its add used.
 */
using System;

namespace VallaRel.Windows.Documents
{
    public class DocumentPage : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. No constructor rejects null, so a
        /// wrapper around null throws NullReferenceException on its first member access.
        /// </summary>
        System.Windows.Documents.DocumentPage _DocumentPage;

        public DocumentPage(System.Windows.Documents.DocumentPage documentPage)
        {
            _DocumentPage = documentPage;
        }

        public DocumentPage(Media.Visual visual)
        {
            _DocumentPage = new System.Windows.Documents.DocumentPage(visual);
        }

        public DocumentPage(Media.Visual visual, Size pageSize, Rect bleedBox, Rect contentBox)
        {
            _DocumentPage = new System.Windows.Documents.DocumentPage(visual, pageSize, bleedBox, contentBox);
        }
        
        /// <summary>
        /// Builds a new wrapper on every conversion, so converting one page twice gives two
        /// wrappers that are not reference-equal. Compare them with Equals, which forwards to the
        /// page.
        /// </summary>
        public static implicit operator DocumentPage(System.Windows.Documents.DocumentPage documentPage)
        {
            return documentPage != null ? new DocumentPage(documentPage) : null;
        }

        public static implicit operator System.Windows.Documents.DocumentPage(DocumentPage documentPage)
        {
            return documentPage != null ? documentPage._DocumentPage : null;
        }

        /// <summary>
        /// Casts whatever UnwrapObject returns to the WPF page type; a non-null object of any other
        /// type throws InvalidCastException at this cast.
        /// </summary>
        public static implicit operator DocumentPage(ClrObject rObject)
        {
            return rObject != null ? new DocumentPage((System.Windows.Documents.DocumentPage)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DocumentPage documentPage)
        {
            return documentPage != null ? Common.ClrUtils.AsClrObject(documentPage._DocumentPage) : null;
        }

        [System.Runtime.InteropServices.DispId(0x0)]
        public VallaRel.Windows.Media.Visual Visual
        {
            get
            {
                return _DocumentPage.Visual;
            }
        }

        /// <summary>
        /// Size, BleedBox and ContentBox are read from the wrapped page on every access; nothing is
        /// cached in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1)]
        public VallaRel.Windows.Size Size
        {
            get
            {
                return _DocumentPage.Size;
            }
        }

        [System.Runtime.InteropServices.DispId(0x2)]
        public Rect BleedBox
        {
            get
            {
                return _DocumentPage.BleedBox;
            }
        }

        [System.Runtime.InteropServices.DispId(0x3)]
        public Rect ContentBox
        {
            get
            {
                return _DocumentPage.ContentBox;
            }
        }

        /// <summary>
        /// A null handler is ignored. Each call builds a new forwarding lambda, and it never equals
        /// the one Remove_PageDestroyed builds. The delegate actually attached is whatever
        /// KeepHandler returns for this event name, page and handler, and removal relies on
        /// ClrEventCallbacks pairing those up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x4)]
        public void Add_PageDestroyed(EventHandler Event)
        {
            if (Event != null)
                _DocumentPage.PageDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PageDestroyed", _DocumentPage, Event, new System.EventHandler((sender, e) => { Event(sender, e); }));
        }

        [System.Runtime.InteropServices.DispId(0x5)]
        public void Remove_PageDestroyed(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_PageDestroyed subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _DocumentPage.PageDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PageDestroyed", _DocumentPage, Event, new System.EventHandler((sender, e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Nothing is attached to PageDestroyed here. The two pointers are only registered with
        /// ClrEventCallbacks under the event name and this page, and neither is checked for zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6)]
        public void Add_PageDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PageDestroyed", _DocumentPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(0x7)]
        public void Remove_PageDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PageDestroyed", _DocumentPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(0x8)]
        public void Add_PageDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PageDestroyed", _DocumentPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(0x9)]
        public void Remove_PageDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PageDestroyed", _DocumentPage, ADelegate);
        }

        /// <summary>
        /// Disposes the shared WPF page itself, so every other wrapper or holder of that same page
        /// sees it disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xA)]
        public void Dispose()
        {
            _DocumentPage.Dispose();
        }

        [System.Runtime.InteropServices.DispId(0xB)]
        public override string ToString()
        {
            return _DocumentPage.ToString();
        }

        [System.Runtime.InteropServices.DispId(0xC)]
        public override bool Equals(object obj)
        {
            return _DocumentPage.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0xD)]
        public bool Equals(ClrObject obj)
        {
            return _DocumentPage.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0xE)]
        public override int GetHashCode()
        {
            return _DocumentPage.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(0xF)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_DocumentPage);
        }

        /// <summary>
        /// Returns the wrapped page's runtime type, while GetWrappedType returns this wrapper's own
        /// type via base.GetType(). Because object.GetType is not virtual, this method hides it, so
        /// a call made through an object reference still gets the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10)]
        public Type GetType()
        {
            return _DocumentPage.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x12)]
        public object Unwrap()
        {
            return _DocumentPage;
        }

        [System.Runtime.InteropServices.DispId(0x13)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DocumentPage);
        }

        [System.Runtime.InteropServices.DispId(0x14)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DocumentPage);
        }
    }

    public class DocumentPageHelper
    {
        /// <summary>
        /// Reads the WPF DocumentPage.Missing sentinel. Each read makes a new wrapper through the
        /// implicit conversion, so test for it with Equals, not by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0)]
        public DocumentPage Missing
        {
            get
            {
                return System.Windows.Documents.DocumentPage.Missing;
            }
        }
    }
}
