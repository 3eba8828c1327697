using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing.Text;
using VallaRel.Drawing;
using VallaRel.Runtime;

namespace VallaRel.Drawing.Text {
    /// <summary>
    /// Forwards every member to the wrapped InstalledFontCollection. Dispatch clients bind to the
    /// DispId numbers, so each must stay on its member.
    /// </summary>
    public class InstalledFontCollection : IClrObject {
        private System.Drawing.Text.InstalledFontCollection _InstalledFontCollection;
        /// <summary>
        /// Stores the collection without a null check. A wrapper over null throws
        /// NullReferenceException on the first forwarded member.
        /// </summary>
        public InstalledFontCollection(System.Drawing.Text.InstalledFontCollection installedFontCollection) {
            _InstalledFontCollection = installedFontCollection;
        }

        public InstalledFontCollection()
            : base() {
            _InstalledFontCollection = new System.Drawing.Text.InstalledFontCollection();
        }

        /// <summary>
        /// Inverse of AsFontCollection: recovers the installed collection behind a FontCollection
        /// wrapper.
        /// </summary>
        public InstalledFontCollection(FontCollection fontcollection)
            : this(ClrUtils.UnWrap<System.Drawing.Text.InstalledFontCollection>(fontcollection)) {
        }

        /// <summary>
        /// Null maps to null both ways. Every conversion shares the inner collection but creates a
        /// new wrapper, so two wrappers of one collection are different references.
        /// </summary>
        public static implicit operator InstalledFontCollection(System.Drawing.Text.InstalledFontCollection installedFontCollection) {
            if (installedFontCollection != null)
                return new InstalledFontCollection(installedFontCollection);
            return null;
        }

        public static implicit operator System.Drawing.Text.InstalledFontCollection(InstalledFontCollection installedFontCollection) {
            if (installedFontCollection != null)
                return installedFontCollection._InstalledFontCollection;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator InstalledFontCollection(ClrObject rObject) {
            if (rObject != null)
                return new InstalledFontCollection((System.Drawing.Text.InstalledFontCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InstalledFontCollection installedFontCollection) {
            if (installedFontCollection != null)
                return ClrUtils.AsClrObject(installedFontCollection._InstalledFontCollection);
            return null;
        }

        /// <summary>Gets an array of <see cref="T:System.Drawing.FontFamily" /> objects associated with this <see cref="T:System.Drawing.Text.InstalledFontCollection" />.
        /// The array of <see cref="T:System.Drawing.FontFamily" /> objects associated with this <see cref="T:System.Drawing.Text.InstalledFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(0)]
        public FontFamilyArray Families {
            get {
                return (FontFamilyArray)_InstalledFontCollection.Families;
            }
        }
        /// <summary>Releases all resources used by this <see cref="T:System.Drawing.Text.InstalledFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(1)]
        public void Dispose() {
            // Disposes the shared inner collection, so every wrapper and conversion of it sees a
            // disposed object. Read Families before this call.
            _InstalledFontCollection.Dispose();
        }
        /// <summary>Converts this <see cref="T:System.Drawing.Text.InstalledFontCollection" /> to a human-readable string.
        /// A <see cref="T:System.String" /> that represents this <see cref="T:System.Drawing.Text.InstalledFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(2)]
        public override String ToString() {
            return _InstalledFontCollection.ToString();
        }
        /// <summary>Tests whether the specified object is a base font collection object and is equivalent to this font collection.
        /// This method returns true if <paramref name="obj" /> is a <see cref="T:System.Drawing.Text.FontCollection" /> object and has the same <see cref="P:System.Drawing.Text.FontCollection.Handle" /> as this <see cref="T:System.Drawing.Text.FontCollection" /> object; otherwise, false.
        /// 
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to test.
        /// 
        /// </param>
        /// <filterpriority>1</filterpriority>
        [DispId(3)]
        public override bool Equals(Object obj) {
            // The argument is unwrapped first, so two wrappers over one collection compare equal,
            // which matches the forwarded GetHashCode.
            return _InstalledFontCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return _InstalledFontCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Computes a hash value based on this this <see cref="T:System.Drawing.Text.InstalledFontCollection" />.
        /// An <see cref="T:System.Int32" /> that represents the hash code for this <see cref="T:System.Drawing.Text.InstalledFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(5)]
        public override int GetHashCode() {
            return _InstalledFontCollection.GetHashCode();
        }
        [DispId(6)]
        public FontCollection AsFontCollection() {
            return ClrUtils.Wrap<FontCollection>(_InstalledFontCollection);
        }
        [DispId(7)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_InstalledFontCollection);
        }
        /// <summary>
        /// Hides Object.GetType, returning the wrapped collection's type only when called through
        /// this class. GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(8)]
        public Type GetType() {
            return (Type)_InstalledFontCollection.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public Object Unwrap() {
            return _InstalledFontCollection;
        }
        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_InstalledFontCollection);
        }
        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_InstalledFontCollection);
        }
    }
}
