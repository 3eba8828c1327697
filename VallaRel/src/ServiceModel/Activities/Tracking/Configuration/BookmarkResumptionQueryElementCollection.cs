/*
 * Lets a
 * System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection
 * pass between managed code and COM clients. The held collection goes out and comes back through
 * implicit conversions with the framework type and with ClrObject, and null always converts to
 * null. The DispId members forward ToString and GetType to the collection, or return it directly,
 * as a pointer or as a ClrObject.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class BookmarkResumptionQueryElementCollection : IClrObject
    {
        private System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection _BookmarkResumptionQueryElementCollection;

        public BookmarkResumptionQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection bookmarkResumptionQueryElementCollection)
        {
            _BookmarkResumptionQueryElementCollection = bookmarkResumptionQueryElementCollection;
        }

        /// <summary>
        /// Each conversion builds a new wrapper. Two conversions of one collection therefore give
        /// distinct wrappers that share that collection, so comparing wrapper references says
        /// nothing about the collections.
        /// </summary>
        public static implicit operator BookmarkResumptionQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection bookmarkResumptionQueryElementCollection)
        {
            if (bookmarkResumptionQueryElementCollection != null)
                return new BookmarkResumptionQueryElementCollection(bookmarkResumptionQueryElementCollection);
            return null;
        }

        /// <summary>
        /// Returns the held collection itself, so changes made through the framework object are
        /// seen through the wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection(BookmarkResumptionQueryElementCollection bookmarkResumptionQueryElementCollection)
        {
            if (bookmarkResumptionQueryElementCollection != null)
                return bookmarkResumptionQueryElementCollection._BookmarkResumptionQueryElementCollection;
            return null;
        }

        public static implicit operator BookmarkResumptionQueryElementCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new BookmarkResumptionQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.BookmarkResumptionQueryElementCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(BookmarkResumptionQueryElementCollection bookmarkResumptionQueryElementCollection)
        {
            if (bookmarkResumptionQueryElementCollection != null)
                return ClrUtils.AsClrObject(bookmarkResumptionQueryElementCollection._BookmarkResumptionQueryElementCollection);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _BookmarkResumptionQueryElementCollection.ToString();
        }

        /// <summary>
        /// Hides object.GetType: through this class the collection's type is returned as
        /// VallaRel.Type, but through an object reference the wrapper's own type is returned.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _BookmarkResumptionQueryElementCollection.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _BookmarkResumptionQueryElementCollection;
        }

        /// <summary>
        /// AsPointer and AsClrObject both hand the held collection to ClrUtils, and late-bound
        /// callers reach them as DispIds 3 and 4.
        /// </summary>
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BookmarkResumptionQueryElementCollection);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BookmarkResumptionQueryElementCollection);
        }
    }
}
