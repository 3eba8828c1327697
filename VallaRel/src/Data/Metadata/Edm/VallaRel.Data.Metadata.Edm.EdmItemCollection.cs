/*
 * Wraps a System.Data.Metadata.Edm.EdmItemCollection so that callers working through ClrObject and
 * the VallaRel wrapper types can read its conceptual-model metadata. Each member forwards to the
 * one native collection held in _EdmItemCollection. Arguments are converted from wrapper types to
 * native ones, and results are converted back into wrappers. Non-generic lookups call the native
 * collection directly, while the generic GetItem, TryGetItem and GetItems calls go through a
 * lazily created ClrObject view and pass their type argument at runtime. Implicit operators let
 * the wrapper, the native collection and ClrObject stand in for one another, with null always
 * mapping to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Dynamic;
using System.Linq;
using System.Xml;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Data.EntityClient;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Reflection;

namespace VallaRel.Data.Metadata.Edm
{
    /// <summary>
    /// The DispId values run from 0 to 46 without gaps and identify members to dispatch-based
    /// callers, so a new member needs an unused ID, and changing an existing ID changes which
    /// member those callers reach.
    /// </summary>
    public class EdmItemCollection : IClrObject
    {
        /// <summary>
        /// The native collection that every member delegates to. It is assigned only in the
        /// constructors, so a wrapper never switches to another collection, which is what lets
        /// _Instance be cached.
        /// </summary>
        private System.Data.Metadata.Edm.EdmItemCollection _EdmItemCollection;

        /// <summary>
        /// Wraps the given collection as is; null is not rejected here, so a null argument only
        /// fails when a member is first used.
        /// </summary>
        public EdmItemCollection(System.Data.Metadata.Edm.EdmItemCollection edmItemCollection)
        {
            this._EdmItemCollection = edmItemCollection;
        }
        /// <summary>
        /// The reader sequence is unwrapped to its native object and must be an
        /// IEnumerable&lt;XmlReader&gt;, otherwise the cast throws InvalidCastException before any
        /// metadata is loaded.
        /// </summary>
        public EdmItemCollection(VallaRel.Collections.Generic.GenericIEnumerable xmlReaders)
        {
            this._EdmItemCollection = new System.Data.Metadata.Edm.EdmItemCollection((System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)xmlReaders.UnwrapObject());
        }
        /// <summary>
        /// Relies on the StringArray to string[] conversion; the native constructor then loads the
        /// schema files at those paths.
        /// </summary>
        public EdmItemCollection(StringArray filePaths)
        {
            this._EdmItemCollection = new System.Data.Metadata.Edm.EdmItemCollection((string[])filePaths);
        }
        /// <summary>
        /// Accepts the ItemCollection view, such as the one AsItemCollection returns, unwraps it
        /// back to the native EdmItemCollection and chains to the wrapping constructor.
        /// </summary>
        public EdmItemCollection(VallaRel.Data.Metadata.Edm.ItemCollection temcollection) : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.EdmItemCollection>(temcollection)) { }

        /// <summary>
        /// Builds a new wrapper on every conversion, so two conversions of one collection give
        /// distinct wrapper objects; Equals and GetHashCode still agree because they defer to the
        /// native collection.
        /// </summary>
        public static implicit operator EdmItemCollection(System.Data.Metadata.Edm.EdmItemCollection edmItemCollection)
        {
            return edmItemCollection == null ? null : new EdmItemCollection((System.Data.Metadata.Edm.EdmItemCollection)edmItemCollection);
        }

        /// <summary>
        /// Hands back the wrapped field itself, the same object Unwrap returns.
        /// </summary>
        public static implicit operator System.Data.Metadata.Edm.EdmItemCollection(EdmItemCollection edmItemCollection)
        {
            return edmItemCollection == null ? null : (System.Data.Metadata.Edm.EdmItemCollection)edmItemCollection._EdmItemCollection;
        }

        /// <summary>
        /// The ClrObject must carry a native EdmItemCollection; any other payload makes the cast
        /// throw.
        /// </summary>
        public static implicit operator EdmItemCollection(ClrObject rObject)
        {
            return rObject == null ? null : new EdmItemCollection((System.Data.Metadata.Edm.EdmItemCollection)rObject.UnwrapObject());
        }

        /// <summary>
        /// Calls AsClrObject on the native object each time rather than reusing the cached
        /// _instance.
        /// </summary>
        public static implicit operator ClrObject(EdmItemCollection edmItemCollection)
        {
            return edmItemCollection == null ? null : edmItemCollection._EdmItemCollection.AsClrObject();
        }


        /// <summary>
        /// ClrObject view over the native collection, built by AsClrObject on first access and
        /// reused after that. Only the generic members use it, because they name the method as a
        /// string and supply the type argument as data at runtime.
        /// </summary>
        private ClrObject _Instance; internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }

        #region Properties


        [System.Runtime.InteropServices.DispId(0)] public double EdmVersion { get { return _EdmItemCollection.EdmVersion; } }
        [System.Runtime.InteropServices.DispId(1)] public System.Data.Metadata.Edm.DataSpace DataSpace { get { return _EdmItemCollection.DataSpace; } }
        [System.Runtime.InteropServices.DispId(2)] public bool IsReadOnly { get { return _EdmItemCollection.IsReadOnly; } }
        /// <summary>
        /// The cast converts the native GlobalItem found under this identity into the wrapper type;
        /// the int indexer below does the same by position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public VallaRel.Data.Metadata.Edm.GlobalItem this[string identity] { get { return (VallaRel.Data.Metadata.Edm.GlobalItem)_EdmItemCollection[identity]; } }
        [System.Runtime.InteropServices.DispId(4)] public int Count { get { return _EdmItemCollection.Count; } }
        [System.Runtime.InteropServices.DispId(5)] public VallaRel.Data.Metadata.Edm.GlobalItem this[int index] { get { return (VallaRel.Data.Metadata.Edm.GlobalItem)_EdmItemCollection[index]; } }
        #endregion
        #region Methods

        /// <summary>
        /// Wraps the native read-only collection of primitive types in the generic read-only
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetPrimitiveTypes() { return _EdmItemCollection.GetPrimitiveTypes().Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
        [System.Runtime.InteropServices.DispId(7)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetPrimitiveTypes(double edmVersion) { return _EdmItemCollection.GetPrimitiveTypes(edmVersion).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
        /// <summary>
        /// Because T is a runtime Type, GetItem&lt;T&gt; is reached by name. The first array
        /// supplies T as the type argument, and the second gives the parameter types (string),
        /// which picks the one-argument overload over the (string, bool) one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public object GetItem(Type T, string identity) { return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string) }), new object[] { identity }); }
        /// <summary>
        /// Same lookup as the object-returning GetItem, with the result typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)] public ClrObject GetItem_(Type T, string identity) { return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string) }), new object[] { identity }); }
        /// <summary>
        /// Emulates the out parameter across the reflective call. item gets its default first
        /// because its unwrapped form is the placeholder put at arr[1], and T.MakeByRefType() in
        /// the signature selects TryGetItem(string, out T). After the call, the value left in
        /// arr[1] is wrapped and handed back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] public bool TryGetItem(Type T, string identity, out object item) { item = ClrUtils.GetDefault<object>(); object[] arr = new object[] { identity, item.UnwrapObject()}; var retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), (System.Type)T.MakeByRefType() }), arr); item = arr[1].Wrap<object>(); return retVal; }
        /// <summary>
        /// Same as the previous overload, except the value in arr[1] is returned as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)] public bool TryGetItem(Type T, string identity, out ClrObject item) { item = ClrUtils.GetDefault<ClrObject>(); object[] arr = new object[] { identity, item.UnwrapObject()}; var retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), (System.Type)T.MakeByRefType() }), arr); item = arr[1].AsClrObject(); return retVal; }
        /// <summary>
        /// With ignoreCase, the by-ref slot moves to index 2, so the signature lists (string, bool,
        /// T&amp;) and the result is read from arr[2]. For example, identity "X" with ignoreCase
        /// true gives arr = { "X", true, placeholder }.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)] public bool TryGetItem(Type T, string identity, bool ignoreCase, out object item) { item = ClrUtils.GetDefault<object>(); object[] arr = new object[] { identity, ignoreCase, item.UnwrapObject()}; var retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool), (System.Type)T.MakeByRefType() }), arr); item = arr[2].Wrap<object>(); return retVal; }
        [System.Runtime.InteropServices.DispId(13)] public bool TryGetItem(Type T, string identity, bool ignoreCase, out ClrObject item) { item = ClrUtils.GetDefault<ClrObject>(); object[] arr = new object[] { identity, ignoreCase, item.UnwrapObject()}; var retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool), (System.Type)T.MakeByRefType() }), arr); item = arr[2].AsClrObject(); return retVal; }
        /// <summary>
        /// The (string, bool) signature selects the case-sensitivity overload of GetItem&lt;T&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)] public object GetItem(Type T, string identity, bool ignoreCase) { return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool) }), new object[] { identity, ignoreCase }); }
        [System.Runtime.InteropServices.DispId(15)] public ClrObject GetItem_(Type T, string identity, bool ignoreCase) { return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool) }), new object[] { identity, ignoreCase }); }
        /// <summary>
        /// Passes only the type argument, with no parameter-type array or arguments, matching the
        /// parameterless GetItems&lt;T&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetItems(Type T) { return _instance.InvokeGenericMethod<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>("GetItems", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T })); }
        /// <summary>
        /// Non-generic, so it calls the native collection directly and casts the native EdmType
        /// into its wrapper; this overload is unrelated to the parameterless GetType further down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)] public VallaRel.Data.Metadata.Edm.EdmType GetType(string name, string namespaceName) { return (VallaRel.Data.Metadata.Edm.EdmType)_EdmItemCollection.GetType(name, namespaceName); }
        /// <summary>
        /// The out value is received into a local of the native EdmType, because an out argument
        /// must match the native parameter type exactly, and only then converted into the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)] public bool TryGetType(string name, string namespaceName, out VallaRel.Data.Metadata.Edm.EdmType type) { type = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EdmType>(); System.Data.Metadata.Edm.EdmType arr = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>(); var retVal = _EdmItemCollection.TryGetType(name, namespaceName, out arr); type = (VallaRel.Data.Metadata.Edm.EdmType)arr; return retVal; }
        [System.Runtime.InteropServices.DispId(19)] public VallaRel.Data.Metadata.Edm.EdmType GetType(string name, string namespaceName, bool ignoreCase) { return (VallaRel.Data.Metadata.Edm.EdmType)_EdmItemCollection.GetType(name, namespaceName, ignoreCase); }
        [System.Runtime.InteropServices.DispId(20)] public bool TryGetType(string name, string namespaceName, bool ignoreCase, out VallaRel.Data.Metadata.Edm.EdmType type) { type = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EdmType>(); System.Data.Metadata.Edm.EdmType arr = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>(); var retVal = _EdmItemCollection.TryGetType(name, namespaceName, ignoreCase, out arr); type = (VallaRel.Data.Metadata.Edm.EdmType)arr; return retVal; }
        [System.Runtime.InteropServices.DispId(21)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFunctions(string functionName) { return _EdmItemCollection.GetFunctions(functionName).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
        [System.Runtime.InteropServices.DispId(22)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFunctions(string functionName, bool ignoreCase) { return _EdmItemCollection.GetFunctions(functionName, ignoreCase).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
        [System.Runtime.InteropServices.DispId(23)] public VallaRel.Data.Metadata.Edm.EntityContainer GetEntityContainer(string name) { return (VallaRel.Data.Metadata.Edm.EntityContainer)_EdmItemCollection.GetEntityContainer(name); }
        /// <summary>
        /// Same out-parameter pattern as TryGetType: a native EntityContainer local is filled, then
        /// cast into the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)] public bool TryGetEntityContainer(string name, out VallaRel.Data.Metadata.Edm.EntityContainer entityContainer) { entityContainer = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EntityContainer>(); System.Data.Metadata.Edm.EntityContainer arr = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>(); var retVal = _EdmItemCollection.TryGetEntityContainer(name, out arr); entityContainer = (VallaRel.Data.Metadata.Edm.EntityContainer)arr; return retVal; }
        [System.Runtime.InteropServices.DispId(25)] public VallaRel.Data.Metadata.Edm.EntityContainer GetEntityContainer(string name, bool ignoreCase) { return (VallaRel.Data.Metadata.Edm.EntityContainer)_EdmItemCollection.GetEntityContainer(name, ignoreCase); }
        [System.Runtime.InteropServices.DispId(26)] public bool TryGetEntityContainer(string name, bool ignoreCase, out VallaRel.Data.Metadata.Edm.EntityContainer entityContainer) { entityContainer = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EntityContainer>(); System.Data.Metadata.Edm.EntityContainer arr = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>(); var retVal = _EdmItemCollection.TryGetEntityContainer(name, ignoreCase, out arr); entityContainer = (VallaRel.Data.Metadata.Edm.EntityContainer)arr; return retVal; }
        [System.Runtime.InteropServices.DispId(27)] public VallaRel.Data.Metadata.Edm.GlobalItem GetValue(string identity, bool ignoreCase) { return (VallaRel.Data.Metadata.Edm.GlobalItem)_EdmItemCollection.GetValue(identity, ignoreCase); }
        [System.Runtime.InteropServices.DispId(28)] public bool Contains(string identity) { return _EdmItemCollection.Contains(identity); }
        /// <summary>
        /// Same out-parameter pattern, yielding a wrapped GlobalItem.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)] public bool TryGetValue(string identity, bool ignoreCase, out VallaRel.Data.Metadata.Edm.GlobalItem item) { item = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.GlobalItem>(); System.Data.Metadata.Edm.GlobalItem arr = ClrUtils.GetDefault<System.Data.Metadata.Edm.GlobalItem>(); var retVal = _EdmItemCollection.TryGetValue(identity, ignoreCase, out arr); item = (VallaRel.Data.Metadata.Edm.GlobalItem)arr; return retVal; }
        /// <summary>
        /// Enumerates the native collection and exposes it through the wrapper enumerator type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)] public GenericReadOnlyMetadataCollection_Enumerator GetEnumerator() { return _EdmItemCollection.GetEnumerator().Wrap<GenericReadOnlyMetadataCollection_Enumerator>(); }
        /// <summary>
        /// The wrapper argument is cast back to a native GlobalItem so that the native collection
        /// compares against its own items.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)] public int IndexOf(VallaRel.Data.Metadata.Edm.GlobalItem value) { return _EdmItemCollection.IndexOf((System.Data.Metadata.Edm.GlobalItem)value); }
        [System.Runtime.InteropServices.DispId(32)] public bool Contains(VallaRel.Data.Metadata.Edm.GlobalItem value) { return _EdmItemCollection.Contains((System.Data.Metadata.Edm.GlobalItem)value); }
        /// <summary>
        /// The GlobalItemArray is converted to a native GlobalItem[] before copying, and index is
        /// the start position in that array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)] public void CopyTo(GlobalItemArray array, int index) { _EdmItemCollection.CopyTo((System.Data.Metadata.Edm.GlobalItem[])array, index); }
        [System.Runtime.InteropServices.DispId(34)] public override string ToString() { return _EdmItemCollection.ToString(); }
        /// <summary>
        /// Compares the native collection with the unwrapped argument, so a wrapper equals another
        /// wrapper or the native object over the same collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)] public override bool Equals(object obj) { return _EdmItemCollection.Equals(obj.UnwrapObject()); }
        [System.Runtime.InteropServices.DispId(36)] public bool Equals(ClrObject obj) { return _EdmItemCollection.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Hashes the native collection, matching Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)] public override int GetHashCode() { return _EdmItemCollection.GetHashCode(); }
        /// <summary>
        /// Each As... method returns another wrapper view over the same native collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)] public VallaRel.Data.Metadata.Edm.ItemCollection AsItemCollection() { return _EdmItemCollection.Wrap<VallaRel.Data.Metadata.Edm.ItemCollection>(); }
        [System.Runtime.InteropServices.DispId(39)] public VallaRel.Collections.IEnumerable AsIEnumerable() { return _EdmItemCollection.Wrap<VallaRel.Collections.IEnumerable>(); }
        [System.Runtime.InteropServices.DispId(40)] public VallaRel.Collections.IList AsIList() { return _EdmItemCollection.Wrap<VallaRel.Collections.IList>(); }
        [System.Runtime.InteropServices.DispId(41)] public VallaRel.Collections.ICollection AsICollection() { return _EdmItemCollection.Wrap<VallaRel.Collections.ICollection>(); }
        /// <summary>
        /// Hides object.GetType and reports the native collection's type, while GetWrappedType
        /// below reports this wrapper's own class through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)] public Type GetType() { return (Type)_EdmItemCollection.GetType(); }
        [System.Runtime.InteropServices.DispId(43)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(44)] public object Unwrap() { return _EdmItemCollection; }
        [System.Runtime.InteropServices.DispId(45)] public IntPtr AsPointer() { return _EdmItemCollection.AsPointer(); }
        /// <summary>
        /// Calls through to the native object on every call; the cached _instance is filled from
        /// this method on first use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)] public ClrObject AsClrObject() { return _EdmItemCollection.AsClrObject(); }
        #endregion
    }
}
