/*
 * Wraps the ImageCollection nested in a Windows Forms ImageList behind IClrObject and forwards
 * each member to the one framework collection it holds. Images, icons, colors, image arrays and
 * the key list are converted by casts between VallaRel types and their framework counterparts at
 * each call. Nothing is stored in the wrapper besides the inner collection. Implicit operators
 * convert in both directions with ClrObject and the framework type, passing null through as null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;

using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms {
    /// <summary>
    /// Exposes the nested framework class System.Windows.Forms.ImageList.ImageCollection under the
    /// flattened name ImageList_ImageCollection.
    /// </summary>
    public class ImageList_ImageCollection : IClrObject {
        private System.Windows.Forms.ImageList.ImageCollection _ImageCollection;
        /// <summary>
        /// No null check is made, so a wrapper around null throws NullReferenceException from any
        /// member using the field.
        /// </summary>
        public ImageList_ImageCollection(System.Windows.Forms.ImageList.ImageCollection imageList_ImageCollection) {
            _ImageCollection = imageList_ImageCollection;
        }
        public static implicit operator ImageList_ImageCollection(System.Windows.Forms.ImageList.ImageCollection imageList_ImageCollection) {
            if (imageList_ImageCollection != null) {
                return new ImageList_ImageCollection(imageList_ImageCollection);
            }

            return null;
        }
        public static implicit operator System.Windows.Forms.ImageList.ImageCollection(ImageList_ImageCollection imageList_ImageCollection) {
            if (imageList_ImageCollection != null) {
                return imageList_ImageCollection._ImageCollection;
            }

            return null;
        }
        /// <summary>
        /// A result from ClrUtils.UnwrapObject that is not an ImageCollection makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ImageList_ImageCollection(ClrObject rObject) {
            if (rObject != null) {
                return new ImageList_ImageCollection((System.Windows.Forms.ImageList.ImageCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(ImageList_ImageCollection imageList_ImageCollection) {
            if (imageList_ImageCollection != null) {
                return ClrUtils.AsClrObject(imageList_ImageCollection._ImageCollection);
            }

            return null;
        }
        
        /// <summary>
        /// Each read casts the framework key list to the StringCollection type from
        /// VallaRel.Collections.Specialized.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public StringCollection Keys {
            get {
                return (StringCollection)_ImageCollection.Keys;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public int Count {
            get {
                return _ImageCollection.Count;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsReadOnly {
            get {
                return _ImageCollection.IsReadOnly;
            }
        }
        
        /// <summary>
        /// Reads the framework's flag for a collection with no images; Count gives the actual
        /// number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Empty {
            get {
                return _ImageCollection.Empty;
            }
        }
        
        /// <summary>
        /// The getter converts the stored framework image to a VallaRel Image. The setter casts the
        /// given image back to System.Drawing.Image before storing it at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public Image this[int index] {
            get {
                return (Image)_ImageCollection[index];
            }
            set {
                _ImageCollection[index] = (System.Drawing.Image)value;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public Image this[string key] {
            get {
                return (Image)_ImageCollection[key];
            }
        }
        
        /// <summary>
        /// Converts transparentColor to System.Drawing.Color first, then returns the index the
        /// framework assigns to the added image.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public int Add(Image value, Color transparentColor) {
            return _ImageCollection.Add((System.Drawing.Image)value, (System.Drawing.Color)transparentColor);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Add(string key, Image image) {
            _ImageCollection.Add(key, (System.Drawing.Image)image);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Add(string key, Icon icon) {
            _ImageCollection.Add(key, (System.Drawing.Icon)icon);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Add(Icon value) {
            _ImageCollection.Add((System.Drawing.Icon)value);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Add(Image value) {
            _ImageCollection.Add((System.Drawing.Image)value);
        }
        
        /// <summary>
        /// ImageArray is cast as a whole to System.Drawing.Image[] before the framework adds its
        /// images in order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public void AddRange(ImageArray images) {
            _ImageCollection.AddRange((System.Drawing.Image[])images);
        }
        
        /// <summary>
        /// The framework divides the strip into images of the list's ImageSize width; the returned
        /// int is passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public int AddStrip(Image value) {
            return _ImageCollection.AddStrip((System.Drawing.Image)value);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear() {
            _ImageCollection.Clear();
        }
        
        /// <summary>
        /// The framework ImageCollection does not support Contains, IndexOf or Remove with an Image
        /// argument, so these calls throw NotSupportedException. Use the key-based or index-based
        /// members instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool Contains(Image image) {
            return _ImageCollection.Contains((System.Drawing.Image)image);
        }
        
        /// <summary>
        /// Key lookups in the framework ImageCollection ignore case, so ContainsKey, IndexOfKey and
        /// RemoveByKey treat "Icon" and "icon" as the same key.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool ContainsKey(string key) {
            return _ImageCollection.ContainsKey(key);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public int IndexOf(Image image) {
            return _ImageCollection.IndexOf((System.Drawing.Image)image);
        }
        
        /// <summary>
        /// Returns -1 when no image has the key.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public int IndexOfKey(string key) {
            return _ImageCollection.IndexOfKey(key);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ImageCollection.GetEnumerator());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Remove(Image image) {
            _ImageCollection.Remove((System.Drawing.Image)image);
        }
        
        /// <summary>
        /// Later images shift down by one, so any index saved before the removal no longer points
        /// to the same image.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public void RemoveAt(int index) {
            _ImageCollection.RemoveAt(index);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public void RemoveByKey(string key) {
            _ImageCollection.RemoveByKey(key);
        }
        
        /// <summary>
        /// Sets the key of the image at index, after which the string indexer and the key-based
        /// methods find that image by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public void SetKeyName(int index, string name) {
            _ImageCollection.SetKeyName(index, name);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public override string ToString() {
            return _ImageCollection.ToString();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public override bool Equals(object obj) {
            return _ImageCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool Equals(ClrObject obj) {
            return _ImageCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public override int GetHashCode() {
            return _ImageCollection.GetHashCode();
        }
        
        /// <summary>
        /// AsIList, AsICollection and AsIEnumerable return wrappers of the same inner collection,
        /// typed as the VallaRel.Collections interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public IList AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_ImageCollection);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ImageCollection);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ImageCollection);
        }
        
        /// <summary>
        /// Hidden with new, so it reports the framework type only through a reference typed as this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public new Type GetType() {
            return (Type)_ImageCollection.GetType();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the held framework collection itself, the same reference the implicit conversion
        /// yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public object Unwrap() {
            return _ImageCollection;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ImageCollection);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ImageCollection);
        }
    }
}
