/*
 * Wraps an Entity Framework StorageMappingItemCollection for late-bound callers. The wrapper is
 * built around an existing instance or from EDM and store item collections plus mapping file paths
 * or XML readers. Non-generic members forward directly to the inner collection with implicit type
 * conversions. The Try methods pass their out values through locals of the inner types. The
 * generic GetItem, TryGetItem and GetItems cannot be named with a runtime System.Type, so they are
 * invoked by name through a ClrObject created on first use and cached in _Instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Mapping
{
    public class StorageMappingItemCollection : IClrObject
    {
        /// <summary>
        /// The inner collection, assigned only in the constructors. Because it never changes, the
        /// ClrObject cached from it stays in step.
        /// </summary>
        System.Data.Mapping.StorageMappingItemCollection _StorageMappingItemCollection;
        /// <summary>
        /// Cache behind the _instance property; it is null until the first generic call reads that
        /// property.
        /// </summary>
        ClrObject _Instance;

        public StorageMappingItemCollection(System.Data.Mapping.StorageMappingItemCollection storageMappingItemCollection)
        {
            this._StorageMappingItemCollection = storageMappingItemCollection;
        }
        /// <summary>
        /// Both item collections and the string array reach the inner constructor through implicit
        /// conversions to their System counterparts.
        /// </summary>
        public StorageMappingItemCollection(VallaRel.Data.Metadata.Edm.EdmItemCollection edmCollection, VallaRel.Data.Metadata.Edm.StoreItemCollection storeCollection, StringArray filePaths)
        {
            this._StorageMappingItemCollection = new System.Data.Mapping.StorageMappingItemCollection(edmCollection, storeCollection, filePaths);
        }
        public StorageMappingItemCollection(VallaRel.Data.Metadata.Edm.EdmItemCollection edmCollection, VallaRel.Data.Metadata.Edm.StoreItemCollection storeCollection, VallaRel.Collections.Generic.GenericIEnumerable xmlReaders)
        {
            // The readers object is unwrapped and cast to IEnumerable<XmlReader>. Any other
            // unwrapped type throws InvalidCastException before the inner constructor runs.
            this._StorageMappingItemCollection = new System.Data.Mapping.StorageMappingItemCollection(edmCollection, storeCollection, (System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)VallaRel.Common.ClrUtils.UnwrapObject(xmlReaders));
        }
        /// <summary>
        /// Accepts the base-type wrapper and chains to the wrapping constructor with what
        /// ClrUtils.UnWrap returns as a System.Data.Mapping.StorageMappingItemCollection.
        /// </summary>
        public StorageMappingItemCollection(VallaRel.Data.Mapping.MappingItemCollection mappingitemcollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Mapping.StorageMappingItemCollection>(mappingitemcollection))
        {
        }

        public static implicit operator VallaRel.Data.Mapping.StorageMappingItemCollection(System.Data.Mapping.StorageMappingItemCollection storageMappingItemCollection)
        {
            if (storageMappingItemCollection != null)
                return new VallaRel.Data.Mapping.StorageMappingItemCollection(storageMappingItemCollection);
            else
                return null;
        }
        public static implicit operator System.Data.Mapping.StorageMappingItemCollection(VallaRel.Data.Mapping.StorageMappingItemCollection storageMappingItemCollection)
        {
            if (storageMappingItemCollection != null)
                return storageMappingItemCollection._StorageMappingItemCollection;
            else
                return null;
        }

        public static implicit operator VallaRel.Data.Mapping.StorageMappingItemCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new StorageMappingItemCollection((System.Data.Mapping.StorageMappingItemCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator VallaRel.ClrObject(VallaRel.Data.Mapping.StorageMappingItemCollection storageMappingItemCollection)
        {
            if (storageMappingItemCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(storageMappingItemCollection._StorageMappingItemCollection);
            else
                return null;
        }

        /// <summary>
        /// Builds the ClrObject through AsClrObject on the first read and returns the stored one
        /// afterwards. Only the reflection-based generic calls below use it.
        /// </summary>
        internal VallaRel.ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }

        /// <summary>
        /// The DispIds are fixed by these attributes, and late-bound callers bind to them. Changing
        /// a number changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public double MappingVersion { get { return _StorageMappingItemCollection.MappingVersion; } }
        [DispId(1)]
        public System.Data.Metadata.Edm.DataSpace DataSpace { get { return _StorageMappingItemCollection.DataSpace; } }
        [DispId(2)]
        public bool IsReadOnly { get { return _StorageMappingItemCollection.IsReadOnly; } }
        /// <summary>
        /// Looks up by identity string; the positional indexer below looks up by index. Both
        /// convert the inner GlobalItem implicitly to the VallaRel wrapper.
        /// </summary>
        [DispId(3)]
        public VallaRel.Data.Metadata.Edm.GlobalItem this[string identity] { get { return _StorageMappingItemCollection[identity]; } }
        [DispId(4)]
        public int Count { get { return _StorageMappingItemCollection.Count; } }
        [DispId(5)]
        public VallaRel.Data.Metadata.Edm.GlobalItem this[int index] { get { return _StorageMappingItemCollection[index]; } }

        [DispId(6)]
        public Object GetItem(System.Type T, string identity)
        {
            // The first array supplies T as the generic type argument. The second lists the
            // parameter types {string}, which matches GetItem<T>(string) rather than the overload
            // that also takes bool. For example, GetItem(typeof(EntityType), "X") calls
            // GetItem<EntityType>("X").
            return _instance.InvokeGenericMethod<Object>("GetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), identity);
        }

        [DispId(7)]
        public VallaRel.ClrObject GetItem_(System.Type T, string identity)
        {
            // Same invocation as GetItem; only the result type requested from InvokeGenericMethod
            // differs, giving a ClrObject.
            return _instance.InvokeGenericMethod<VallaRel.ClrObject>("GetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), identity);
        }

        [DispId(8)]
        public bool TryGetItem(System.Type T, string identity, out Object item)
        {
            // item is assigned first because C# forbids reading an out parameter before
            // assignment, and the next statement reads it to seed the out slot.
            item = VallaRel.Common.ClrUtils.GetDefault<Object>();
            // Slot 0 holds identity and slot 1 the out value. After the call, slot 1 of this same
            // array is read back as the result.
            object[] parameters = new object[] { identity, VallaRel.Common.ClrUtils.UnwrapObject(item) };
            // T.MakeByRefType() describes the out T parameter, so the parameter types {string, T&}
            // match TryGetItem<T>(string, out T).
            bool result = _instance.InvokeGenericMethod<bool>("TryGetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), T.MakeByRefType()), parameters);
            // item is taken from slot 1 whatever flag the call returned.
            item = VallaRel.Common.ClrUtils.Wrap<Object>(parameters[1]);
            return result;
        }

        [DispId(9)]
        public bool TryGetItem(System.Type T, string identity, out VallaRel.ClrObject item)
        {
            item = VallaRel.Common.ClrUtils.GetDefault<VallaRel.ClrObject>();
            object[] parameters = new object[] { identity, VallaRel.Common.ClrUtils.UnwrapObject(item) };
            bool result = _instance.InvokeGenericMethod<bool>("TryGetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), T.MakeByRefType()), parameters);
            // Same steps as the Object overload, but slot 1 goes through ClrUtils.AsClrObject
            // instead of Wrap<Object>.
            item = VallaRel.Common.ClrUtils.AsClrObject(parameters[1]);
            return result;
        }

        [DispId(10)]
        public bool TryGetItem(System.Type T, string identity, bool ignoreCase, out Object item)
        {
            item = VallaRel.Common.ClrUtils.GetDefault<Object>();
            // With ignoreCase, the out value moves to slot 2. For identity "X" and ignoreCase
            // true, the array is {"X", true, default} with parameter types {string, bool, T&}, and
            // item is read from parameters[2].
            object[] parameters = new object[] { identity, ignoreCase, VallaRel.Common.ClrUtils.UnwrapObject(item) };
            bool result = _instance.InvokeGenericMethod<bool>("TryGetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(bool), T.MakeByRefType()), parameters);
            item = VallaRel.Common.ClrUtils.Wrap<Object>(parameters[2]);
            return result;
        }

        [DispId(11)]
        public bool TryGetItem(System.Type T, string identity, bool ignoreCase, out VallaRel.ClrObject item)
        {
            item = VallaRel.Common.ClrUtils.GetDefault<VallaRel.ClrObject>();
            object[] parameters = new object[] { identity, ignoreCase, VallaRel.Common.ClrUtils.UnwrapObject(item) };
            bool result = _instance.InvokeGenericMethod<bool>("TryGetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(bool), T.MakeByRefType()), parameters);
            // Mirrors the Object overload above: the value is read from slot 2 and converted with
            // ClrUtils.AsClrObject.
            item = VallaRel.Common.ClrUtils.AsClrObject(parameters[2]);
            return result;
        }

        [DispId(12)]
        public Object GetItem(System.Type T, string identity, bool ignoreCase)
        {
            // Lists {string, bool} as parameter types to reach GetItem<T>(string, bool), then
            // passes identity and ignoreCase as the arguments.
            return _instance.InvokeGenericMethod<Object>("GetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(bool)), identity, ignoreCase);
        }

        [DispId(13)]
        public VallaRel.ClrObject GetItem_(System.Type T, string identity, bool ignoreCase)
        {
            return _instance.InvokeGenericMethod<VallaRel.ClrObject>("GetItem", VallaRel.Common.ClrUtils.CreateTypeArray(T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(bool)), identity, ignoreCase);
        }

        [DispId(14)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetItems(System.Type T)
        {
            // No parameter-type array is given, matching the parameterless GetItems<T>(). The
            // result is requested directly as a GenericReadOnlyCollection.
            return _instance.InvokeGenericMethod<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>("GetItems", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        }

        [DispId(15)]
        public VallaRel.Data.Metadata.Edm.EdmType GetType(string name, string namespaceName)
        {
            // An EDM type lookup by name and namespace on the inner collection; this overload
            // takes arguments, so it does not hide object.GetType.
            return _StorageMappingItemCollection.GetType(name, namespaceName);
        }

        [DispId(16)]
        public bool TryGetType(string name, string namespaceName, out VallaRel.Data.Metadata.Edm.EdmType type)
        {
            type = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EdmType>();
            // A local of the inner EdmType is needed because an out argument must match the
            // parameter type exactly. The VallaRel wrapper therefore cannot be passed directly.
            System.Data.Metadata.Edm.EdmType _type_ = VallaRel.Common.ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            bool result = _StorageMappingItemCollection.TryGetType(name, namespaceName, out _type_);
            // The cast runs whether or not the lookup succeeded, so type always reflects what the
            // inner call left in the local.
            type = (VallaRel.Data.Metadata.Edm.EdmType)_type_;
            return result;
        }

        [DispId(17)]
        public VallaRel.Data.Metadata.Edm.EdmType GetType(string name, string namespaceName, bool ignoreCase)
        {
            return _StorageMappingItemCollection.GetType(name, namespaceName, ignoreCase);
        }

        [DispId(18)]
        public bool TryGetType(string name, string namespaceName, bool ignoreCase, out VallaRel.Data.Metadata.Edm.EdmType type)
        {
            type = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EdmType>();
            System.Data.Metadata.Edm.EdmType _type_ = VallaRel.Common.ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            // Same pattern as the two-argument TryGetType, with ignoreCase forwarded.
            bool result = _StorageMappingItemCollection.TryGetType(name, namespaceName, ignoreCase, out _type_);
            type = (VallaRel.Data.Metadata.Edm.EdmType)_type_;
            return result;
        }

        [DispId(19)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFunctions(string functionName)
        {
            // The inner result is handed to ClrUtils.Wrap as a GenericReadOnlyCollection rather
            // than converted implicitly.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_StorageMappingItemCollection.GetFunctions(functionName));
        }

        [DispId(20)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFunctions(string functionName, bool ignoreCase)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_StorageMappingItemCollection.GetFunctions(functionName, ignoreCase));
        }

        [DispId(21)]
        public VallaRel.Data.Metadata.Edm.EntityContainer GetEntityContainer(string name)
        {
            return _StorageMappingItemCollection.GetEntityContainer(name);
        }

        [DispId(22)]
        public bool TryGetEntityContainer(string name, out VallaRel.Data.Metadata.Edm.EntityContainer entityContainer)
        {
            entityContainer = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EntityContainer>();
            // As in TryGetType, the out value goes through a local of the System type and is cast
            // to the wrapper afterwards.
            System.Data.Metadata.Edm.EntityContainer _entityContainer = VallaRel.Common.ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool result = _StorageMappingItemCollection.TryGetEntityContainer(name, out _entityContainer);
            entityContainer = (VallaRel.Data.Metadata.Edm.EntityContainer)_entityContainer;
            return result;
        }

        [DispId(23)]
        public VallaRel.Data.Metadata.Edm.EntityContainer GetEntityContainer(string name, bool ignoreCase)
        {
            return _StorageMappingItemCollection.GetEntityContainer(name, ignoreCase);
        }

        [DispId(24)]
        public bool TryGetEntityContainer(string name, bool ignoreCase, out VallaRel.Data.Metadata.Edm.EntityContainer entityContainer)
        {
            entityContainer = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EntityContainer>();
            System.Data.Metadata.Edm.EntityContainer _entityContainer = VallaRel.Common.ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool result = _StorageMappingItemCollection.TryGetEntityContainer(name, ignoreCase, out _entityContainer);
            entityContainer = (VallaRel.Data.Metadata.Edm.EntityContainer)_entityContainer;
            return result;
        }

        [DispId(25)]
        public VallaRel.Data.Metadata.Edm.GlobalItem GetValue(string identity, bool ignoreCase)
        {
            return _StorageMappingItemCollection.GetValue(identity, ignoreCase);
        }

        [DispId(26)]
        public bool Contains(string identity)
        {
            // Tests by identity string; the GlobalItem overload below tests by item.
            return _StorageMappingItemCollection.Contains(identity);
        }

        [DispId(27)]
        public bool TryGetValue(string identity, bool ignoreCase, out VallaRel.Data.Metadata.Edm.GlobalItem item)
        {
            item = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.GlobalItem>();
            System.Data.Metadata.Edm.GlobalItem _item_ = VallaRel.Common.ClrUtils.GetDefault<System.Data.Metadata.Edm.GlobalItem>();
            bool result = _StorageMappingItemCollection.TryGetValue(identity, ignoreCase, out _item_);
            item = (VallaRel.Data.Metadata.Edm.GlobalItem)_item_;
            return result;
        }

        [DispId(28)]
        public VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection_Enumerator GetEnumerator()
        {
            // The enumerator is cast to object, so Wrap receives an object-typed argument whatever
            // the enumerator's declared type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection_Enumerator>((object)_StorageMappingItemCollection.GetEnumerator());
        }

        [DispId(29)]
        public int IndexOf(VallaRel.Data.Metadata.Edm.GlobalItem value)
        {
            // The VallaRel item is converted implicitly to the inner GlobalItem, and the index
            // comes straight from the inner collection.
            return _StorageMappingItemCollection.IndexOf(value);
        }

        [DispId(30)]
        public bool Contains(VallaRel.Data.Metadata.Edm.GlobalItem value)
        {
            // The explicit cast gives the argument the inner GlobalItem type, so the item-based
            // Contains overload is called rather than the identity-string one.
            return _StorageMappingItemCollection.Contains((System.Data.Metadata.Edm.GlobalItem)value);
        }

        [DispId(31)]
        public void CopyTo(VallaRel.Data.Metadata.Edm.GlobalItemArray array, int index)
        {
            // No bounds checks are made here; the array reaches the inner CopyTo through an
            // implicit conversion from GlobalItemArray.
            _StorageMappingItemCollection.CopyTo(array, index);
        }

        [DispId(32)]
        public override string ToString()
        {
            return _StorageMappingItemCollection.ToString();
        }

        [DispId(33)]
        public override bool Equals(object obj)
        {
            // The inner collection compares itself against whatever ClrUtils.UnwrapObject returns
            // for obj.
            return _StorageMappingItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(34)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _StorageMappingItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(35)]
        public override int GetHashCode()
        {
            return _StorageMappingItemCollection.GetHashCode();
        }

        [DispId(36)]
        public VallaRel.Data.Mapping.MappingItemCollection AsMappingItemCollection()
        {
            // AsMappingItemCollection, AsIEnumerable, AsIList and AsICollection all pass the same
            // inner instance to ClrUtils.Wrap; they differ only in the requested type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Mapping.MappingItemCollection>(_StorageMappingItemCollection);
        }

        [DispId(37)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_StorageMappingItemCollection);
        }

        [DispId(38)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_StorageMappingItemCollection);
        }

        [DispId(39)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_StorageMappingItemCollection);
        }

        [DispId(40)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and returns the inner collection's type, converted implicitly
            // to VallaRel.Type.
            return _StorageMappingItemCollection.GetType();
        }

        [DispId(41)]
        public System.Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, not the inner collection's.
            return base.GetType();
        }

        [DispId(42)]
        public object Unwrap()
        {
            return _StorageMappingItemCollection;
        }

        [DispId(43)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_StorageMappingItemCollection);
        }

        [DispId(44)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Builds a new ClrObject on each call. The _instance property calls this once and
            // keeps the result for the generic invocations.
            return VallaRel.Common.ClrUtils.AsClrObject(_StorageMappingItemCollection);
        }


    }
}
