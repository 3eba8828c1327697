/*
 * Wraps a framework ObjectItemCollection so late-bound callers can reach it, and every member
 * forwards to the single wrapped instance held in _ObjectItemCollection. Framework results come
 * back converted into wrapper types, and wrapper arguments such as assemblies and items are
 * converted as they pass into framework calls. Generic framework methods such as GetItem<T> and
 * TryGetItem<T> need a compile-time type argument, so they are invoked by name through a lazily
 * created ClrObject handle, with the type supplied at run time. Conversion operators let the
 * wrapper, the raw collection and a ClrObject handle stand in for each other, and each one maps
 * null to null.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Reflection;
using System;


namespace VallaRel.Data.Metadata.Edm
{
    public class ObjectItemCollection : IClrObject
    {
        /// <summary>
        /// The one framework collection that every member reads from or forwards to. It is assigned
        /// only in the constructors, so a wrapper stays bound to the same underlying collection for
        /// its whole life.
        /// </summary>
        private  System.Data.Metadata.Edm.ObjectItemCollection _ObjectItemCollection;
        public ObjectItemCollection(System.Data.Metadata.Edm.ObjectItemCollection objectItemCollection) { _ObjectItemCollection = objectItemCollection; }
        /// <summary>
        /// Creates a new framework collection rather than wrapping an existing one.
        /// </summary>
        public ObjectItemCollection() { _ObjectItemCollection = new System.Data.Metadata.Edm.ObjectItemCollection(); }
        /// <summary>
        /// Chains to the wrapping constructor, passing the framework ObjectItemCollection that
        /// ClrUtils.UnWrap extracts from the general ItemCollection wrapper.
        /// </summary>
        public ObjectItemCollection(ItemCollection temcollection) : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.ObjectItemCollection>(temcollection)) { }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so two wrappers around the same collection are
        /// different objects. Compare them with Equals, which looks at the wrapped collection. A
        /// null input gives null, not a wrapper around null.
        /// </summary>
        public static implicit operator ObjectItemCollection(System.Data.Metadata.Edm.ObjectItemCollection objectItemCollection) { if (objectItemCollection != null) return new ObjectItemCollection(objectItemCollection); return null; }
        public static implicit operator System.Data.Metadata.Edm.ObjectItemCollection(ObjectItemCollection objectItemCollection) { if (objectItemCollection != null) return objectItemCollection._ObjectItemCollection; return null; }
        /// <summary>
        /// Casts the object unwrapped from the handle, so a handle holding anything other than a
        /// framework ObjectItemCollection fails at the cast with InvalidCastException.
        /// </summary>
        public static implicit operator ObjectItemCollection(ClrObject rObject) { if (rObject != null) return new ObjectItemCollection((System.Data.Metadata.Edm.ObjectItemCollection)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(ObjectItemCollection objectItemCollection) { if (objectItemCollection != null) return objectItemCollection._ObjectItemCollection.AsClrObject(); return null; }
        /// <summary>
        /// Creates and caches the ClrObject handle for the wrapped collection on first use, and
        /// later calls reuse it. The generic-method wrappers below (GetItems, GetItem, TryGetItem)
        /// all call through this handle.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) _Instance = AsClrObject(); return _Instance; } }
        private ClrObject _Instance;
        /// <summary>
        /// DispId gives each member a fixed dispatch ID for late-bound callers. Renumbering or
        /// reordering these values changes the IDs that those callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public System.Data.Metadata.Edm.DataSpace DataSpace { get { return _ObjectItemCollection.DataSpace; } }
        [System.Runtime.InteropServices.DispId(1)] public bool IsReadOnly { get { return _ObjectItemCollection.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)] public GlobalItem this[string identity] { get { return (GlobalItem)_ObjectItemCollection[identity]; } }
        [System.Runtime.InteropServices.DispId(3)] public int Count { get { return _ObjectItemCollection.Count; } }
        [System.Runtime.InteropServices.DispId(4)] public GlobalItem this[int index] { get { return (GlobalItem)_ObjectItemCollection[index]; } }
        [System.Runtime.InteropServices.DispId(5)] public void LoadFromAssembly(VallaRel.Reflection.Assembly assembly) { _ObjectItemCollection.LoadFromAssembly(assembly); }
        /// <summary>
        /// The callback is bridged by a lambda that unwraps logLoadMessage and casts it to
        /// Action&lt;string&gt; each time the framework logs a message, not when this method runs.
        /// So a wrapper around any other delegate type fails only at the first logged message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public void LoadFromAssembly(VallaRel.Reflection.Assembly assembly, EdmItemCollection edmItemCollection, GenericAction logLoadMessage) { _ObjectItemCollection.LoadFromAssembly(assembly, edmItemCollection, (o) => ((System.Action<string>)ClrUtils.UnwrapObject(logLoadMessage)).Invoke(o)); }
        [System.Runtime.InteropServices.DispId(7)] public void LoadFromAssembly(VallaRel.Reflection.Assembly assembly, EdmItemCollection edmItemCollection) { _ObjectItemCollection.LoadFromAssembly(assembly, edmItemCollection); }
        [System.Runtime.InteropServices.DispId(8)] public GenericIEnumerable GetPrimitiveTypes() { return _ObjectItemCollection.GetPrimitiveTypes().Wrap<GenericIEnumerable>(); }
        [System.Runtime.InteropServices.DispId(9)] public Type GetClrType(StructuralType objectSpaceType) { return (Type)_ObjectItemCollection.GetClrType(objectSpaceType); }
        /// <summary>
        /// The out parameter gets its default first because C# requires it to be assigned. The
        /// framework writes into a local of the framework Type, which is then assigned across to
        /// the wrapper out parameter. The other Try methods follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] public bool TryGetClrType(StructuralType objectSpaceType, out Type clrType) { clrType = ClrUtils.GetDefault<Type>(); System.Type _clrType = ClrUtils.GetDefault<System.Type>(); bool _reVal = _ObjectItemCollection.TryGetClrType(objectSpaceType, out _clrType); clrType = _clrType; return _reVal; }
        [System.Runtime.InteropServices.DispId(11)] public Type GetClrType(EnumType objectSpaceType) { return (Type)_ObjectItemCollection.GetClrType(objectSpaceType); }
        [System.Runtime.InteropServices.DispId(12)] public bool TryGetClrType(EnumType objectSpaceType, out Type clrType) { clrType = ClrUtils.GetDefault<Type>(); System.Type _clrType = ClrUtils.GetDefault<System.Type>(); bool _reVal = _ObjectItemCollection.TryGetClrType(objectSpaceType, out _clrType); clrType = _clrType; return _reVal; }
        /// <summary>
        /// GetItems&lt;T&gt; is invoked by name through the cached handle, with T passed as the
        /// one-element generic argument array. For example, passing the type of EntityType yields
        /// the wrapped read-only collection of entity types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] public GenericReadOnlyCollection GetItems(Type T) { return _instance.InvokeGenericMethod<GenericReadOnlyCollection>("GetItems", ClrUtils.CreateTypeArray(new System.Type[] { T })); }
        /// <summary>
        /// The second array lists the parameter types, here only string. It picks GetItem(string)
        /// out of the two GetItem overloads, which differ only in a trailing bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)] public object GetItem(Type T, string identity) { return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string) }), new object[] { identity }); }
        /// <summary>
        /// Makes the same call as GetItem(Type, string) but returns a ClrObject handle. It carries
        /// a trailing underscore because C# overloads cannot differ by return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)] public ClrObject GetItem_(Type T, string identity) { return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string) }), new object[] { identity }); }
        /// <summary>
        /// The arguments go in an array so that the out value can be read back from it. Slot 0
        /// holds identity and slot 1 holds the by-ref item, which T.MakeByRefType() describes as an
        /// out T so the right overload matches. After the call, slot 1 is wrapped as the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)] public bool TryGetItem(Type T, string identity, out object item) { item = ClrUtils.GetDefault<object>(); object[] _outVars = new object[] { identity, ClrUtils.UnwrapObject(item) }; bool _reVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), T.MakeByRefType() }), _outVars); item = _outVars[1].Wrap<object>(); return _reVal; }
        [System.Runtime.InteropServices.DispId(17)] public bool TryGetItem(Type T, string identity, out ClrObject item) { item = ClrUtils.GetDefault<ClrObject>(); object[] _outVars = new object[] { identity, ClrUtils.UnwrapObject(item) }; bool _reVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), T.MakeByRefType() }), _outVars); item = _outVars[1].AsClrObject(); return _reVal; }
        /// <summary>
        /// With ignoreCase included, the out argument moves to slot 2, so this version reads
        /// _outVars[2]. The parameter-type array must list string, bool and by-ref T in that order
        /// for the three-argument overload to be found.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)] public bool TryGetItem(Type T, string identity, bool ignoreCase, out object item) { item = ClrUtils.GetDefault<object>(); object[] _outVars = new object[] { identity, ignoreCase, ClrUtils.UnwrapObject(item) }; bool _reVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool), T.MakeByRefType() }), _outVars); item = _outVars[2].Wrap<object>(); return _reVal; }
        [System.Runtime.InteropServices.DispId(19)] public bool TryGetItem(Type T, string identity, bool ignoreCase, out ClrObject item) { item = ClrUtils.GetDefault<ClrObject>(); object[] _outVars = new object[] { identity, ignoreCase, ClrUtils.UnwrapObject(item) }; bool _reVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool), T.MakeByRefType() }), _outVars); item = _outVars[2].AsClrObject(); return _reVal; }
        [System.Runtime.InteropServices.DispId(20)] public object GetItem(Type T, string identity, bool ignoreCase) { return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool) }), new object[] { identity, ignoreCase }); }
        [System.Runtime.InteropServices.DispId(21)] public ClrObject GetItem_(Type T, string identity, bool ignoreCase) { return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(bool) }), new object[] { identity, ignoreCase }); }
        /// <summary>
        /// Calls through an ItemCollection-typed view of the wrapped collection, so the base
        /// class's GetType(name, namespaceName) lookup is the one used. The cast on the result
        /// converts the framework EdmType into the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)] public EdmType GetType(string name, string namespaceName) { return (EdmType)((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).GetType(name, namespaceName); }
        [System.Runtime.InteropServices.DispId(23)] public bool TryGetType(string name, string namespaceName, out EdmType type) { type = ClrUtils.GetDefault<EdmType>(); System.Data.Metadata.Edm.EdmType _type = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>(); bool _reVal = ((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).TryGetType(name, namespaceName, out _type); type = _type; return _reVal; }
        [System.Runtime.InteropServices.DispId(24)] public EdmType GetType(string name, string namespaceName, bool ignoreCase) { return (EdmType)((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).GetType(name, namespaceName, ignoreCase); }
        [System.Runtime.InteropServices.DispId(25)] public bool TryGetType(string name, string namespaceName, bool ignoreCase, out EdmType type) { type = ClrUtils.GetDefault<EdmType>(); System.Data.Metadata.Edm.EdmType _type = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>(); bool _reVal = ((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).TryGetType(name, namespaceName, ignoreCase, out _type); type = _type; return _reVal; }
        [System.Runtime.InteropServices.DispId(26)] public GenericReadOnlyCollection GetFunctions(string functionName) { return ((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).GetFunctions(functionName).Wrap<GenericReadOnlyCollection>(); }
        [System.Runtime.InteropServices.DispId(27)] public GenericReadOnlyCollection GetFunctions(string functionName, bool ignoreCase) { return ((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).GetFunctions(functionName, ignoreCase).Wrap<GenericReadOnlyCollection>(); }
        [System.Runtime.InteropServices.DispId(28)] public EntityContainer GetEntityContainer(string name) { return (EntityContainer)((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).GetEntityContainer(name); }
        [System.Runtime.InteropServices.DispId(29)] public bool TryGetEntityContainer(string name, out EntityContainer entityContainer) { entityContainer = ClrUtils.GetDefault<EntityContainer>(); System.Data.Metadata.Edm.EntityContainer _entityContainer = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>(); bool _reVal = ((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).TryGetEntityContainer(name, out _entityContainer); entityContainer = _entityContainer; return _reVal; }
        [System.Runtime.InteropServices.DispId(30)] public EntityContainer GetEntityContainer(string name, bool ignoreCase) { return (EntityContainer)((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).GetEntityContainer(name, ignoreCase); }
        [System.Runtime.InteropServices.DispId(31)] public bool TryGetEntityContainer(string name, bool ignoreCase, out EntityContainer entityContainer) { entityContainer = ClrUtils.GetDefault<EntityContainer>(); System.Data.Metadata.Edm.EntityContainer _entityContainer = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>(); bool _reVal = ((System.Data.Metadata.Edm.ItemCollection)_ObjectItemCollection).TryGetEntityContainer(name, ignoreCase, out _entityContainer); entityContainer = _entityContainer; return _reVal; }
        [System.Runtime.InteropServices.DispId(32)] public GlobalItem GetValue(string identity, bool ignoreCase) { return (GlobalItem)_ObjectItemCollection.GetValue(identity, ignoreCase); }
        [System.Runtime.InteropServices.DispId(33)] public bool Contains(string identity) { return _ObjectItemCollection.Contains(identity); }
        [System.Runtime.InteropServices.DispId(34)] public bool TryGetValue(string identity, bool ignoreCase, out GlobalItem item) { item = ClrUtils.GetDefault<GlobalItem>(); System.Data.Metadata.Edm.GlobalItem _item = ClrUtils.GetDefault<System.Data.Metadata.Edm.GlobalItem>(); bool _reVal = _ObjectItemCollection.TryGetValue(identity, ignoreCase, out _item); item = _item; return _reVal; }
        [System.Runtime.InteropServices.DispId(35)] public GenericReadOnlyMetadataCollection_Enumerator GetEnumerator() { return ((object)_ObjectItemCollection.GetEnumerator()).Wrap<GenericReadOnlyMetadataCollection_Enumerator>(); }
        [System.Runtime.InteropServices.DispId(36)] public int IndexOf(GlobalItem value) { return _ObjectItemCollection.IndexOf(value); }
        /// <summary>
        /// The cast to ReadOnlyCollection&lt;GlobalItem&gt; reaches that class's item-based
        /// Contains. That method is separate from the identity-string Contains above, so value is
        /// matched as an item rather than by its identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)] public bool Contains(GlobalItem value) { return ((System.Collections.ObjectModel.ReadOnlyCollection<System.Data.Metadata.Edm.GlobalItem>)_ObjectItemCollection).Contains(value); }
        [System.Runtime.InteropServices.DispId(38)] public void CopyTo(GlobalItemArray array, int index) { _ObjectItemCollection.CopyTo(array, index); }
        [System.Runtime.InteropServices.DispId(39)] public override string ToString() { return _ObjectItemCollection.ToString(); }
        /// <summary>
        /// Unwraps the argument first, so comparing with either another wrapper or a raw framework
        /// collection tests the wrapped collection. GetHashCode below also delegates to it, which
        /// keeps hashing consistent with this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)] public override bool Equals(object obj) { return _ObjectItemCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(41)] public bool Equals(ClrObject obj) { return _ObjectItemCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(42)] public override int GetHashCode() { return _ObjectItemCollection.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(43)] public ItemCollection AsItemCollection() { return _ObjectItemCollection.Wrap<ItemCollection>(); }
        [System.Runtime.InteropServices.DispId(44)] public IEnumerable AsIEnumerable() { return _ObjectItemCollection.Wrap<IEnumerable>(); }
        [System.Runtime.InteropServices.DispId(45)] public IList AsIList() { return _ObjectItemCollection.Wrap<IList>(); }
        [System.Runtime.InteropServices.DispId(46)] public ICollection AsICollection() { return _ObjectItemCollection.Wrap<ICollection>(); }
        /// <summary>
        /// Hides object.GetType so that callers see the type of the wrapped framework collection.
        /// GetWrappedType uses base.GetType to report this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)] public new Type GetType() { return (Type)_ObjectItemCollection.GetType(); }
        [System.Runtime.InteropServices.DispId(48)] public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the raw framework collection, the same object that the conversion to
        /// System.Data.Metadata.Edm.ObjectItemCollection hands out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)] public object Unwrap() { return _ObjectItemCollection; }
        [System.Runtime.InteropServices.DispId(50)] public IntPtr AsPointer() { return _ObjectItemCollection.AsPointer(); }
        [System.Runtime.InteropServices.DispId(51)] public ClrObject AsClrObject() { return _ObjectItemCollection.AsClrObject(); }
    }
}
