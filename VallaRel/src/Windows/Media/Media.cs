#pragma warning disable

using System;

namespace VallaRel.Windows.Media {
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Windows.Markup;

    /// <summary>
    /// Wrapper around System.Windows.Media.FontFamily; any number of wrappers may share one WPF
    /// instance, and a change made through one is seen through all of them.
    /// </summary>
    public class FontFamily: IClrObject {
        /// <summary>
        /// The wrapped WPF family; every member reads or writes this instance, and Unwrap hands it
        /// out as is.
        /// </summary>
        private System.Windows.Media.FontFamily _FontFamily;

        /// <summary>
        /// Stores the given instance without checking it, so a null argument yields a wrapper whose
        /// members all fail on first use.
        /// </summary>
        public FontFamily(System.Windows.Media.FontFamily fontFamily) {
            _FontFamily = fontFamily;
        }

        public FontFamily(string familyName) {
            _FontFamily = new System.Windows.Media.FontFamily(familyName);
        }

        public FontFamily(Uri baseUri, string familyName) {
            _FontFamily = new System.Windows.Media.FontFamily(baseUri, familyName);
        }

        /// <summary>
        /// Builds a WPF family with no family name, leaving names, typefaces and maps to be filled
        /// in through the collections exposed below.
        /// </summary>
        public FontFamily() {
            _FontFamily = new System.Windows.Media.FontFamily();
        }

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same WPF family twice gives
        /// two distinct wrappers; Equals below still reports them equal because it compares the
        /// held instances.
        /// </summary>
        public static implicit operator FontFamily(System.Windows.Media.FontFamily fontFamily) {
            if (fontFamily is not null)
                return new FontFamily(fontFamily);

            return null;
        }

        /// <summary>
        /// Returns the held instance itself rather than a new one, so a round trip from WPF type to
        /// wrapper and back gives the original reference.
        /// </summary>
        public static implicit operator System.Windows.Media.FontFamily(FontFamily fontFamily) {
            if (fontFamily is not null)
                return fontFamily._FontFamily;

            return null;
        }

        /// <summary>
        /// The unwrapped value is cast straight to the WPF type; a ClrObject holding anything else
        /// throws InvalidCastException here instead of yielding null.
        /// </summary>
        public static implicit operator FontFamily(ClrObject rObject) {
            if (rObject != null)
                return new FontFamily((System.Windows.Media.FontFamily)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// Goes through the held WPF object's AsClrObject, so the resulting ClrObject refers to the
        /// WPF family and not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(FontFamily fontFamily) {
            if (fontFamily is not null)
                    return fontFamily._FontFamily.AsClrObject();
            return null;
        }

        /// <summary>
        /// DispId values count up from 0 within each class, giving each member a fixed dispatch id
        /// for late-bound callers; renumbering or inserting members changes the ids those callers
        /// depend on.
        /// </summary>
        [DispId(0)]
        public LanguageSpecificStringDictionary FamilyNames {
            get {
                // The WPF dictionary is turned into the LanguageSpecificStringDictionary wrapper
                // by its implicit operator, so each read creates a new wrapper over the same
                // dictionary.
                return _FontFamily.FamilyNames;
            }
        }

        [DispId(1)]
        public FamilyTypefaceCollection FamilyTypefaces {
            get {
                return _FontFamily.FamilyTypefaces;
            }
        }

        [DispId(2)]
        public FontFamilyMapCollection FamilyMaps {
            get {
                return _FontFamily.FamilyMaps;
            }
        }

        [DispId(3)]
        public string Source {
            get {
                return _FontFamily.Source;
            }
        }

        [DispId(4)]
        public Uri BaseUri {
            get {
                return _FontFamily.BaseUri;
            }
        }

        /// <summary>
        /// The setter writes straight into the shared WPF family, so other wrappers and WPF code
        /// holding the same instance see the new value at once.
        /// </summary>
        [DispId(5)]
        public double Baseline {
            get {
                return _FontFamily.Baseline;
            }
            set {
                _FontFamily.Baseline = value;
            }
        }

        [DispId(6)]
        public double LineSpacing {
            get {
                return _FontFamily.LineSpacing;
            }
            set {
                _FontFamily.LineSpacing = value;
            }
        }

        [DispId(7)]
        public override string ToString() {
            return _FontFamily.ToString();
        }

        /// <summary>
        /// The typeface collection has no dedicated wrapper here, so it goes out through the
        /// generic Wrap helper as a GenericICollection.
        /// </summary>
        [DispId(8)]
        public GenericICollection GetTypefaces() {
            return _FontFamily.GetTypefaces().Wrap<GenericICollection>();
        }

        [DispId(9)]
        public override int GetHashCode() {
            return _FontFamily.GetHashCode();
        }

        /// <summary>
        /// Equality is left to the WPF family's own Equals, applied to whatever UnwrapObject gives
        /// for the argument; a wrapper and its own WPF instance therefore compare as equal.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object o) {
            return _FontFamily.Equals(o.UnwrapObject());
        }

