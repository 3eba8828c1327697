/*
 * Exposes a single-valued EntityReference of any entity type to native callers by holding it as a
 * ClrObject and forwarding property access, method calls and AssociationChanged subscriptions to
 * it by name. The wrapped object arrives either through a validating constructor, which unwraps
 * the argument and checks it against EntityReference<>, or is created empty for a given entity
 * type. Both paths fill _instance and _t together, and _t then supplies the parameter type so
 * Attach resolves to the overload taking one entity. Value can be read and written as a plain
 * object or as a ClrObject, and both forms map to the same property.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using VallaRel.Data.Metadata.Edm;

    /// <summary>
    /// Wraps a closed EntityReference&lt;T&gt; behind a ClrObject; members forward by name to the
    /// wrapped instance, and T is the referenced entity type.
    /// </summary>
    public class GenericEntityReference :   IClrObject
    {
        #region Members            
        /// <summary>
        /// _instance is set during construction and not reassigned afterwards. Every forwarding
        /// member uses it without a null check.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t must match the wrapped reference's generic argument, because Attach builds its
        /// parameter type from it.
        /// </summary>
        private Type _t;
        #endregion

        /// <summary>
        /// Same checks as the collection wrapper: non-null, generic, and matching
        /// EntityReference&lt;&gt; per ValidateGenericType, else an exception before any field is
        /// set.
        /// </summary>
        internal GenericEntityReference(object genericObject, string paramName)
        {
            // Null is rejected before GetType would dereference it, so the exception names the
            // parameter.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);                
            }
            // This is System.Object.GetType, giving the runtime type such as
            // EntityReference<Customer>.
            System.Type gType = genericObject.GetType();
            if (!gType.IsGenericType)
            {
                throw new System.ApplicationException(string.Concat(paramName, " is not a generic type"));    
            }
            // Anything ValidateGenericType does not accept as EntityReference<> stops construction
            // here, after the non-generic case has already been filtered out.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(gType, typeof(System.Data.Objects.DataClasses.EntityReference<>)))
            {
                throw new System.ApplicationException(string.Concat(paramName, " object is not of generic type 'System.Data.Objects.DataClasses.EntityReference<>'"));    
            }
            // The ClrObject is built from the unwrapped reference, so forwarding reaches the CLR
            // object directly.
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // EntityReference<> has one type parameter, so index 0 is the entity type, e.g.
            // EntityReference<Customer> gives Customer.
            _t = gType.GetGenericArguments()[0];    
        }

        /// <summary>
        /// Arguments are unwrapped before validation so wrappers passed from native code are
        /// accepted.
        /// </summary>
        public GenericEntityReference(object genericObject) : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// An EntityReference wrapper is accepted, but the underlying object must be a closed
        /// EntityReference&lt;&gt; or validation throws.
        /// </summary>
        public GenericEntityReference(EntityReference entityreference) : this(VallaRel.Common.ClrUtils.UnwrapObject(entityreference), "entityreference")
        { 
        }
        /// <summary>
        /// Creates a new, unattached EntityReference&lt;t&gt; rather than wrapping an existing one.
        /// </summary>
        public GenericEntityReference(Type t)
        {
            // There is no validation on this path. A null t, or a t that breaks
            // EntityReference<>'s constraints, makes MakeGenericType throw.
            CreateGenericEntityReference(t);
        }
        /// <summary>
        /// A null ClrObject converts to null; anything non-null must be an EntityReference&lt;&gt;
        /// or construction throws.
        /// </summary>
        public static implicit operator GenericEntityReference(ClrObject rObject)
        {
            if (rObject != null)
            {
            	// "CorObject" is the name reported in the exception when conversion fails
            	// validation.
            	return new GenericEntityReference(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        public static implicit operator ClrObject(GenericEntityReference genericObj)
        {
            if (genericObj != null)
            {
                // The conversion returns the held ClrObject itself, so the result shares identity
                // with this wrapper's instance.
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
                return _t;
            }
        }
        /// <summary>
        /// Value and Value_ read and write the same underlying Value property; they differ only in
        /// how the result is typed for the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Value
        {
            get
            {
                // The object form returns whatever GetPropertyValue yields for object, with no
                // wrapper type requested.
                return _instance.GetPropertyValue<object>("Value");
            }set
            {
                _instance.SetPropertyValue("Value", value);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Value_
        {
            get
            {
                // The ClrObject form asks GetPropertyValue for a ClrObject, so the entity comes
                // back wrapped.
                return _instance.GetPropertyValue<ClrObject>("Value");
            }set
            {
                _instance.SetPropertyValue("Value", value);
            }
        }
        /// <summary>
        /// Setting EntityKey goes through the wrapped reference's own setter, so its rules on keys
        /// apply unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public EntityKey EntityKey
        {
            get
            {
                // The key is read as the VallaRel EntityKey wrapper type.
                return _instance.GetPropertyValue<EntityKey>("EntityKey");
            }set
            {
                _instance.SetPropertyValue("EntityKey", value);
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string RelationshipName
        {
            get
            {
                // These string properties are read by name on every access, with no caching.
                return _instance.GetPropertyValue<string>("RelationshipName");
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string SourceRoleName
        {
            get
            {
                return _instance.GetPropertyValue<string>("SourceRoleName");
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string TargetRoleName
        {
            get
            {
                return _instance.GetPropertyValue<string>("TargetRoleName");
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Data.Metadata.Edm.RelationshipSet RelationshipSet
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Data.Metadata.Edm.RelationshipSet>("RelationshipSet");
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsLoaded
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsLoaded");
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // Handlers are keyed on the unwrapped reference, so wrappers sharing one reference
            // share registrations. Null fills the native-object slot.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_AssociationChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // Removal must match the event name, the unwrapped target and the handler used at
            // registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_AssociationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native object pointer is given only at registration; removal takes the function
            // pointer alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_AssociationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_AssociationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // A native object pointer is paired with a managed Delegate here; removal uses the
            // Delegate only.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_AssociationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssociationChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }
        #endregion

        #region Methods
        /// <summary>
        /// args is always empty in the shown calls, so the parameterless constructor is used.
        /// </summary>
        private void CreateGenericEntityReference(Type t, params object[] args)
        {
            // Closes the open definition over t; e.g. t = Customer gives
            // EntityReference<Customer>.
            System.Type cType = typeof(System.Data.Objects.DataClasses.EntityReference<>).MakeGenericType(new System.Type[] { t });
            // A non-empty args chooses the constructor that takes arguments over the parameterless
            // one.
            if (args.Length != 0)
                _instance = new ClrObject(System.Activator.CreateInstance(cType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(cType));
            // _t is set only once creation has succeeded, so a failure leaves both fields unset.
            _t = t;
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Load(System.Data.Objects.MergeOption mergeOption)
        {
            // The MergeOption type array picks Load(MergeOption) over the parameterless Load used
            // by Load() below.
            _instance.InvokeMethod("Load", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.Objects.MergeOption)), mergeOption);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Attach(object entity)
        {
            // T is passed explicitly so the entity-typed Attach overload is found.
            _instance.InvokeMethod("Attach", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Attach(ClrObject entity)
        {
            // This uses the same T type array as the object overload; only the form of the
            // argument differs.
            _instance.InvokeMethod("Attach", VallaRel.Common.ClrUtils.CreateTypeArray(_t), entity);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public GenericObjectQuery CreateSourceQuery()
        {
            // The query created by the wrapped reference is returned as a GenericObjectQuery
            // wrapper.
            return _instance.InvokeMethod<GenericObjectQuery>("CreateSourceQuery");
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void OnRefDeserialized(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The serialization callbacks name the System StreamingContext in the type array while
            // passing the VallaRel wrapper as the value.
            _instance.InvokeMethod("OnRefDeserialized", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.StreamingContext)), context);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void OnSerializing(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _instance.InvokeMethod("OnSerializing", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.StreamingContext)), context);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Load()
        {
            // No type array is supplied here, unlike Load(MergeOption).
            _instance.InvokeMethod("Load");
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is returned as a non-generic IEnumerator wrapper.
            return _instance.InvokeMethod<VallaRel.Collections.IEnumerator>("GetEnumerator");
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void OnDeserialized(VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _instance.InvokeMethod("OnDeserialized", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.StreamingContext)), context);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
            // The text is the wrapped reference's own ToString.
            return _instance.InvokeMethod<string>("ToString");
        }
        [System.Runtime.InteropServices.DispId(25)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads select the object-typed Equals on the wrapped reference.
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped reference, matching Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Type GetType()
        {
            // This member hides object.GetType, returning a VallaRel.Type from _instance;
            // GetWrappedType gives the wrapper's class.
            return _instance.GetType();
        }
        #endregion

        #region Explicit Interface
        [System.Runtime.InteropServices.DispId(29)]
        public EntityReference AsEntityReference()
        {
            // Wraps the ClrObject directly, while AsIRelatedEnd wraps the unwrapped object.
            return VallaRel.Common.ClrUtils.Wrap<EntityReference>(_instance);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public IRelatedEnd AsIRelatedEnd()
        {
            // The raw reference from Unwrap is wrapped as an IRelatedEnd view of the same object.
            return VallaRel.Common.ClrUtils.Wrap<IRelatedEnd>(Unwrap());
        }
        [System.Runtime.InteropServices.DispId(31)]
        public Type GetWrappedType()
        {
            // base.GetType avoids the hiding GetType above and yields this wrapper class.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(32)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject all delegate to the stored ClrObject.
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
