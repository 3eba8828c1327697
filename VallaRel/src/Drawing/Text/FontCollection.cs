/*
 * Wraps a System.Drawing.Text.FontCollection and forwards its members to it. The wrapper converts
 * implicitly to and from the framework type and ClrObject, with null mapping to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Text
{
    public class FontCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection, never replaced after construction and shared with every holder
        /// of it.
        /// </summary>
        private System.Drawing.Text.FontCollection _FontCollection;

        public FontCollection(System.Drawing.Text.FontCollection fontCollection)
        {
            _FontCollection = fontCollection;
        }

        public static implicit operator FontCollection(System.Drawing.Text.FontCollection fontCollection)
        {
            if (fontCollection != null)
            {
                return new FontCollection(fontCollection);
            }
            return null;
        }

        public static implicit operator System.Drawing.Text.FontCollection(FontCollection fontCollection)
        {
            if (fontCollection != null)
            {
                return fontCollection._FontCollection;
            }
            return null;
        }
        /// <summary>
        /// The object held by the ClrObject must be a framework FontCollection, or the cast fails
        /// instead of yielding null.
        /// </summary>
        public static implicit operator FontCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new FontCollection((System.Drawing.Text.FontCollection)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(FontCollection fontCollection)
        {
            if (fontCollection != null)
            {
                return fontCollection._FontCollection.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The framework FontFamily array reaches the library array type through an implicit
        /// conversion on each read.
        /// </summary>
        [DispId(0)]
        public FontFamilyArray Families
        {
            get
            {
                return _FontCollection.Families;
            }
        }

        /// <summary>
        /// Disposes the inner collection itself. That is the same instance Unwrap and the implicit
        /// conversion hand out, so those references see a disposed collection afterwards.
        /// </summary>
        [DispId(1)]
        public void Dispose()
        {
            _FontCollection.Dispose();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _FontCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument, so the comparison is against the underlying object rather than a
        /// wrapper.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _FontCollection.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _FontCollection.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _FontCollection.GetHashCode();
        }

        /// <summary>
        /// Exposes the same inner collection through the library IDisposable wrapper.
        /// </summary>
        [DispId(6)]
        public IDisposable AsIDisposable()
        {
            return _FontCollection.Wrap<IDisposable>();
        }

        #region IClrObject Members
        /// <summary>
        /// Hides object.GetType to report the framework collection's type. GetWrappedType reports
        /// the wrapper's own.
        /// </summary>
        [DispId(7)]
        #pragma warning disable
        public new Type GetType() => _FontCollection.GetType(); 
        #pragma warning restore

        [DispId(8)]
        public Type GetWrappedType() => base.GetType();

        [DispId(9)]
        public object Unwrap() => _FontCollection;

        [DispId(10)]
        public IntPtr AsPointer() => _FontCollection.AsPointer();

        [DispId(11)]
        public ClrObject AsClrObject() => _FontCollection.AsClrObject();
        
		
        #endregion
    }
}