        [DispId(11)]
        public bool Equals(ClrObject o) {
            return _FontFamily.Equals(o.UnwrapObject());
        }

        /// <summary>
        /// Reports the type of the held WPF object, not of the wrapper; because it hides rather
        /// than overrides, a call made through an object reference still returns the wrapper type.
        /// </summary>
        [DispId(12)]
        public Type GetType() {
            return _FontFamily.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper class itself, the reverse
        /// of GetType above.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Exposes the live WPF instance; changes made to it bypass nothing, since the wrapper
        /// keeps no state of its own.
        /// </summary>
        [DispId(14)]
        public object Unwrap() {
            return _FontFamily;
        }

        [DispId(15)]
        public IntPtr AsPointer() {
            return _FontFamily.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject() {
            return _FontFamily.AsClrObject();
        }
    }

    /// <summary>
    /// Wrapper around the WPF dictionary mapping XmlLanguage to a family or face name, offering
    /// both dictionary members and pair-based collection members.
    /// </summary>
    public class LanguageSpecificStringDictionary: IClrObject {
        private System.Windows.Media.LanguageSpecificStringDictionary _LanguageSpecificStringDictionary;

        public LanguageSpecificStringDictionary(System.Windows.Media.LanguageSpecificStringDictionary languageSpecificStringDictionary) {
            _LanguageSpecificStringDictionary = languageSpecificStringDictionary;
        }

        public static implicit operator LanguageSpecificStringDictionary(System.Windows.Media.LanguageSpecificStringDictionary languageSpecificStringDictionary) {
            if (languageSpecificStringDictionary is not null)
                return new LanguageSpecificStringDictionary(languageSpecificStringDictionary);

            return null;
        }

        public static implicit operator System.Windows.Media.LanguageSpecificStringDictionary(LanguageSpecificStringDictionary languageSpecificStringDictionary) {
            if (languageSpecificStringDictionary is not null)
                return languageSpecificStringDictionary._LanguageSpecificStringDictionary;

            return null;
        }

        public static implicit operator LanguageSpecificStringDictionary(ClrObject rObject) {
            if (rObject != null)
                return new LanguageSpecificStringDictionary((System.Windows.Media.LanguageSpecificStringDictionary)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(LanguageSpecificStringDictionary languageSpecificStringDictionary) {
            if (languageSpecificStringDictionary is not null)
                    return languageSpecificStringDictionary._LanguageSpecificStringDictionary.AsClrObject();
            return null;
        }

        /// <summary>
        /// Dispatch ids restart at 0 for this class, independent of FontFamily's ids.
        /// </summary>
        [DispId(0)]
        public int Count {
            get {
                return _LanguageSpecificStringDictionary.Count;
            }
        }

        [DispId(1)]
        public bool IsReadOnly {
            get {
                return _LanguageSpecificStringDictionary.IsReadOnly;
            }
        }

        /// <summary>
        /// Keys are XmlLanguage values handed to the WPF indexer; reads and writes go to the shared
        /// dictionary, so a name set here also shows up through the owning font family.
        /// </summary>
        [DispId(2)]
        public string this[XmlLanguage key] {
            get {
                return _LanguageSpecificStringDictionary[key];
            }
            set {
                _LanguageSpecificStringDictionary[key] = value;
            }
        }

        /// <summary>
        /// Keys and Values come back through the generic Wrap helper rather than as typed
        /// collections, so callers see them as GenericICollection.
        /// </summary>
        [DispId(3)]
        public GenericICollection Keys {
            get {
                return _LanguageSpecificStringDictionary.Keys.Wrap<GenericICollection>();
            }
        }

        [DispId(4)]
        public GenericICollection Values {
            get {
                return _LanguageSpecificStringDictionary.Values.Wrap<GenericICollection>();
            }
        }

        [DispId(5)]
        public GenericIEnumerator GetEnumerator() {
            return _LanguageSpecificStringDictionary.GetEnumerator().Wrap<GenericIEnumerator>();
        }

        /// <summary>
        /// The out value is filled in by the WPF dictionary and passed back unchanged, so the
        /// caller gets the same result the WPF call gives on a missing key.
        /// </summary>
        [DispId(6)]
        public bool TryGetValue(XmlLanguage key, out string value) {
            return _LanguageSpecificStringDictionary.TryGetValue(key, out value);
        }

        /// <summary>
        /// The pair is unwrapped and unboxed to KeyValuePair of XmlLanguage and string; a pair with
        /// any other type arguments throws InvalidCastException before the dictionary is touched.
        /// </summary>
        [DispId(7)]
        public void Add(GenericKeyValuePair item) {
            _LanguageSpecificStringDictionary.Add((System.Collections.Generic.KeyValuePair<System.Windows.Markup.XmlLanguage, string>)item.UnwrapObject());
        }

        [DispId(8)]
        public void Clear() {
            _LanguageSpecificStringDictionary.Clear();
        }

        [DispId(9)]
        public bool Contains(GenericKeyValuePair item) {
            return _LanguageSpecificStringDictionary.Contains((System.Collections.Generic.KeyValuePair<System.Windows.Markup.XmlLanguage, string>)item.UnwrapObject());
        }

        /// <summary>
        /// The unwrapped array must be exactly a KeyValuePair of XmlLanguage and string array, or
        /// the cast throws; index is passed through as the start position in that array.
        /// </summary>
        [DispId(10)]
        public void CopyTo(GenericArray array, int index) {
            _LanguageSpecificStringDictionary.CopyTo((System.Collections.Generic.KeyValuePair<System.Windows.Markup.XmlLanguage, string>[])array.UnwrapObject(), index);
        }

        [DispId(11)]
        public bool Remove(GenericKeyValuePair item) {
            return _LanguageSpecificStringDictionary.Remove((System.Collections.Generic.KeyValuePair<System.Windows.Markup.XmlLanguage, string>)item.UnwrapObject());
        }

        /// <summary>
        /// Overload of Add taking key and value apart; it carries its own dispatch id 12, distinct
        /// from the pair form's id 7, so late-bound callers can tell the two apart.
        /// </summary>
        [DispId(12)]
        public void Add(XmlLanguage key, string value) {
            _LanguageSpecificStringDictionary.Add(key, value);
        }

        [DispId(13)]
        public bool ContainsKey(XmlLanguage key) {
            return _LanguageSpecificStringDictionary.ContainsKey(key);
        }

        [DispId(14)]
        public bool Remove(XmlLanguage key) {
            return _LanguageSpecificStringDictionary.Remove(key);
        }

        [DispId(15)]
        public override string ToString() {
            return _LanguageSpecificStringDictionary.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj) {
            return _LanguageSpecificStringDictionary.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public bool Equals(ClrObject obj) {
            return _LanguageSpecificStringDictionary.Equals(obj.UnwrapObject());
        }

        [DispId(18)]
        public override int GetHashCode() {
            return _LanguageSpecificStringDictionary.GetHashCode();
        }

        /// <summary>
        /// These three methods offer the held dictionary through the non-generic collection
        /// interfaces, each passing the same WPF instance to Wrap under a different interface type.
        /// </summary>
        [DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return _LanguageSpecificStringDictionary.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(20)]
        public VallaRel.Collections.IDictionary AsIDictionary() {
            return _LanguageSpecificStringDictionary.Wrap<VallaRel.Collections.IDictionary>();
        }

        [DispId(21)]
        public VallaRel.Collections.ICollection AsICollection() {
            return _LanguageSpecificStringDictionary.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(22)]
        public Type GetType() {
            return _LanguageSpecificStringDictionary.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap() {
            return _LanguageSpecificStringDictionary;
        }

        [DispId(25)]
        public IntPtr AsPointer() {
            return _LanguageSpecificStringDictionary.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject() {
            return _LanguageSpecificStringDictionary.AsClrObject();
        }
    }

    /// <summary>
    /// Wrapper around the WPF list of FontFamilyMap entries that belongs to a font family, with
    /// both list and collection members forwarded.
    /// </summary>
    public class FontFamilyMapCollection: IClrObject {
        private System.Windows.Media.FontFamilyMapCollection _FontFamilyMapCollection;

        public FontFamilyMapCollection(System.Windows.Media.FontFamilyMapCollection fontFamilyMapCollection) {
            _FontFamilyMapCollection = fontFamilyMapCollection;
        }

        public static implicit operator FontFamilyMapCollection(System.Windows.Media.FontFamilyMapCollection fontFamilyMapCollection) {
            if (fontFamilyMapCollection is not null)
                return new FontFamilyMapCollection(fontFamilyMapCollection);

            return null;
        }

        public static implicit operator System.Windows.Media.FontFamilyMapCollection(FontFamilyMapCollection fontFamilyMapCollection) {
            if (fontFamilyMapCollection is not null)
                return fontFamilyMapCollection._FontFamilyMapCollection;

            return null;
        }

        public static implicit operator FontFamilyMapCollection(ClrObject rObject) {
            if (rObject != null)
                return new FontFamilyMapCollection((System.Windows.Media.FontFamilyMapCollection)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(FontFamilyMapCollection fontFamilyMapCollection) {
            if (fontFamilyMapCollection is not null)
                    return fontFamilyMapCollection._FontFamilyMapCollection.AsClrObject();
            return null;
        }

        [DispId(0)]
        public int Count {
            get {
                return _FontFamilyMapCollection.Count;
            }
        }

        [DispId(1)]
        public bool IsReadOnly {
            get {
                return _FontFamilyMapCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// Reads convert the WPF map to a new FontFamilyMap wrapper; writes convert the wrapper
        /// back to its held WPF map, so the list stores the WPF instance and never the wrapper.
        /// </summary>
        [DispId(2)]
        public FontFamilyMap this[int index] {
            get {
                return _FontFamilyMapCollection[index];
            }
            set {
                _FontFamilyMapCollection[index] = value;
            }
        }

        [DispId(3)]
        public GenericIEnumerator GetEnumerator() {
            return _FontFamilyMapCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }

        /// <summary>
        /// The item is converted to its WPF map by FontFamilyMap's implicit operator, so a null
        /// wrapper reaches the WPF collection as null.
        /// </summary>
        [DispId(4)]
        public void Add(FontFamilyMap item) {
            _FontFamilyMapCollection.Add(item);
        }

        [DispId(5)]
        public void Clear() {
            _FontFamilyMapCollection.Clear();
        }

        [DispId(6)]
        public bool Contains(FontFamilyMap item) {
            return _FontFamilyMapCollection.Contains(item);
        }

        /// <summary>
        /// The FontFamilyMapArray is cast to a WPF FontFamilyMap array before copying, and index is
        /// passed through as the start position in that array.
        /// </summary>
        [DispId(7)]
        public void CopyTo(FontFamilyMapArray array, int index) {
            _FontFamilyMapCollection.CopyTo((System.Windows.Media.FontFamilyMap[])array, index);
        }

        [DispId(8)]
        public bool Remove(FontFamilyMap item) {
            return _FontFamilyMapCollection.Remove(item);
        }

        [DispId(9)]
        public int IndexOf(FontFamilyMap item) {
            return _FontFamilyMapCollection.IndexOf(item);
        }

        /// <summary>
        /// Index checks and shifting of later entries are left to the WPF collection, which
        /// receives the index unchanged.
        /// </summary>
        [DispId(10)]
        public void Insert(int index, FontFamilyMap item) {
            _FontFamilyMapCollection.Insert(index, item);
        }

        [DispId(11)]
        public void RemoveAt(int index) {
            _FontFamilyMapCollection.RemoveAt(index);
        }

        [DispId(12)]
        public override string ToString() {
            return _FontFamilyMapCollection.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj) {
            return _FontFamilyMapCollection.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public bool Equals(ClrObject obj) {
            return _FontFamilyMapCollection.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public override int GetHashCode() {
            return _FontFamilyMapCollection.GetHashCode();
        }

        [DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return _FontFamilyMapCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(17)]
        public VallaRel.Collections.IList AsIList() {
            return _FontFamilyMapCollection.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(18)]
        public VallaRel.Collections.ICollection AsICollection() {
            return _FontFamilyMapCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(19)]
        public Type GetType() {
            return _FontFamilyMapCollection.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap() {
            return _FontFamilyMapCollection;
        }

        [DispId(22)]
        public IntPtr AsPointer() {
            return _FontFamilyMapCollection.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject() {
            return _FontFamilyMapCollection.AsClrObject();
        }
    }

    /// <summary>
    /// Wrapper around a single WPF FontFamilyMap, whose four properties are forwarded read and
    /// write to the held instance.
    /// </summary>
    public class FontFamilyMap: IClrObject {
        private System.Windows.Media.FontFamilyMap _FontFamilyMap;

        public FontFamilyMap(System.Windows.Media.FontFamilyMap fontFamilyMap) {
            _FontFamilyMap = fontFamilyMap;
        }

        /// <summary>
        /// Creates a new WPF map with its default property values; it belongs to no family until it
        /// is added to a FontFamilyMapCollection.
        /// </summary>
        public FontFamilyMap() {
            _FontFamilyMap = new System.Windows.Media.FontFamilyMap();
        }

        public static implicit operator FontFamilyMap(System.Windows.Media.FontFamilyMap fontFamilyMap) {
            if (fontFamilyMap is not null)
                return new FontFamilyMap(fontFamilyMap);

            return null;
        }

        public static implicit operator System.Windows.Media.FontFamilyMap(FontFamilyMap fontFamilyMap) {
            if (fontFamilyMap is not null)
                return fontFamilyMap._FontFamilyMap;

            return null;
        }

        public static implicit operator FontFamilyMap(ClrObject rObject) {
            if (rObject != null)
                return new FontFamilyMap((System.Windows.Media.FontFamilyMap)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(FontFamilyMap fontFamilyMap) {
            if (fontFamilyMap is not null)
                    return fontFamilyMap._FontFamilyMap.AsClrObject();
            return null;
        }

        [DispId(0)]
        public string Unicode {
            get {
                return _FontFamilyMap.Unicode;
            }
            set {
                _FontFamilyMap.Unicode = value;
            }
        }

        [DispId(1)]
        public string Target {
            get {
                return _FontFamilyMap.Target;
            }
            set {
                _FontFamilyMap.Target = value;
            }
        }

        /// <summary>
        /// Scale is passed straight to the WPF map, so range checks and rejection of bad values, if
        /// any, come from that setter.
        /// </summary>
        [DispId(2)]
        public double Scale {
            get {
                return _FontFamilyMap.Scale;
            }
            set {
                _FontFamilyMap.Scale = value;
            }
        }

        [DispId(3)]
        public XmlLanguage Language {
            get {
                return _FontFamilyMap.Language;
            }
            set {
                _FontFamilyMap.Language = value;
            }
        }

        [DispId(4)]
        public override string ToString() {
            return _FontFamilyMap.ToString();
        }

        /// <summary>
        /// As in the other wrappers, the argument is unwrapped first, so comparing against either a
        /// wrapper or a raw WPF map defers to the WPF map's Equals.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) {
            return _FontFamilyMap.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _FontFamilyMap.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode() {
            return _FontFamilyMap.GetHashCode();
        }

        [DispId(8)]
        public Type GetType() {
            return _FontFamilyMap.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held WPF map itself, the same reference the implicit conversion to the WPF
        /// type yields.
        /// </summary>
        [DispId(10)]
        public object Unwrap() {
            return _FontFamilyMap;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return _FontFamilyMap.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return _FontFamilyMap.AsClrObject();
        }
    }
}
