/*
 * Wraps a WPF IDocumentPaginatorSource so its DocumentPaginator can be reached through DispId
 * members or a ClrObject handle. Conversions exist only to and from ClrObject, because C# forbids
 * user-defined conversions to or from an interface type. Code in the same assembly reaches the
 * wrapped object through AsObject instead.
 */
using System;

namespace VallaRel.Windows.Documents
{
    public class IDocumentPaginatorSource : IClrObject
    {
        System.Windows.Documents.IDocumentPaginatorSource _IDocumentPaginatorSource;

        public IDocumentPaginatorSource(System.Windows.Documents.IDocumentPaginatorSource iDocumentPaginatorSource)
        {
            _IDocumentPaginatorSource = iDocumentPaginatorSource;
        }

        public static implicit operator IDocumentPaginatorSource(ClrObject rObject)
        {
            // A non-null object that does not implement the interface throws InvalidCastException
            // at the cast. A null unwrap result gives a wrapper around null.
            return rObject != null ? new IDocumentPaginatorSource((System.Windows.Documents.IDocumentPaginatorSource)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IDocumentPaginatorSource iDocumentPaginatorSource)
        {
            return iDocumentPaginatorSource != null ? Common.ClrUtils.AsClrObject(iDocumentPaginatorSource._IDocumentPaginatorSource) : null;
        }

        internal System.Windows.Documents.IDocumentPaginatorSource AsObject
        {
            get
            {
                return _IDocumentPaginatorSource;
            }
        }

        [System.Runtime.InteropServices.DispId(0x0)]
        public DocumentPaginator DocumentPaginator
        {
            // The WPF paginator is converted implicitly to the wrapper type on return and is read
            // afresh on each access.
            get
            {
                return _IDocumentPaginatorSource.DocumentPaginator;
            }
        }

        [System.Runtime.InteropServices.DispId(0x1)]
        public Type GetType()
        {
            return _IDocumentPaginatorSource.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x3)]
        public object Unwrap()
        {
            return _IDocumentPaginatorSource;
        }

        [System.Runtime.InteropServices.DispId(0x4)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IDocumentPaginatorSource);
        }

        [System.Runtime.InteropServices.DispId(0x5)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IDocumentPaginatorSource);
        }
    }
}
