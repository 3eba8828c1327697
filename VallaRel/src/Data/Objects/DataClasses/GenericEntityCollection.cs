/*
 * Gives native callers typed access to an EntityCollection of any entity type by holding it as a
 * ClrObject and forwarding property reads, method calls and event subscriptions to it by name. A
 * wrapper is made either by unwrapping and validating an existing object against
 * EntityCollection<>, or by building a fresh collection for a given element type. Both paths fill
 * _instance and _t, which every later member relies on. Overloads on the wrapped collection are
 * chosen by passing explicit parameter-type arrays built from _t, so _t must match the
 * collection's real element type. AssociationChanged handlers go through the shared
 * ClrEventCallbacks registry, keyed on the unwrapped collection.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using VallaRel.Data.Metadata.Edm;

    /// <summary>
    /// Wraps a closed EntityCollection&lt;T&gt; behind a ClrObject so COM callers can reach it;
    /// every member forwards by name to the wrapped instance, and T holds the element type used to
    /// pick overloads.
    /// </summary>
    public class GenericEntityCollection :   IClrObject
    {
        #region Members            
        /// <summary>
        /// _instance is the only route to the wrapped collection. It is set once during
        /// construction, is not reassigned afterwards, and is dereferenced by the forwarding
        /// members without a null check.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t holds the element type so overload lookups need no reflection on the wrapped object.
        /// It must agree with _instance's generic argument, or the T-typed lookups below will
        /// target the wrong signature.
        /// </summary>
        private Type _t;
        #endregion

        /// <summary>
        /// Shared validation path: the argument must be non-null, a generic type, and match
        /// EntityCollection&lt;&gt; per ValidateGenericType, or construction fails before any field
        /// is set.
        /// </summary>
        internal GenericEntityCollection(object genericObject, string paramName)
        {
            // Null is rejected first, because the GetType call below would otherwise throw
            // NullReferenceException instead of naming the parameter.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);                
            }
            // This is System.Object.GetType on the argument, so it gives the runtime type, e.g.
            // EntityCollection<Order>, not the VallaRel.Type member this class declares.
            System.Type gType = genericObject.GetType();
            // Non-generic objects are screened out here with their own message before the more
            // specific definition check.
            if (!gType.IsGenericType)
            {
                // ApplicationException, not ArgumentException, is thrown for a wrong type; callers
                // catching only argument exceptions will miss it.
                throw new System.ApplicationException(string.Concat(paramName, " is not a generic type"));    
            }
            // ValidateGenericType is given the open definition to compare against. Whatever it
            // rejects ends construction with an ApplicationException naming the parameter, and no
            // field is set.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(gType, typeof(System.Data.Objects.DataClasses.EntityCollection<>)))
            {
                throw new System.ApplicationException(string.Concat(paramName, " object is not of generic type 'System.Data.Objects.DataClasses.EntityCollection<>'"));    
            }
            // The stored ClrObject is built from the already unwrapped object, so forwarding later
            // acts on the CLR collection itself rather than on a wrapper.
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // EntityCollection<> has one type parameter, so index 0 is always the entity type,
            // e.g. EntityCollection<Order> gives Order.
            _t = gType.GetGenericArguments()[0];    
        }

        /// <summary>
        /// The public constructors unwrap their argument first so that validation sees the
        /// underlying CLR object rather than a wrapper.
        /// </summary>
        public GenericEntityCollection(object genericObject) : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Collection and enumerable wrappers from native code are accepted as inputs, but the
        /// object inside must still pass the EntityCollection&lt;&gt; check or the validating
        /// constructor throws.
        /// </summary>
        public GenericEntityCollection(VallaRel.Collections.Generic.GenericICollection collection) : this(VallaRel.Common.ClrUtils.UnwrapObject(collection), "collection")
        { 
        }
        
        public GenericEntityCollection(VallaRel.Collections.Generic.GenericIEnumerable enumerable) : this(VallaRel.Common.ClrUtils.UnwrapObject(enumerable), "enumerable")
        { 
        }
        
        /// <summary>
        /// A RelatedEnd wrapper is accepted the same way; the underlying object must still be an
        /// EntityCollection&lt;&gt;.
        /// </summary>
        public GenericEntityCollection(RelatedEnd relatedend) : this(VallaRel.Common.ClrUtils.UnwrapObject(relatedend), "relatedend")
        { 
        }
        /// <summary>
        /// Builds a new empty EntityCollection&lt;t&gt; instead of wrapping an existing one.
        /// </summary>
        public GenericEntityCollection(Type t)
        {
            // No validation runs on this path because the type is constructed from t. A null t
            // makes MakeGenericType throw, and so does a t that breaks EntityCollection<>'s type
            // constraints.
            CreateGenericEntityCollection(t);
        }
        /// <summary>
        /// A null ClrObject converts to null rather than throwing; a non-null one that is not an
        /// EntityCollection&lt;&gt; throws from the validating constructor.
        /// </summary>
        public static implicit operator GenericEntityCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
            	// "CorObject" is the parameter name that appears in the exception when the
            	// converted object fails validation.
            	return new GenericEntityCollection(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        /// <summary>
        /// Hands back the same ClrObject held by this wrapper, not a new one.
        /// </summary>
        public static implicit operator ClrObject(GenericEntityCollection genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }


        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                // T is served from the field set at construction, not re-read from the wrapped
                // object.
                return _t;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                // Count and the other properties below are read by name from the wrapped
                // collection on every access. Nothing is cached, so each read reflects the
                // collection's current state.
                return _instance.GetPropertyValue<int>("Count");
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsReadOnly");
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string RelationshipName
        {
            get
            {
                return _instance.GetPropertyValue<string>("RelationshipName");
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string SourceRoleName
        {
            get
            {
                return _instance.GetPropertyValue<string>("SourceRoleName");
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string TargetRoleName
        {
            get
            {
                return _instance.GetPropertyValue<string>("TargetRoleName");
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Data.Metadata.Edm.RelationshipSet RelationshipSet
        {
            get
            {
                // GetPropertyValue is asked for the VallaRel RelationshipSet type rather than the
                // System one, so callers get the wrapper form.
                return _instance.GetPropertyValue<VallaRel.Data.Metadata.Edm.RelationshipSet>("RelationshipSet");
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsLoaded
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsLoaded");
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // Handlers are keyed on the unwrapped collection, not on this wrapper. Two wrappers
            // around one collection therefore register against the same target. Null fills the
            // native-object slot that the IntPtr overloads supply.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // Removal has to name the same event, the same unwrapped target and the same handler
            // used at registration, or nothing matches.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_AssociationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callers register an object pointer plus a function pointer, but removal below
            // takes only the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_AssociationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_AssociationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload pairs a native object pointer with a managed Delegate; it is undone by
            // passing the Delegate alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_AssociationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }
        #endregion

        #region Methods
        /// <summary>
        /// args is empty for every call shown, so the parameterless Activator path is the one
        /// taken.
        /// </summary>
        private void CreateGenericEntityCollection(Type t, params object[] args)
        {
            // Closes the open definition over t; e.g. t = Order gives EntityCollection<Order>.
            System.Type cType = typeof(System.Data.Objects.DataClasses.EntityCollection<>).MakeGenericType(new System.Type[] { t });
            // A non-empty args selects the constructor that takes arguments; an empty args uses
            // the parameterless one.
            if (args.Length != 0)
                _instance = new ClrObject(System.Activator.CreateInstance(cType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(cType));
            // _t is assigned only after CreateInstance succeeds, so a throwing constructor leaves
            // both fields unset.
            _t = t;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Load(System.Data.Objects.MergeOption mergeOption)
        {
            // The MergeOption type array selects Load(MergeOption) rather than the parameterless
            // Load that Load() below invokes.
            _instance.InvokeMethod("Load", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.Objects.MergeOption)), mergeOption);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Attach(VallaRel.Collections.Generic.GenericIEnumerable entities)
        {
            // The parameter type is built from the argument's own element type, so the
            // IEnumerable<> overload of Attach is selected even when it differs from this
            // collection's T.
            _instance.InvokeMethod("Attach", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(new System.Type[] { entities.T })), entities);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Attach(object entity)
        {
            // Passing T explicitly picks the single-entity overload of Attach rather than the
            // IEnumerable<> one.
            _instance.InvokeMethod("Attach", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Attach(ClrObject entity)
        {
            // The ClrObject overloads use the same T type array as the object overloads; only the
            // form in which the entity is passed differs.
            _instance.InvokeMethod("Attach", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Add(object entity)
        {
            // Add, Remove and Contains each name T as the single parameter type, so the lookup
            // targets the members taking one entity.
            _instance.InvokeMethod("Add", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Add(ClrObject entity)
        {
            _instance.InvokeMethod("Add", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public bool Remove(object entity)
        {
            // The bool is whatever the wrapped collection's Remove reports.
            return _instance.InvokeMethod<bool>("Remove", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public bool Remove(ClrObject entity)
        {
            return _instance.InvokeMethod<bool>("Remove", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The enumerator is returned as a GenericIEnumerator wrapper; iteration itself runs on
            // the wrapped collection.
            return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator");
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }
        [System.Runtime.InteropServices.DispId(24)]
        public bool Contains(object entity)
        {
            return _instance.InvokeMethod<bool>("Contains", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public bool Contains(ClrObject entity)
        {
            return _instance.InvokeMethod<bool>("Contains", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            // The signature is T[] plus int, so the GenericArray passed must carry an array of
            // exactly this element type.
            _instance.InvokeMethod("CopyTo", VallaRel.Common.ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, arrayIndex);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public void OnSerializing(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The type array names the System StreamingContext to select the overload, while the
            // value passed is the VallaRel wrapper.
            _instance.InvokeMethod("OnSerializing", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.StreamingContext)), context);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void OnCollectionDeserialized(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _instance.InvokeMethod("OnCollectionDeserialized", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.StreamingContext)), context);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public GenericObjectQuery CreateSourceQuery()
        {
            // The query built by the wrapped collection comes back as a GenericObjectQuery
            // wrapper.
            return _instance.InvokeMethod<GenericObjectQuery>("CreateSourceQuery");
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void Load()
        {
            // No type array is passed here, unlike Load(MergeOption) above.
            _instance.InvokeMethod("Load");
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void OnDeserialized(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _instance.InvokeMethod("OnDeserialized", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.StreamingContext)), context);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        [System.Runtime.InteropServices.DispId(33)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads compare against the wrapped collection using the object-typed
            // overload.
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public override int GetHashCode()
        {
            // The hash is taken from the wrapped collection, which keeps it consistent with Equals
            // forwarding to the same object.
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Type GetType()
        {
            // This member hides object.GetType and returns a VallaRel.Type built from _instance.
            // GetWrappedType is the way to reach the wrapper's own class.
            return _instance.GetType();
        }
        #endregion

        #region Explicit Interface
        [System.Runtime.InteropServices.DispId(37)]
        public RelatedEnd AsRelatedEnd()
        {
            // Wraps the ClrObject itself, while the other As* methods wrap the unwrapped CLR
            // object.
            return VallaRel.Common.ClrUtils.Wrap<RelatedEnd>(_instance);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public IRelatedEnd AsIRelatedEnd()
        {
            // These As* methods wrap the raw collection returned by Unwrap, each giving an
            // interface view of the same object.
            return VallaRel.Common.ClrUtils.Wrap<IRelatedEnd>(Unwrap());
        }
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(Unwrap());
        }
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(Unwrap());
        }
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());
        }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.IListSource AsIListSource()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IListSource>(Unwrap());
        }
        [System.Runtime.InteropServices.DispId(43)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and yields this wrapper class.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(44)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject all delegate to the stored ClrObject.
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(46)]
        public ClrObject AsClrObject()
        {
            // This goes through _instance.AsClrObject() rather than returning the field, which is
            // what the implicit conversion does.
            return _instance.AsClrObject();
        }
        #endregion
    }
}
