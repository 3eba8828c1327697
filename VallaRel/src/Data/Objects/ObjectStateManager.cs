/*
 * Exposes a System.Data.Objects.ObjectStateManager to late-bound callers: each DispId member
 * unwraps ClrObject or wrapper arguments, forwards to the held framework manager, and returns
 * framework results such as ObjectStateEntry and RelationshipManager as this library's types. The
 * ObjectStateManagerChanged event is subscribed through ClrEventCallbacks in three forms, passing
 * the event name and the inner manager. The generic ChangeRelationshipState overloads go through a
 * lazily cached ClrObject view of the inner manager and invoke the generic method by name with
 * explicit type arrays. The TryGet methods copy the framework out value into the wrapper out value
 * after the call.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.Objects
{
    #region ObjectStateManager
    /// <summary>
    /// Most entity-taking members come in object and ClrObject overloads; both unwrap through
    /// ClrUtils.UnwrapObject and behave alike from then on.
    /// </summary>
    public class ObjectStateManager : IClrObject
    {
        #region Fields - ObjectStateManager
        /// <summary>
        /// The wrapped manager; assigned only in constructors and never replaced, which is what
        /// keeps the cached _Instance valid.
        /// </summary>
        private System.Data.Objects.ObjectStateManager _ObjectStateManager;
        /// <summary>
        /// Cache behind _instance; null until the first generic call needs it.
        /// </summary>
        private ClrObject _Instance;
        #endregion Fields - ObjectStateManager

        #region Constructors - ObjectStateManager
        /// <summary>
        /// Stores the given manager by reference, so this wrapper and the caller share it.
        /// </summary>
        public ObjectStateManager(System.Data.Objects.ObjectStateManager objectStateManager)
        {
            _ObjectStateManager = objectStateManager;
        }
        /// <summary>
        /// Creates a standalone manager over the workspace; the explicit cast relies on a
        /// conversion defined on the MetadataWorkspace wrapper type.
        /// </summary>
        public ObjectStateManager(Data.Metadata.Edm.MetadataWorkspace metadataWorkspace)
        {
            _ObjectStateManager = new System.Data.Objects.ObjectStateManager((System.Data.Metadata.Edm.MetadataWorkspace)metadataWorkspace);
        }
        #endregion Constructors - ObjectStateManager

        #region Operators - ObjectStateManager
        public static implicit operator ObjectStateManager(System.Data.Objects.ObjectStateManager objectStateManager)
        {
            // Null maps to null, so this conversion never produces a wrapper around a null
            // manager.
            return objectStateManager != null ? new ObjectStateManager(objectStateManager) : (ObjectStateManager)null;
        }
        public static implicit operator System.Data.Objects.ObjectStateManager(ObjectStateManager objectStateManager)
        {
            return objectStateManager != null ? objectStateManager._ObjectStateManager : (System.Data.Objects.ObjectStateManager)null;
        }
        public static implicit operator ObjectStateManager(ClrObject rObject)
        {
            // The unwrapped value is cast directly, throwing InvalidCastException if the ClrObject
            // holds another type.
            return rObject != null ? new ObjectStateManager((System.Data.Objects.ObjectStateManager)ClrUtils.UnwrapObject(rObject)) : (ObjectStateManager)null;
        }
        public static implicit operator ClrObject(ObjectStateManager objectStateManager)
        {
            // Produces a ClrObject for the inner manager, not for this wrapper.
            return objectStateManager != null ? ClrUtils.AsClrObject(objectStateManager._ObjectStateManager) : (ClrObject)null;
        }
        #endregion Operators - ObjectStateManager

        #region Internal Properties - ObjectStateManager
        internal ClrObject _instance
        {
            get
            {
                // Built on first use from AsClrObject and reused, so every generic call after the
                // first skips the conversion.
                return _Instance == null ? _Instance = this.AsClrObject() : _Instance;
            }
        }
        #endregion Internal Properties - ObjectStateManager

        #region Public Properties - ObjectStateManager
        [System.Runtime.InteropServices.DispId(0)]
        public Data.Metadata.Edm.MetadataWorkspace MetadataWorkspace
        {
            get
            {
                return _ObjectStateManager.MetadataWorkspace;
            }
        }
        /// <summary>
        /// The event members sit in this region under DispIds 1 to 6. The typed add ignores a null
        /// handler and attaches whatever delegate KeepHandler returns for the wrapping lambda.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Add_ObjectStateManagerChanged(ComponentModel.CollectionChangeEventHandler Event)
        {
            if (Event != null)
                _ObjectStateManager.ObjectStateManagerChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("ObjectStateManagerChanged", _ObjectStateManager, Event, (p1, p2) => Event(p1, p2));
        }

        /// <summary>
        /// A fresh lambda never equals the attached one, so removal depends on TakeHandler
        /// returning the delegate kept for the same name, manager and Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Remove_ObjectStateManagerChanged(ComponentModel.CollectionChangeEventHandler Event)
        {
            if (Event != null)
                _ObjectStateManager.ObjectStateManagerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("ObjectStateManagerChanged", _ObjectStateManager, Event, (p1, p2) => Event(p1, p2));
        }

        /// <summary>
        /// The pointer form makes no null check and attaches nothing to the inner event in this
        /// method; the two pointers are registered with ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Add_ObjectStateManagerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectStateManagerChanged", _ObjectStateManager, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal passes the function pointer alone, so it must be the same value given to the
        /// add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Remove_ObjectStateManagerChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectStateManagerChanged", _ObjectStateManager, FunctionPointer);
        }

        /// <summary>
        /// Same registration path as the pointer form, with a managed Delegate in place of the
        /// function pointer; removal below passes the delegate alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_ObjectStateManagerChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectStateManagerChanged", _ObjectStateManager, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_ObjectStateManagerChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectStateManagerChanged", _ObjectStateManager, ADelegate);
        }
        #endregion Public Properties - ObjectStateManager

        #region Public Methods - ObjectStateManager
        /// <summary>
        /// EntityState is a flags enum, so a combined value such as Added or Modified returns
        /// entries in either state; the framework sequence is wrapped as a generic enumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Collections.Generic.GenericIEnumerable GetObjectStateEntries(System.Data.EntityState state)
        {
            return ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_ObjectStateManager.GetObjectStateEntries(state));
        }
        /// <summary>
        /// The unwrapped entity goes to the framework, and the returned entry is converted to the
        /// wrapper type on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ObjectStateEntry ChangeObjectState(object entity, System.Data.EntityState entityState)
        {
            return _ObjectStateManager.ChangeObjectState(ClrUtils.UnwrapObject(entity), entityState);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ObjectStateEntry ChangeObjectState(ClrObject entity, System.Data.EntityState entityState)
        {
            return _ObjectStateManager.ChangeObjectState(ClrUtils.UnwrapObject(entity), entityState);
        }
        /// <summary>
        /// Identifies the relationship by a navigation property name on the source entity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ObjectStateEntry ChangeRelationshipState(object sourceEntity, object targetEntity, string navigationProperty, System.Data.EntityState relationshipState)
        {
            return _ObjectStateManager.ChangeRelationshipState(ClrUtils.UnwrapObject(sourceEntity), ClrUtils.UnwrapObject(targetEntity), navigationProperty, relationshipState);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ObjectStateEntry ChangeRelationshipState(ClrObject sourceEntity, ClrObject targetEntity, string navigationProperty, System.Data.EntityState relationshipState)
        {
            return _ObjectStateManager.ChangeRelationshipState(ClrUtils.UnwrapObject(sourceEntity), ClrUtils.UnwrapObject(targetEntity), navigationProperty, relationshipState);
        }
        /// <summary>
        /// TEntity supplies the single type argument and heads the parameter-type array used to
        /// pick the overload; for TEntity = Order the type arguments are [Order] and the parameter
        /// types [Order, object, Expression&lt;&gt;, EntityState]. The call goes by name through
        /// _instance, and the selector is passed as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ObjectStateEntry ChangeRelationshipState(Type TEntity, object sourceEntity, object targetEntity, VallaRel.Linq.Expressions.GenericExpression navigationPropertySelector, System.Data.EntityState relationshipState)
        {
            return _instance.InvokeGenericMethod<ObjectStateEntry>("ChangeRelationshipState", ClrUtils.CreateTypeArray((System.Type)TEntity), ClrUtils.CreateTypeArray((System.Type)TEntity, typeof(object), typeof(System.Linq.Expressions.Expression<>), typeof(System.Data.EntityState)), ClrUtils.UnwrapObject(sourceEntity), ClrUtils.UnwrapObject(targetEntity), navigationPropertySelector, relationshipState);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ObjectStateEntry ChangeRelationshipState(Type TEntity, ClrObject sourceEntity, ClrObject targetEntity, VallaRel.Linq.Expressions.GenericExpression navigationPropertySelector, System.Data.EntityState relationshipState)
        {
            return _instance.InvokeGenericMethod<ObjectStateEntry>("ChangeRelationshipState", ClrUtils.CreateTypeArray((System.Type)TEntity), ClrUtils.CreateTypeArray((System.Type)TEntity, typeof(object), typeof(System.Linq.Expressions.Expression<>), typeof(System.Data.EntityState)), ClrUtils.UnwrapObject(sourceEntity), ClrUtils.UnwrapObject(targetEntity), navigationPropertySelector, relationshipState);
        }
        /// <summary>
        /// Identifies the relationship by relationship name and target role instead of a navigation
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ObjectStateEntry ChangeRelationshipState(object sourceEntity, object targetEntity, string relationshipName, string targetRoleName, System.Data.EntityState relationshipState)
        {
            return _ObjectStateManager.ChangeRelationshipState(ClrUtils.UnwrapObject(sourceEntity), ClrUtils.UnwrapObject(targetEntity), relationshipName, targetRoleName, relationshipState);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ObjectStateEntry ChangeRelationshipState(ClrObject sourceEntity, ClrObject targetEntity, string relationshipName, string targetRoleName, System.Data.EntityState relationshipState)
        {
            return _ObjectStateManager.ChangeRelationshipState(ClrUtils.UnwrapObject(sourceEntity), ClrUtils.UnwrapObject(targetEntity), relationshipName, targetRoleName, relationshipState);
        }
        /// <summary>
        /// The framework throws when no entry matches the key, so TryGetObjectStateEntry is the way
        /// to probe.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ObjectStateEntry GetObjectStateEntry(EntityKey key)
        {
            return _ObjectStateManager.GetObjectStateEntry((System.Data.EntityKey)key);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ObjectStateEntry GetObjectStateEntry(object entity)
        {
            return _ObjectStateManager.GetObjectStateEntry(ClrUtils.UnwrapObject(entity));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ObjectStateEntry GetObjectStateEntry(ClrObject entity)
        {
            return _ObjectStateManager.GetObjectStateEntry(ClrUtils.UnwrapObject(entity));
        }
        /// <summary>
        /// Whichever way the call returns, the out value is set from the framework out value
        /// converted to the wrapper type; the GetDefault assignments beforehand are always
        /// overwritten.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool TryGetObjectStateEntry(object entity, out ObjectStateEntry entry)
        {
            entry = ClrUtils.GetDefault<ObjectStateEntry>();
            System.Data.Objects.ObjectStateEntry _entry = ClrUtils.GetDefault<System.Data.Objects.ObjectStateEntry>();
            bool result = _ObjectStateManager.TryGetObjectStateEntry(ClrUtils.UnwrapObject(entity), out _entry);
            entry = _entry;
            return result;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public bool TryGetObjectStateEntry(ClrObject entity, out ObjectStateEntry entry)
        {
            // No pre-initialization is needed because the framework call definitely assigns the
            // out variable.
            System.Data.Objects.ObjectStateEntry _entry;
            bool result = _ObjectStateManager.TryGetObjectStateEntry(ClrUtils.UnwrapObject(entity), out _entry);
            entry = _entry;
            return result;
        }
        /// <summary>
        /// Same out handling as above, looking up by key, and reporting false rather than throwing
        /// when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool TryGetObjectStateEntry(EntityKey key, out ObjectStateEntry entry)
        {
            entry = ClrUtils.GetDefault<ObjectStateEntry>();
            System.Data.Objects.ObjectStateEntry _entry = ClrUtils.GetDefault<System.Data.Objects.ObjectStateEntry>();
            bool result = _ObjectStateManager.TryGetObjectStateEntry((System.Data.EntityKey)key, out _entry);
            entry = _entry;
            return result;
        }
        /// <summary>
        /// The framework throws when the entity has no relationship manager it can return, while
        /// TryGetRelationshipManager reports false instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Data.Objects.DataClasses.RelationshipManager GetRelationshipManager(object entity)
        {
            return _ObjectStateManager.GetRelationshipManager(ClrUtils.UnwrapObject(entity));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public Data.Objects.DataClasses.RelationshipManager GetRelationshipManager(ClrObject entity)
        {
            return _ObjectStateManager.GetRelationshipManager(ClrUtils.UnwrapObject(entity));
        }
        [System.Runtime.InteropServices.DispId(24)]
        public bool TryGetRelationshipManager(object entity, out Data.Objects.DataClasses.RelationshipManager relationshipManager)
        {
            // Same out handling as TryGetObjectStateEntry: the defaults are overwritten by the
            // converted framework out value after the call.
            relationshipManager = ClrUtils.GetDefault<Data.Objects.DataClasses.RelationshipManager>();
            System.Data.Objects.DataClasses.RelationshipManager _relationshipManager = ClrUtils.GetDefault< System.Data.Objects.DataClasses.RelationshipManager>();
           bool result = _ObjectStateManager.TryGetRelationshipManager(ClrUtils.UnwrapObject(entity), out _relationshipManager);
            relationshipManager = _relationshipManager;
            return result;
        }
        [System.Runtime.InteropServices.DispId(25)]
        public bool TryGetRelationshipManager(ClrObject entity, out Data.Objects.DataClasses.RelationshipManager relationshipManager)
        {
            System.Data.Objects.DataClasses.RelationshipManager _relationshipManager;
            bool result = _ObjectStateManager.TryGetRelationshipManager(ClrUtils.UnwrapObject(entity), out _relationshipManager);
            relationshipManager = _relationshipManager;
            return result;
        }
        [System.Runtime.InteropServices.DispId(26)]
        public override string ToString()
        {
            return _ObjectStateManager.ToString();
        }
        /// <summary>
        /// Equality and hashing forward to the inner manager after unwrapping the argument, so two
        /// wrappers around one manager compare equal and hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public override bool Equals(object obj)
        {
            return _ObjectStateManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(28)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectStateManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public override int GetHashCode()
        {
            return _ObjectStateManager.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the inner manager's runtime type; GetWrappedType below
        /// returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public new Type GetType()
        {
            return _ObjectStateManager.GetType();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner manager itself, the same instance every forward in this class uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object Unwrap()
        {
            return _ObjectStateManager;
        }
        [System.Runtime.InteropServices.DispId(33)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectStateManager);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectStateManager);
        }
        #endregion Public Methods - ObjectStateManager
    }
    #endregion ObjectStateManager
}
