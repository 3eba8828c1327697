using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing.Printing
{
    /// <summary>
    /// Provides information about a printed page for a print preview.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class PreviewPageInfo : IClrObject
    {
        /// <summary>
        /// Every member reads this field. If it was built from a null value, those members throw
        /// NullReferenceException.
        /// </summary>
        private global::System.Drawing.Printing.PreviewPageInfo _PreviewPageInfo;

        /// <summary>
        /// The instance is wrapped as given, with no null check, so a wrapper can end up around
        /// null.
        /// </summary>
        public PreviewPageInfo(global::System.Drawing.Printing.PreviewPageInfo previewPageInfo)
        {
            _PreviewPageInfo = previewPageInfo;
        }

        /// <summary>
        /// Creates a new System.Drawing.Printing.PreviewPageInfo containing the specified
        /// image and physical size of the document page to preview.
        /// </summary>
        /// <param name="image">The System.Drawing.Image that is a representation of the printed page.</param>
        /// <param name="physicalSize">The System.Drawing.Size of the physical document page being represented.</param>
        public PreviewPageInfo(Image image, Size physicalSize)
        {
            // The Image and Size wrappers are converted to their System.Drawing types here,
            // through conversions defined on those types.
            _PreviewPageInfo = new global::System.Drawing.Printing.PreviewPageInfo(image, physicalSize);
        }

        /// <summary>
        /// A null value maps to a null wrapper, never to a wrapper around null.
        /// </summary>
        public static implicit operator PreviewPageInfo(global::System.Drawing.Printing.PreviewPageInfo previewPageInfo)
        {
            if (previewPageInfo != null)
                return new PreviewPageInfo(previewPageInfo);
            return null;
        }

        /// <summary>
        /// This returns the same inner instance, not a copy.
        /// </summary>
        public static implicit operator global::System.Drawing.Printing.PreviewPageInfo(PreviewPageInfo previewPageInfo)
        {
            if (previewPageInfo != null)
                return previewPageInfo._PreviewPageInfo;
            return null;
        }

        /// <summary>
        /// A null ClrObject returns null. Content that is not a
        /// System.Drawing.Printing.PreviewPageInfo throws InvalidCastException here.
        /// </summary>
        public static implicit operator PreviewPageInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new PreviewPageInfo((global::System.Drawing.Printing.PreviewPageInfo)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// The inner object is boxed and not the wrapper, unlike PaperSourceArray, which boxes the
        /// wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(PreviewPageInfo previewPageInfo)
        {
            if (previewPageInfo != null)
                return previewPageInfo._PreviewPageInfo.AsClrObject();
            return null;
        }

        /// <summary>
        /// Gets an Image of the printed document page.
        /// </summary>
        [DispId(0)]
        public Image Image => (Image)_PreviewPageInfo.Image;

        /// <summary>
        /// Gets the size of the physical print page, in hundredths of an inch.
        /// </summary>
        [DispId(1)]
        public Size PhysicalSize => (Size)_PreviewPageInfo.PhysicalSize;

        /// <summary>
        /// Converts this System.Drawing.Printing.PreviewPageInfo to a human-readable string.
        /// </summary>
        /// <returns>A string that represents this System.Drawing.Printing.PreviewPageInfo.</returns>
        [DispId(2)]
        public override string ToString()
        {
            return _PreviewPageInfo.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before it is compared. The comparison is the inner
            // object's Equals, so unless that type overrides Equals it compares references.
            return _PreviewPageInfo.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PreviewPageInfo.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as the hash function for the current instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _PreviewPageInfo.GetHashCode();
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(6)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the inner type. GetWrappedType returns the
            // wrapper class instead.
            return _PreviewPageInfo.GetType();
        }

        /// <summary>
        /// Returns the wrapped type of this component.
        /// </summary>
        /// <returns>Type object that represents the wrapped type.</returns>
        [DispId(7)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the unwrapped CLR object encapsulated by this wrapper.
        /// </summary>
        /// <returns>Standard CLR object.</returns>
        [DispId(8)]
        public object Unwrap()
        {
            return _PreviewPageInfo;
        }

        /// <summary>
        /// Returns a pointer to the CLR object encapsulated by this object.
        /// </summary>
        /// <returns>Pointer to the standard CLR object.</returns>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _PreviewPageInfo.AsPointer();
        }

        /// <summary>
        /// Returns the current CLR object encapsulated as ClrObject.
        /// </summary>
        /// <returns>Standard CLR object.</returns>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _PreviewPageInfo.AsClrObject();
        }
    }
}
