/*
 * Wraps a WPF document paginator, the object that splits a document into pages, for late-bound
 * hosts. The implicit conversions carry it both ways between the wrapper, the framework class and
 * ClrObject, each passing null through unchanged. The constructor accepts whatever it is given,
 * and every DispId member then reads the field, so a wrapper must hold a paginator before its
 * members are called.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Documents
{
    /// <summary>
    /// Wraps a framework System.Windows.Documents.DocumentPaginator for late-bound hosts; the
    /// document wrappers and the Write methods of the XPS and serializer writers hand it on through
    /// the conversions below.
    /// </summary>
    public class DocumentPaginator : IClrObject
    {
        private System.Windows.Documents.DocumentPaginator _DocumentPaginator;

        public DocumentPaginator(System.Windows.Documents.DocumentPaginator documentPaginator)
        {
            _DocumentPaginator = documentPaginator;
        }

        public static implicit operator DocumentPaginator(System.Windows.Documents.DocumentPaginator documentPaginator)
        {
            return documentPaginator != null ? new DocumentPaginator(documentPaginator) : null;
        }

        public static implicit operator System.Windows.Documents.DocumentPaginator(DocumentPaginator documentPaginator)
        {
            return documentPaginator != null ? documentPaginator._DocumentPaginator : null;
        }

        /// <summary>
        /// The cast makes a handle to a non-paginator object throw InvalidCastException instead of
        /// producing a wrapper.
        /// </summary>
        public static implicit operator DocumentPaginator(ClrObject rObject)
        {
            return rObject != null ? new DocumentPaginator((System.Windows.Documents.DocumentPaginator)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DocumentPaginator documentPaginator)
        {
            return documentPaginator != null ? ClrUtils.AsClrObject(documentPaginator._DocumentPaginator) : null;
        }

        /// <summary>
        /// Declared new, this GetType answers only calls made through the wrapper's type; through
        /// an object reference the wrapper class's own System.Type comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public new Type GetType()
        {
            return _DocumentPaginator.GetType();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        {
            return _DocumentPaginator;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DocumentPaginator);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DocumentPaginator);
        }
    }
}
