/*
 * Wraps a System.Data.Mapping.MappingItemCollection so its members can be reached through the
 * VallaRel types, with each member given a fixed DispId. Non-generic calls go straight to the
 * wrapped collection, and their results turn into VallaRel types through conversions on assignment
 * or through Wrap. Generic methods take the type argument as a runtime Type, so they run by name
 * through a ClrObject built from the wrapped collection on first use and then reused. Out values
 * of generic calls travel in an object array and are read back from it after the call. Implicit
 * operators convert in both directions between the wrapper, the wrapped collection and ClrObject,
 * and each of them passes null through as null.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using System;
using System.Data.Mapping;
using System.Runtime.InteropServices;


namespace VallaRel.Data.Mapping
{
    public class MappingItemCollection : IClrObject
    {
        #region Fields and Constructors
        /// <summary>
        /// Every member reads this field, and nothing checks it for null, so a wrapper built around
        /// null throws on its first member call rather than at construction.
        /// </summary>
        private System.Data.Mapping.MappingItemCollection _MappingItemCollection;
        /// <summary>
        /// Filled only through _instance, so it stays null until a generic method first needs it.
        /// </summary>
        private ClrObject _Instance;

        public MappingItemCollection(System.Data.Mapping.MappingItemCollection mappingItemCollection)
        {
            _MappingItemCollection = mappingItemCollection;
        }
        /// <summary>
        /// The ItemCollection goes through ClrUtils.UnWrap to get the wrapped
        /// MappingItemCollection, which is then handed to the main constructor.
        /// </summary>
        public MappingItemCollection(ItemCollection temcollection) : this(ClrUtils.UnWrap<System.Data.Mapping.MappingItemCollection>(temcollection))
        {

        }
        #endregion

        #region Operators
        /// <summary>
        /// A null source gives a null wrapper rather than a wrapper that holds null.
        /// </summary>
        public static implicit operator MappingItemCollection(System.Data.Mapping.MappingItemCollection mappingItemCollection) 
        {
            return mappingItemCollection == null ? null : new MappingItemCollection(mappingItemCollection);
        }
        /// <summary>
        /// Returns the held reference itself, so changes seen through either side affect the same
        /// collection.
        /// </summary>
        public static implicit operator System.Data.Mapping.MappingItemCollection(MappingItemCollection mappingItemCollection) 
        {
            return mappingItemCollection == null ? null : mappingItemCollection._MappingItemCollection;
        }
        /// <summary>
        /// The result of UnwrapObject is cast explicitly, so an object of another runtime type
        /// makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator MappingItemCollection(ClrObject rObject)
        {
            return rObject == null ? null : new MappingItemCollection((System.Data.Mapping.MappingItemCollection)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(MappingItemCollection mappingItemCollection)
        {
            // Builds a fresh ClrObject from the wrapped collection and does not use the _Instance
            // cache.
            return mappingItemCollection == null ? null : mappingItemCollection._MappingItemCollection.AsClrObject();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The first access stores the result of AsClrObject, and later generic calls reuse that
        /// same object.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }

        /// <summary>
        /// DispIds run in order from 00 to 43 across the members, so a new member needs the next
        /// unused number to keep them unique.
        /// </summary>
        [DispId(00)]
        public System.Data.Metadata.Edm.DataSpace DataSpace { get { return _MappingItemCollection.DataSpace; } }

        [DispId(01)]
        public bool IsReadOnly { get { return _MappingItemCollection.IsReadOnly; } }

        [DispId(02)]
        public GlobalItem this[String identity] { get { return _MappingItemCollection[identity]; } }

        [DispId(03)]
        public int Count { get { return _MappingItemCollection.Count; } }

        [DispId(04)]
        public GlobalItem this[Int32 index] { get { return _MappingItemCollection[index]; } }


        #endregion

        #region Methods
        [DispId(05)]
        public object GetItem(Type T, String identity)
        {
            // A generic method cannot be called here with a Type held in a variable, so GetItem is
            // looked up by name; the first array supplies T as the type argument and the second
            // picks the overload by its parameter types. For example, a T of
            // typeof(EntityContainer) with parameter types { String } calls
            // GetItem<EntityContainer>(string).
            return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), identity);
        }

        [DispId(06)]
        public ClrObject GetItem_(Type T, String identity)
        {
            // Makes the same call as GetItem above, but returns the result as a ClrObject instead
            // of an object.
            return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String) }), identity);
        }

        [DispId(07)]
        public bool TryGetItem(Type T, String identity, out object item)
        {
            // The out parameter has to be assigned before item.UnwrapObject() can read it on the
            // next line.
            item = ClrUtils.GetDefault<Object>();
            // Param carries the arguments in order; slot 1 lines up with the by-ref T parameter
            // and gets read back after the call.
            object[] Param = new object[] {identity, item.UnwrapObject()};
            // T.MakeByRefType() stands for the out T parameter, so the signature String, T& picks
            // TryGetItem<T>(string, out T).
            bool ret = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String), T.MakeByRefType() }), Param);
            // The value now in slot 1 becomes the out result, wrapped as object.
            item = ((object)Param[1]).Wrap<object>();
            return ret;
        }

        [DispId(08)]
        public bool TryGetItem(Type T, String identity, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            object[] Param = new object[] { identity, item.UnwrapObject() };
            bool ret = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String), T.MakeByRefType() }), Param);
            // The same slot is read as in the overload above, but it becomes a ClrObject through
            // AsClrObject rather than through Wrap.
            item = ((object)Param[1]).AsClrObject();
            return ret;
        }

        [DispId(09)]
        public bool TryGetItem(Type T, String identity,bool ignoreCase, out object item)
        {
            item = ClrUtils.GetDefault<Object>();
            // With ignoreCase added as the second argument, the out slot moves to index 2.
            object[] Param = new object[] { identity , ignoreCase , item.UnwrapObject() };
            bool ret = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string) , typeof(bool) , T.MakeByRefType() }), Param);
            // Index 2 matches the T& that comes third in the parameter type array above.
            item = ((object)Param[2]).Wrap<object>();
            return ret;
        }

        [DispId(10)]
        public bool TryGetItem(Type T, String identity, bool ignoreCase, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            object[] Param = new object[] { identity, ignoreCase, item.UnwrapObject() };
            bool ret =  _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String), typeof(bool), T.MakeByRefType() }), Param);
            // Reads slot 2 here, as the ignoreCase overload above does, but returns it as a
            // ClrObject.
            item = ((object)Param[2]).AsClrObject();
            return ret;
        }

        [DispId(11)]
        public object GetItem(Type T, String identity, bool ignoreCase)
        {
            // The parameter types String and bool pick the case-sensitivity overload of
            // GetItem<T>.
            return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String), typeof(bool) }), identity, ignoreCase);
        }

        [DispId(12)]
        public ClrObject GetItem_(Type T, String identity, bool ignoreCase)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(String), typeof(bool) }), identity, ignoreCase);
        }

        [DispId(13)]
        public GenericReadOnlyCollection GetItems(Type T)
        {
            // No parameter type array is passed, since GetItems<T> takes only its type argument.
            return _instance.InvokeGenericMethod<GenericReadOnlyCollection>("GetItems", ClrUtils.CreateTypeArray(new System.Type[] { T }));
        }

        [DispId(14)]
        public EdmType GetType(String name, String namespaceName)
        {
            // Not generic, so the call goes straight to the wrapped collection, and the returned
            // Edm type is converted to the VallaRel EdmType on return.
            return _MappingItemCollection.GetType(name, namespaceName);
        }

        [DispId(15)]
        public bool TryGetType(String name, String namespaceName, out EdmType type)
        {
            type = ClrUtils.GetDefault<EdmType>();
            // A VallaRel EdmType cannot be passed where the wrapped method expects an out of its
            // own type, so this local takes the value and the assignment after the call converts
            // it.
            System.Data.Metadata.Edm.EdmType _type = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            bool ret = _MappingItemCollection.TryGetType(name, namespaceName, out _type);
            type = _type;
            return ret;
        }

        [DispId(16)]
        public EdmType GetType(String name, String namespaceName, bool ignoreCase)
        {
            return _MappingItemCollection.GetType(name, namespaceName, ignoreCase);
        }

        [DispId(17)]
        public bool TryGetType(String name, String namespaceName, Boolean ignoreCase, out EdmType type)
        {
            type = ClrUtils.GetDefault<EdmType>();
            System.Data.Metadata.Edm.EdmType _type = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            // The same local-and-convert step as the TryGetType above, with ignoreCase passed
            // through.
            bool ret = _MappingItemCollection.TryGetType(name, namespaceName, ignoreCase, out _type);
            type = _type;
            return ret;

        }

        [DispId(18)]
        public GenericReadOnlyCollection GetFunctions(String functionName)
        {
            // The function list comes back as a wrapped GenericReadOnlyCollection rather than as
            // the underlying collection.
            return _MappingItemCollection.GetFunctions(functionName).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(19)]
        public GenericReadOnlyCollection GetFunctions(String functionName, bool ignoreCase)
        {
            return _MappingItemCollection.GetFunctions(functionName, ignoreCase).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(20)]
        public EntityContainer GetEntityContainer(String name)
        {
            return _MappingItemCollection.GetEntityContainer(name);
        }

        [DispId(21)]
        public bool TryGetEntityContainer(String name, out EntityContainer entityContainer)
        {
            entityContainer = ClrUtils.GetDefault<EntityContainer>();
            // Receives the wrapped collection's own EntityContainer, which the assignment after
            // the call converts to the VallaRel type.
            System.Data.Metadata.Edm.EntityContainer _entityContainer = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool ret = _MappingItemCollection.TryGetEntityContainer(name, out _entityContainer);
            entityContainer = _entityContainer;
            return ret;
        }

        [DispId(22)]
        public EntityContainer GetEntityContainer(String name, bool ignoreCase)
        {
            return _MappingItemCollection.GetEntityContainer(name, ignoreCase);
        }

        [DispId(23)]
        public Boolean TryGetEntityContainer(String name, bool ignoreCase, out EntityContainer entityContainer)
        {
            entityContainer = ClrUtils.GetDefault<EntityContainer>();
            System.Data.Metadata.Edm.EntityContainer _entityContainer = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool ret = _MappingItemCollection.TryGetEntityContainer(name, ignoreCase, out _entityContainer);
            entityContainer = _entityContainer;
            return ret;
        }

        [DispId(24)]
        public GlobalItem GetValue(String identity, bool ignoreCase)
        {
            return _MappingItemCollection.GetValue(identity, ignoreCase);
        }

        [DispId(25)]
        public Boolean Contains(String identity)
        {
            return _MappingItemCollection.Contains(identity);
        }

        [DispId(26)]
        public Boolean TryGetValue(String identity, bool ignoreCase, out GlobalItem item)
        {
            item = ClrUtils.GetDefault<GlobalItem>();
            // The same pattern holds for GlobalItem: the out value arrives in the underlying type
            // and is converted when it is assigned to item.
            System.Data.Metadata.Edm.GlobalItem _item = ClrUtils.GetDefault<System.Data.Metadata.Edm.GlobalItem>();
            bool ret = _MappingItemCollection.TryGetValue(identity, ignoreCase, out _item);
            item = _item;
            return ret;
        }

        [DispId(27)]
        public GenericReadOnlyMetadataCollection_Enumerator GetEnumerator()
        {
            // The enumerator is cast to object before Wrap, and the result becomes a
            // GenericReadOnlyMetadataCollection_Enumerator.
            return ((object)_MappingItemCollection.GetEnumerator()).Wrap<GenericReadOnlyMetadataCollection_Enumerator>();
        }

        [DispId(28)]
        public Int32 IndexOf(GlobalItem value)
        {
            return _MappingItemCollection.IndexOf(value);
        }

        [DispId(29)]
        public Boolean Contains(GlobalItem value)
        {
            return _MappingItemCollection.Contains(value);
        }

        [DispId(30)]
        public void CopyTo(GlobalItemArray array, Int32 index)
        {
            // The GlobalItemArray is converted to the array type that the wrapped CopyTo expects,
            // and index is passed on unchanged.
            _MappingItemCollection.CopyTo(array, index);
        }

        [DispId(31)]
        public override string ToString()
        {
            return _MappingItemCollection.ToString();
        }

        [DispId(32)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compared with another wrapper of the
            // same collection compares the two collections themselves.
            return _MappingItemCollection.Equals(obj.UnwrapObject());
        }

        [DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _MappingItemCollection.Equals(obj.UnwrapObject());
        }

        [DispId(34)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped collection, which keeps it in step with Equals since
            // both look at that same object.
            return _MappingItemCollection.GetHashCode();
        }
        #endregion

        #region CLR
        [DispId(35)]
        public VallaRel.Data.Metadata.Edm.ItemCollection AsItemCollection()
        {
            // Each view wraps the same wrapped collection as another VallaRel type and does not
            // copy its items.
            return _MappingItemCollection.Wrap<VallaRel.Data.Metadata.Edm.ItemCollection>();
        }

        [DispId(36)]
        public IEnumerable AsIEnumerable()
        {
            return _MappingItemCollection.Wrap<IEnumerable>();
        }

        [DispId(37)]
        public IList AsIList()
        {
            return _MappingItemCollection.Wrap<IList>();
        }

        [DispId(38)]
        public ICollection AsICollection()
        {
            return _MappingItemCollection.Wrap<ICollection>();
        }
        #endregion

        #region IClrObject Members
        [DispId(39)]
        public Type GetType()
        {
            // This public method hides object.GetType and returns the runtime type of the wrapped
            // collection.
            return _MappingItemCollection.GetType();
        }

        [DispId(40)]
        public Type GetWrappedType()
        {
            // base.GetType() goes to object.GetType, so this returns the runtime type of this
            // wrapper class itself.
            return base.GetType();
        }

        [DispId(41)]
        public object Unwrap()
        {
            // Returns the held reference as it is, which the implicit conversion to the wrapped
            // type also does.
            return _MappingItemCollection;
        }

        [DispId(42)]
        public IntPtr AsPointer()
        {
           return _MappingItemCollection.AsPointer();
        }

        [DispId(43)]
        public ClrObject AsClrObject()
        {
            // Each call builds its ClrObject anew, while _instance keeps only the one from its
            // first access.
            return _MappingItemCollection.AsClrObject();
        }
        #endregion
    }
}
