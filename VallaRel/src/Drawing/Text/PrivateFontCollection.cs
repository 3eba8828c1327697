using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing.Text;
using VallaRel.Drawing;
using VallaRel.Runtime;

namespace VallaRel.Drawing.Text {
    /// <summary>
    /// Forwards every member to the wrapped PrivateFontCollection. Dispatch clients bind to the
    /// DispId numbers, so each must stay on its member.
    /// </summary>
    public class PrivateFontCollection : IClrObject {
        private System.Drawing.Text.PrivateFontCollection _PrivateFontCollection;
        /// <summary>
        /// Stores the collection without a null check. A wrapper over null throws
        /// NullReferenceException on its first forwarded member.
        /// </summary>
        public PrivateFontCollection(System.Drawing.Text.PrivateFontCollection privateFontCollection) {
            _PrivateFontCollection = privateFontCollection;
        }

        public PrivateFontCollection()
            : base() {
            _PrivateFontCollection = new System.Drawing.Text.PrivateFontCollection();
        }

        /// <summary>
        /// Inverse of AsFontCollection: recovers the private collection behind a FontCollection
        /// wrapper.
        /// </summary>
        public PrivateFontCollection(FontCollection fontcollection)
            : this(ClrUtils.UnWrap<System.Drawing.Text.PrivateFontCollection>(fontcollection)) {
        }

        /// <summary>
        /// Null maps to null both ways. Every conversion shares the inner collection but creates a
        /// new wrapper, so wrapper references differ for the same collection.
        /// </summary>
        public static implicit operator PrivateFontCollection(System.Drawing.Text.PrivateFontCollection privateFontCollection) {
            if (privateFontCollection != null)
                return new PrivateFontCollection(privateFontCollection);
            return null;
        }

        public static implicit operator System.Drawing.Text.PrivateFontCollection(PrivateFontCollection privateFontCollection) {
            if (privateFontCollection != null)
                return privateFontCollection._PrivateFontCollection;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator PrivateFontCollection(ClrObject rObject) {
            if (rObject != null)
                return new PrivateFontCollection((System.Drawing.Text.PrivateFontCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PrivateFontCollection privateFontCollection) {
            if (privateFontCollection != null)
                return ClrUtils.AsClrObject(privateFontCollection._PrivateFontCollection);
            return null;
        }

        /// <summary>Gets an array of <see cref="T:System.Drawing.FontFamily" /> objects associated with this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// An array of <see cref="T:System.Drawing.FontFamily" /> objects that this <see cref="T:System.Drawing.Text.PrivateFontCollection" /> represents.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(0)]
        public FontFamilyArray Families {
            get {
                // The array is built when read, so read it after the AddFontFile or AddMemoryFont
                // calls whose fonts it should include.
                return (FontFamilyArray)_PrivateFontCollection.Families;
            }
        }
        /// <summary>Adds a font contained in a file to this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// 
        /// </summary>
        /// <param name="filename">A <see cref="T:System.String" /> that represents the file name of the font to add to this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// 
        /// </param>
        /// <exception cref="T:System.ArgumentException">
        ///   <paramref name="filename" /> specifies a file that is not a font file.-or- <paramref name="filename" /> specifies a font that is not a TrueType font.
        /// 
        /// </exception>
        /// <exception cref="T:System.IO.FileNotFoundException">
        ///   <paramref name="filename" /> specifies a file that does not exist.
        /// 
        /// </exception>
        /// <filterpriority>1</filterpriority>
        [DispId(1)]
        public void AddFontFile(String filename) {
            // The file name reaches the framework unchanged. Its ArgumentException or
            // FileNotFoundException passes straight to the caller.
            _PrivateFontCollection.AddFontFile(filename);
        }
        /// <summary>Adds a font to this <see cref="T:System.Drawing.Text.PrivateFontCollection" /> by getting the font from a block of memory.
        /// 
        /// </summary>
        /// <param name="memory">An <see cref="T:System.IntPtr" /> that represents a block of memory that contains the font to add to this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// 
        /// </param>
        /// <param name="length">An <see cref="T:System.Int32" /> that represents the length of the <paramref name="memory" /> block.
        /// 
        /// </param>
        /// <exception cref="T:System.ArgumentException">
        ///   <paramref name="memory" /> points to a font that is not a TrueType font or <paramref name="memory" /> points to a bad font.-or- This method was unable to create the font from the <paramref name="memory" /> block.
        /// 
        /// </exception>
        /// <filterpriority>1</filterpriority>
        [DispId(2)]
        public void AddMemoryFont(IntPtr memory, int length) {
            // Neither the pointer nor the length is checked here. The length is the size of the
            // font data in bytes, and a bad pair surfaces as the framework's ArgumentException.
            _PrivateFontCollection.AddMemoryFont(memory, length);
        }
        /// <summary>Releases all resources used by this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>2</filterpriority>
        [DispId(3)]
        public void Dispose() {
            // Disposes the shared inner collection, so every wrapper and conversion of it sees a
            // disposed object, fonts added from files and memory included.
            _PrivateFontCollection.Dispose();
        }
        /// <summary>Converts this <see cref="T:System.Drawing.Text.PrivateFontCollection" /> to a human-readable string.
        /// A <see cref="T:System.String" /> that represents this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(4)]
        public override String ToString() {
            return _PrivateFontCollection.ToString();
        }
        /// <summary>Tests whether the specified object is a base font collection object and is equivalent to this font collection.
        /// This method returns true if <paramref name="obj" /> is a <see cref="T:System.Drawing.Text.FontCollection" /> object and has the same <see cref="P:System.Drawing.Text.FontCollection.Handle" /> as this <see cref="T:System.Drawing.Text.FontCollection" /> object; otherwise, false.
        /// 
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to test.
        /// 
        /// </param>
        /// <filterpriority>1</filterpriority>
        [DispId(5)]
        public override bool Equals(Object obj) {
            // The argument is unwrapped first, so two wrappers over one collection compare equal,
            // which matches the forwarded GetHashCode.
            return _PrivateFontCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _PrivateFontCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Computes a hash value based on this this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// An <see cref="T:System.Int32" /> that represents the hash code for this <see cref="T:System.Drawing.Text.PrivateFontCollection" />.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(7)]
        public override int GetHashCode() {
            return _PrivateFontCollection.GetHashCode();
        }
        [DispId(8)]
        public FontCollection AsFontCollection() {
            return ClrUtils.Wrap<FontCollection>(_PrivateFontCollection);
        }
        [DispId(9)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_PrivateFontCollection);
        }
        /// <summary>
        /// Hides Object.GetType, returning the wrapped collection's type only when called through
        /// this class. GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(10)]
        public Type GetType() {
            return (Type)_PrivateFontCollection.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public Object Unwrap() {
            return _PrivateFontCollection;
        }
        [DispId(13)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrivateFontCollection);
        }
        [DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrivateFontCollection);
        }
    }
}
