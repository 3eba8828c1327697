/*
 * Wraps a System.Data.Metadata.Edm.MetadataWorkspace behind fixed dispatch ids so that callers
 * without generics can query its metadata. Non-generic members call the wrapped instance directly
 * and rely on implicit conversions or ClrUtils.Wrap to turn framework results into the declared
 * return types. Generic lookups take the type argument as a Type and go through reflection on a
 * lazily created ClrObject view of the same instance. They pass explicit parameter-type arrays to
 * pick the overload. Out parameters are bridged either through a framework-typed local or through
 * an argument array slot that is read back after the reflected call.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data.Common.CommandTrees;
using VallaRel.Data.Common.EntitySql;
using VallaRel.Reflection;
using System;
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    [ProgId("ValvoRix.Data.Metadata.Edm.MetadataWorkspace")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MetadataWorkspace : IClrObject
    {
        /// <summary>
        /// The wrapped workspace is set only in the constructors. Every member reaches the
        /// framework through it, and the cached ClrObject below is built from it.
        /// </summary>
        private System.Data.Metadata.Edm.MetadataWorkspace _MetadataWorkspace;
        public MetadataWorkspace(System.Data.Metadata.Edm.MetadataWorkspace metadataWorkspace) {
            _MetadataWorkspace = metadataWorkspace;
        }
        public MetadataWorkspace() {
            _MetadataWorkspace = new System.Data.Metadata.Edm.MetadataWorkspace();
        }
        /// <summary>
        /// Both arguments are unwrapped and cast to IEnumerable&lt;string&gt; and
        /// IEnumerable&lt;Assembly&gt;. Because IEnumerable&lt;T&gt; is covariant, a
        /// List&lt;string&gt; passes the cast, while a List&lt;object&gt; fails with
        /// InvalidCastException.
        /// </summary>
        public MetadataWorkspace(GenericIEnumerable paths, GenericIEnumerable assembliesToConsider) {
            _MetadataWorkspace = new System.Data.Metadata.Edm.MetadataWorkspace((System.Collections.Generic.IEnumerable<string>) ClrUtils.UnwrapObject(paths), (System.Collections.Generic.IEnumerable<System.Reflection.Assembly>) ClrUtils.UnwrapObject(assembliesToConsider));
        }
        public static implicit operator MetadataWorkspace(System.Data.Metadata.Edm.MetadataWorkspace metadataWorkspace)
        {
            if (metadataWorkspace != null) return new MetadataWorkspace(metadataWorkspace);           
            return null;
        }
        public static implicit operator System.Data.Metadata.Edm.MetadataWorkspace(MetadataWorkspace metadataWorkspace)
        {
            if (metadataWorkspace != null) return metadataWorkspace._MetadataWorkspace;            
            return null;
        }
        public static implicit operator MetadataWorkspace(ClrObject rObject)
        {
            // Casts the unwrapped object to the framework workspace type, so any other type throws
            // InvalidCastException; each conversion makes a new wrapper.
            if (rObject != null) return new MetadataWorkspace((System.Data.Metadata.Edm.MetadataWorkspace) ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(MetadataWorkspace metadataWorkspace) {
            if (metadataWorkspace != null) return metadataWorkspace._MetadataWorkspace.AsClrObject();
            return null;
        }
        /// <summary>
        /// Caches the ClrObject form of the wrapped workspace. _instance fills it on first use, and
        /// each reflected generic call then reuses that one object instead of converting again. The
        /// cache stays valid because the wrapped field is never reassigned.
        /// </summary>
        private ClrObject _Instance;
        internal ClrObject _instance {
            get {
                if (_Instance == null) _Instance = AsClrObject();
                return _Instance;
            }
        }

        [DispId(0)]
        public EntitySqlParser CreateEntitySqlParser() {
            return _MetadataWorkspace.CreateEntitySqlParser();
        }

        [DispId(1)]
        public DbQueryCommandTree CreateQueryCommandTree(DbExpression query) {
            return _MetadataWorkspace.CreateQueryCommandTree(query);
        }

        [DispId(2)]
        public ItemCollection GetItemCollection(DataSpace dataSpace) {
            return _MetadataWorkspace.GetItemCollection(dataSpace);
        }

        [DispId(3)]
        public void RegisterItemCollection(ItemCollection collection) {
            _MetadataWorkspace.RegisterItemCollection(collection);
        }

        [DispId(4)]
        public void LoadFromAssembly(Assembly assembly) {
            _MetadataWorkspace.LoadFromAssembly(assembly);
        }

        [DispId(5)]
        public void LoadFromAssembly(Assembly assembly, GenericAction logLoadMessage) {
            // The callback is unwrapped and cast to Action<string> inside the lambda, so this
            // happens once per logged message. A callback of the wrong type therefore fails only
            // when the first message arrives, inside LoadFromAssembly.
            _MetadataWorkspace.LoadFromAssembly(assembly, (string obj) => ((Action<string>) ClrUtils.UnwrapObject(logLoadMessage))(obj));
        }

        /// <summary>
        /// GetItem&lt;T&gt; has overloads, so both the type argument and the parameter types are
        /// passed. For example, T = typeof(EntityType) with (string, DataSpace) selects
        /// GetItem&lt;EntityType&gt;(string, DataSpace), and the result comes back typed as object.
        /// </summary>
        [DispId(6)]
        public object GetItem(Type T, string identity, DataSpace dataSpace) {
            return _instance.InvokeGenericMethod<object>("GetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(DataSpace)),
                identity, dataSpace);
        }

        /// <summary>
        /// Performs the same reflected lookup as the object overload; only the requested result
        /// type differs, ClrObject instead of object.
        /// </summary>
        [DispId(7)]
        public ClrObject GetItem_(Type T, string identity, DataSpace dataSpace) {
            return _instance.InvokeGenericMethod<ClrObject>("GetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(DataSpace)),
                identity, dataSpace);
        }

        /// <summary>
        /// The framework method has an out T parameter, so the parameter-type array ends with
        /// T.MakeByRefType() and the arguments array holds a placeholder in slot 2. The found item
        /// is read back from that slot after the call, which relies on the reflected out value
        /// being written into the same array. Reading the slot before the call would return only
        /// the placeholder.
        /// </summary>
        [DispId(8)]
        public bool TryGetItem(Type T, string identity, DataSpace space, out object item) {
            item = ClrUtils.GetDefault<object>();
            object[] _item = new object[] {
                identity, space, item.UnwrapObject()
            };
            // TryGetItem<T> is also overloaded, so these three parameter types pin the (string,
            // DataSpace, out T) form.
            bool _result =  _instance.InvokeGenericMethod<bool>("TryGetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(DataSpace), T.MakeByRefType()), _item);
            item = ClrUtils.Wrap<object>(_item[2]);
            return _result;
        }

        [DispId(9)]
        public bool TryGetItem(Type T, string identity, DataSpace space, out ClrObject item) {
            item = ClrUtils.GetDefault<ClrObject>();
            object[] _item = new object[] {
                identity, space, item.UnwrapObject()
            };
            bool _result = _instance.InvokeGenericMethod<bool>("TryGetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(DataSpace), T.MakeByRefType()), _item);
            // Converts the out value from slot 2 with AsClrObject rather than
            // ClrUtils.Wrap<object>, which is the only difference from the overload above.
            item = _item[2].AsClrObject();
            return _result;
        }

        [DispId(10)]
        public object GetItem(Type T, string identity, bool ignoreCase, DataSpace dataSpace) {
            return _instance.InvokeGenericMethod<object>("GetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(bool), typeof(DataSpace)),
                identity, ignoreCase, dataSpace);
        }

        [DispId(11)]
        public ClrObject GetItem_(Type T, string identity, bool ignoreCase, DataSpace dataSpace) {
            return _instance.InvokeGenericMethod<ClrObject>("GetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(bool), typeof(DataSpace)),
                identity, ignoreCase, dataSpace);
        }

        /// <summary>
        /// Adding ignoreCase shifts the arguments: identity sits at 0, ignoreCase at 1, dataSpace
        /// at 2 and the out item at 3. This layout matches the four parameter types and the read of
        /// _item[3] below.
        /// </summary>
        [DispId(12)]
        public bool TryGetItem(Type T, string identity, bool ignoreCase, DataSpace dataSpace, out object item) {
            item = ClrUtils.GetDefault<object>();
            object[] _item = new object[] {
                identity, ignoreCase, dataSpace, item.UnwrapObject()
            };
            bool _result = _instance.InvokeGenericMethod<bool>("TryGetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(bool), typeof(DataSpace), T.MakeByRefType()), _item);
            item = ClrUtils.Wrap<object>(_item[3]);
            return _result;
        }

        [DispId(13)]
        public bool TryGetItem(Type T, string identity, bool ignoreCase, DataSpace dataSpace, out ClrObject item) {
            item = ClrUtils.GetDefault<ClrObject>();
            object[] _item = new object[] {
                identity, ignoreCase, dataSpace, item.UnwrapObject()
            };
            bool _result = _instance.InvokeGenericMethod<bool>("TryGetItem",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(string), typeof(bool), typeof(DataSpace), T.MakeByRefType()), _item);
            item = _item[3].AsClrObject();
            return _result;
        }

        /// <summary>
        /// Calls the generic GetItems&lt;T&gt;(DataSpace) through reflection. The non-generic
        /// GetItems(DataSpace) further down calls the framework directly and wraps its result
        /// instead.
        /// </summary>
        [DispId(14)]
        public GenericReadOnlyCollection GetItems(Type T, DataSpace dataSpace) {
            return _instance.InvokeGenericMethod<GenericReadOnlyCollection>("GetItems",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(DataSpace)), dataSpace);
        }

        /// <summary>
        /// Overloads the parameterless GetType near the end, which hides object.GetType; the two
        /// are told apart only by their parameter lists.
        /// </summary>
        [DispId(15)]
        public EdmType GetType(string name, string namespaceName, DataSpace dataSpace) {
            return _MetadataWorkspace.GetType(name, namespaceName, dataSpace);
        }

        [DispId(16)]
        public bool TryGetType(string name, string namespaceName, DataSpace dataSpace, out EdmType type) {
            // The framework writes its out argument into a local of the fully qualified framework
            // type. That local is assigned to the declared out parameter after the call, so the
            // caller gets whatever the framework set, including on a false return.
            type = ClrUtils.GetDefault<EdmType>();
            var _type = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            bool result = _MetadataWorkspace.TryGetType(name, namespaceName, dataSpace, out _type);
            type = _type;
            return result;
        }

        [DispId(17)]
        public EdmType GetType(string name, string namespaceName, bool ignoreCase, DataSpace dataSpace) {
            return _MetadataWorkspace.GetType(name, namespaceName, ignoreCase, dataSpace);
        }

        [DispId(18)]
        public bool TryGetType(string name, string namespaceName, bool ignoreCase, DataSpace dataSpace, out EdmType type) {
            type = ClrUtils.GetDefault<EdmType>();
            var _type = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            bool result = _MetadataWorkspace.TryGetType(name, namespaceName, ignoreCase, dataSpace, out _type);
            type = _type;
            return result;
        }

        [DispId(19)]
        public EntityContainer GetEntityContainer(string name, DataSpace dataSpace) {
            return _MetadataWorkspace.GetEntityContainer(name, dataSpace);
        }

        [DispId(20)]
        public bool TryGetEntityContainer(string name, DataSpace dataSpace, out EntityContainer entityContainer) {
            // Uses the same out bridging as TryGetType: the framework fills the local, and the
            // value reaches the caller's out parameter only after the call returns.
            entityContainer = ClrUtils.GetDefault<EntityContainer>();
            var _entityContainer = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool result = _MetadataWorkspace.TryGetEntityContainer(name, dataSpace, out _entityContainer);
            entityContainer = _entityContainer;
            return result;
        }

        [DispId(21)]
        public EntityContainer GetEntityContainer(string name, bool ignoreCase, DataSpace dataSpace) {
            return _MetadataWorkspace.GetEntityContainer(name, ignoreCase, dataSpace);
        }

        [DispId(22)]
        public bool TryGetEntityContainer(string name, bool ignoreCase, DataSpace dataSpace, out EntityContainer entityContainer) {
            entityContainer = ClrUtils.GetDefault<EntityContainer>();
            var _entityContainer = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool result = _MetadataWorkspace.TryGetEntityContainer(name, ignoreCase, dataSpace, out _entityContainer);
            entityContainer = _entityContainer;
            return result;
        }

        [DispId(23)]
        public GenericReadOnlyCollection GetFunctions(string name, string namespaceName, DataSpace dataSpace) {
            // The framework returns a generic read-only collection, which ClrUtils.Wrap places in
            // the non-generic GenericReadOnlyCollection declared here. GetPrimitiveTypes, GetItems
            // and GetRelevantMembersForUpdate do the same.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MetadataWorkspace.GetFunctions(name, namespaceName, dataSpace));
        }

        [DispId(24)]
        public GenericReadOnlyCollection GetFunctions(string name, string namespaceName, DataSpace dataSpace, bool ignoreCase) {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MetadataWorkspace.GetFunctions(name, namespaceName, dataSpace, ignoreCase));
        }

        [DispId(25)]
        public GenericReadOnlyCollection GetPrimitiveTypes(DataSpace dataSpace) {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MetadataWorkspace.GetPrimitiveTypes(dataSpace));
        }

        [DispId(26)]
        public GenericReadOnlyCollection GetItems(DataSpace dataSpace) {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MetadataWorkspace.GetItems(dataSpace));
        }

        [DispId(27)]
        public bool TryGetItemCollection(DataSpace dataSpace, out ItemCollection collection) {
            // Follows the same local-then-assign pattern for the item collection registered under
            // dataSpace.
            collection = ClrUtils.GetDefault<ItemCollection>();
            var _collection = ClrUtils.GetDefault<System.Data.Metadata.Edm.ItemCollection>();
            bool result = _MetadataWorkspace.TryGetItemCollection(dataSpace, out _collection);
            collection = _collection;
            return result;
        }

        /// <summary>
        /// The StructuralType and EnumType overloads call the matching framework overload directly.
        /// The argument's declared type chooses between them at compile time.
        /// </summary>
        [DispId(28)]
        public StructuralType GetObjectSpaceType(StructuralType edmSpaceType) {
            return _MetadataWorkspace.GetObjectSpaceType(edmSpaceType);
        }

        [DispId(29)]
        public bool TryGetObjectSpaceType(StructuralType edmSpaceType, out StructuralType objectSpaceType) {
            objectSpaceType = ClrUtils.GetDefault<StructuralType>();
            var _objectSpaceType = ClrUtils.GetDefault<System.Data.Metadata.Edm.StructuralType>();
            bool result = _MetadataWorkspace.TryGetObjectSpaceType(edmSpaceType, out _objectSpaceType);
            objectSpaceType = _objectSpaceType;
            return result;
        }

        [DispId(30)]
        public EnumType GetObjectSpaceType(EnumType edmSpaceType) {
            return _MetadataWorkspace.GetObjectSpaceType(edmSpaceType);
        }

        [DispId(31)]
        public bool TryGetObjectSpaceType(EnumType edmSpaceType, out EnumType objectSpaceType) {
            objectSpaceType = ClrUtils.GetDefault<EnumType>();
            var _objectSpaceType = ClrUtils.GetDefault<System.Data.Metadata.Edm.EnumType>();
            bool result = _MetadataWorkspace.TryGetObjectSpaceType(edmSpaceType, out _objectSpaceType);
            objectSpaceType = _objectSpaceType;
            return result;
        }

        [DispId(32)]
        public StructuralType GetEdmSpaceType(StructuralType objectSpaceType) {
            return _MetadataWorkspace.GetEdmSpaceType(objectSpaceType);
        }

        [DispId(33)]
        public bool TryGetEdmSpaceType(StructuralType objectSpaceType, out StructuralType edmSpaceType) {
            edmSpaceType = ClrUtils.GetDefault<StructuralType>();
            var _edmSpaceType = ClrUtils.GetDefault<System.Data.Metadata.Edm.StructuralType>();
            bool result = _MetadataWorkspace.TryGetEdmSpaceType(objectSpaceType, out _edmSpaceType);
            edmSpaceType = _edmSpaceType;
            return result;
        }

        [DispId(34)]
        public EnumType GetEdmSpaceType(EnumType objectSpaceType) {
            return _MetadataWorkspace.GetEdmSpaceType(objectSpaceType);
        }

        [DispId(35)]
        public bool TryGetEdmSpaceType(EnumType objectSpaceType, out EnumType edmSpaceType) {
            edmSpaceType = ClrUtils.GetDefault<EnumType>();
            var _edmSpaceType = ClrUtils.GetDefault<System.Data.Metadata.Edm.EnumType>();
            bool result = _MetadataWorkspace.TryGetEdmSpaceType(objectSpaceType, out _edmSpaceType);
            edmSpaceType = _edmSpaceType;
            return result;
        }

        [DispId(36)]
        public GenericReadOnlyCollection GetRelevantMembersForUpdate(EntitySetBase entitySet, EntityTypeBase entityType, bool partialUpdateSupported) {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MetadataWorkspace.GetRelevantMembersForUpdate(entitySet, entityType, partialUpdateSupported));
        }

        [DispId(37)]
        public override string ToString() {
            return _MetadataWorkspace.ToString();
        }

        [DispId(38)]
        public override bool Equals(object obj) {
            // Unwraps the argument before comparing, so equality and the hash code below both come
            // from the wrapped workspace.
            return _MetadataWorkspace.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public bool Equals(ClrObject obj) {
            return _MetadataWorkspace.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(40)]
        public override int GetHashCode() {
            return _MetadataWorkspace.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped framework type, while GetWrappedType reports this wrapper's own type
        /// through base.GetType.
        /// </summary>
        [DispId(41)]
        public new Type GetType(){
            return _MetadataWorkspace.GetType();
        }

        [DispId(42)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(43)]
        public object Unwrap() {
            // Returns the wrapped instance itself, so changes made through it, such as registering
            // item collections, are also seen by this wrapper.
            return _MetadataWorkspace;
        }

        [DispId(44)]
        public VallaRel.IntPtr AsPointer() {
            // AsPointer and AsClrObject both build from the wrapped workspace; AsClrObject is also
            // what fills the _Instance cache.
            return ClrUtils.AsPointer(_MetadataWorkspace);
        }

        [DispId(45)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_MetadataWorkspace);
        }

    }
}
