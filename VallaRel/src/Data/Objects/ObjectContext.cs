/*
 * Exposes an Entity Framework ObjectContext to a COM host as a wrapper whose members carry fixed
 * DispIds. Values are converted between the host's wrapper types and the framework's types on
 * every call. Most members unwrap their arguments through ClrUtils and forward straight to the
 * wrapped context. The generic framework methods are reached by name through a cached ClrObject,
 * which invokes them with explicit type arguments and parameter types. Events are subscribed in
 * two ways: host delegates are tracked in per-wrapper dictionaries so they can be detached later,
 * while pointer or delegate callbacks are handed to the shared ClrEventCallbacks registry.
 */
using System;
using System.Data.Objects;

namespace VallaRel.Data.Objects {

	/// <summary>
	/// Wraps an Entity Framework object context so a COM host can drive it through fixed DispIds.
	/// Every conversion from a context builds a new wrapper, and each wrapper has its own handler
	/// maps. A handler added through one wrapper therefore can't be removed through another wrapper
	/// of the same context.
	/// </summary>
	public class ObjectContext : VallaRel.IClrObject {
		/// <summary>
		/// The wrapped context that every member forwards to. The first constructor stores its
		/// argument without a null check, so members called on a wrapper built directly around null
		/// throw NullReferenceException when they dereference this field.
		/// </summary>
		private System.Data.Objects.ObjectContext _ObjectContext;
		/// <summary>
		/// Backing field for the _instance property. It stays null until a reflective generic call
		/// first needs it.
		/// </summary>
		private VallaRel.ClrObject _Instance;
		/// <summary>
		/// Keys are the host's delegates and values are the wrappers actually subscribed to the
		/// context event. Remove needs the same wrapper instance to unsubscribe, so this map must
		/// be kept in step with the subscriptions.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<VallaRel.EventHandler, System.EventHandler> _SavingChangesHandlers = new System.Collections.Generic.Dictionary<VallaRel.EventHandler, System.EventHandler>();
		/// <summary>
		/// Same scheme as _SavingChangesHandlers, applied to ObjectMaterialized: each host delegate
		/// maps to the framework-typed delegate, possibly multicast, that was actually subscribed
		/// to the context.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<VallaRel.Data.Objects.ObjectMaterializedEventHandler, System.Data.Objects.ObjectMaterializedEventHandler> _ObjectMaterializedHandlers = new System.Collections.Generic.Dictionary<VallaRel.Data.Objects.ObjectMaterializedEventHandler, System.Data.Objects.ObjectMaterializedEventHandler>();

		/// <summary>
		/// Adopts an existing context as it is rather than creating one. Dispose on this wrapper
		/// still disposes it.
		/// </summary>
		public ObjectContext(System.Data.Objects.ObjectContext objectContext) {
			_ObjectContext = objectContext;
		}

		/// <summary>
		/// Builds a new context over the given connection. The host wrapper is first converted to
		/// System.Data.EntityClient.EntityConnection by an explicit cast, which must succeed before
		/// the framework constructor runs.
		/// </summary>
		public ObjectContext(VallaRel.Data.EntityClient.EntityConnection connection) {
			_ObjectContext = new System.Data.Objects.ObjectContext((System.Data.EntityClient.EntityConnection)connection);
		}

		/// <summary>
		/// Builds a new context from a connection string.
		/// </summary>
		public ObjectContext(string connectionString) {
			_ObjectContext = new System.Data.Objects.ObjectContext(connectionString);
		}

		/// <summary>
		/// Null maps to null in both directions, so a missing context never turns into a wrapper
		/// around null.
		/// </summary>
		public static implicit operator VallaRel.Data.Objects.ObjectContext(System.Data.Objects.ObjectContext objectContext) {
			// Each non-null call allocates a fresh wrapper. Converting the same context twice
			// therefore yields two different references, and each has its own _instance cache.
			if (objectContext != null) {
				return new ObjectContext(objectContext);
			} else {
				return null;
			}
		}

		public static implicit operator System.Data.Objects.ObjectContext(VallaRel.Data.Objects.ObjectContext objectContext) {
			// Returns the very reference the wrapper holds, so work done through either side acts
			// on one context.
			if (objectContext != null) {
				return objectContext._ObjectContext;
			} else {
				return null;
			}
		}

		/// <summary>
		/// The unwrapped object must be a System.Data.Objects.ObjectContext, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Data.Objects.ObjectContext(VallaRel.ClrObject rObject) {
			// A null ClrObject short-circuits to null before UnwrapObject is called.
			if (rObject != null) {
				return new VallaRel.Data.Objects.ObjectContext((System.Data.Objects.ObjectContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.Data.Objects.ObjectContext objectContext) {
			if (objectContext != null) {
				// Passes the wrapped context to ClrUtils.AsClrObject, so the result carries the
				// framework object and not this wrapper.
				return VallaRel.Common.ClrUtils.AsClrObject(objectContext._ObjectContext);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Built lazily on first use and then reused. The reflective generic calls below go through
		/// it by method name against the wrapped context.
		/// </summary>
		internal VallaRel.ClrObject _instance {
			get {
				// Once set, the cached value is never cleared, not even by Dispose.
				if (_Instance == null) {
					_Instance = this.AsClrObject();
				}
				return _Instance;
			}
		}
		/// <summary>
		/// The framework's DbConnection is returned through an implicit conversion to the host's
		/// DbConnection type. MetadataWorkspace, ObjectStateManager and ContextOptions below return
		/// their values the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Data.Common.DbConnection Connection {
			get {
				return _ObjectContext.Connection;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string DefaultContainerName {
			get {
				return _ObjectContext.DefaultContainerName;
			}
			set {
				_ObjectContext.DefaultContainerName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Data.Metadata.Edm.MetadataWorkspace MetadataWorkspace {
			get {
				return _ObjectContext.MetadataWorkspace;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Data.Objects.ObjectStateManager ObjectStateManager {
			get {
				return _ObjectContext.ObjectStateManager;
			}
		}

		/// <summary>
		/// The getter wraps the context's int? timeout in a GenericNullable. The setter unwraps the
		/// host value back to int? before assigning it, so the assigned type can still hold null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.GenericNullable CommandTimeout {
			get {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>(_ObjectContext.CommandTimeout);
			}
			set {
				_ObjectContext.CommandTimeout = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<int>>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Data.Objects.ObjectContextOptions ContextOptions {
			get {
				return _ObjectContext.ContextOptions;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Add_SavingChanges(VallaRel.EventHandler Event) {
			// A null host delegate is ignored: nothing is subscribed and nothing is recorded.
			if (Event != null) {
				// Each call creates a new lambda. Adding the same host delegate twice therefore
				// subscribes two distinct wrappers, and the host delegate runs twice per raised
				// event.
				System.EventHandler handler = (sender, e) => {
					// The lambda exists so the host delegate can be subscribed to the context's
					// System.EventHandler event.
					Event(sender, e);
				};
				// Must be recorded before or with the subscription so Remove_SavingChanges can
				// find the exact instance.
				System.EventHandler existing;
				// Worked example: the first add of delegate D stores wrapper w1. A second add
				// finds w1 and stores the multicast w1 + w2, while the context holds w1 and w2 as
				// separate subscriptions. Keys match by delegate equality, so distinct but equal
				// host delegates share one entry.
				_SavingChangesHandlers[Event] = _SavingChangesHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_ObjectContext.SavingChanges += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void Remove_SavingChanges(VallaRel.EventHandler Event) {
			System.EventHandler handler;
			// Passing a null delegate, or one that was never added, does nothing and throws
			// nothing.
			if (Event != null && _SavingChangesHandlers.TryGetValue(Event, out handler)) {
				// Unsubscribes before dropping the map entry. Once the entry is gone, the wrapper
				// can no longer be found to detach it.
				System.Delegate[] list = handler.GetInvocationList();
				// Each call detaches only the most recently added wrapper, so one Remove undoes
				// one Add. Continuing the example: removing D once detaches w2 and leaves w1
				// recorded, and removing it again detaches w1.
				System.EventHandler last = (System.EventHandler)list[list.Length - 1];
				_ObjectContext.SavingChanges -= last;
				// handler - last rebuilds the multicast without its final element. When only one
				// element remains, the entry is removed instead, because subtracting the only
				// element would give null.
				if (list.Length > 1) _SavingChangesHandlers[Event] = handler - last; else _SavingChangesHandlers.Remove(Event);
			}
		}

		/// <summary>
		/// These callback overloads bypass the handler maps. They pass the literal event name and
		/// the wrapped context, not this wrapper, to the shared ClrEventCallbacks.Instance, so
		/// their registration state lives outside this object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Add_SavingChanges(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SavingChanges", _ObjectContext, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal passes only the function pointer along with the name and context. The object
		/// pointer given at registration is not passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_SavingChanges(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SavingChanges", _ObjectContext, FunctionPointer);
		}

		/// <summary>
		/// Same as the pointer overload, except that the callback is supplied as a delegate
		/// together with the host object pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_SavingChanges(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SavingChanges", _ObjectContext, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_SavingChanges(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SavingChanges", _ObjectContext, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Add_ObjectMaterialized(VallaRel.Data.Objects.ObjectMaterializedEventHandler Event) {
			// Mirrors Add_SavingChanges: null is ignored, each call subscribes a new lambda, and
			// repeated adds of one host delegate build up a multicast value in
			// _ObjectMaterializedHandlers.
			if (Event != null) {
				System.Data.Objects.ObjectMaterializedEventHandler handler = (sender, e) => {
					Event(sender, e);
				};
				System.Data.Objects.ObjectMaterializedEventHandler existing;
				_ObjectMaterializedHandlers[Event] = _ObjectMaterializedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_ObjectContext.ObjectMaterialized += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_ObjectMaterialized(VallaRel.Data.Objects.ObjectMaterializedEventHandler Event) {
			System.Data.Objects.ObjectMaterializedEventHandler handler;
			// Detaches only the last recorded wrapper per call, then shortens the multicast or
			// drops the entry, following the same steps as Remove_SavingChanges.
			if (Event != null && _ObjectMaterializedHandlers.TryGetValue(Event, out handler)) {
				System.Delegate[] list = handler.GetInvocationList();
				System.Data.Objects.ObjectMaterializedEventHandler last = (System.Data.Objects.ObjectMaterializedEventHandler)list[list.Length - 1];
				_ObjectContext.ObjectMaterialized -= last;
				if (list.Length > 1) _ObjectMaterializedHandlers[Event] = handler - last; else _ObjectMaterializedHandlers.Remove(Event);
			}
		}

		/// <summary>
		/// Pointer and delegate callbacks for this event go to the shared registry under the name
		/// "ObjectMaterialized", independent of the delegate map above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Add_ObjectMaterialized(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectMaterialized", _ObjectContext, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Remove_ObjectMaterialized(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectMaterialized", _ObjectContext, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Add_ObjectMaterialized(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectMaterialized", _ObjectContext, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Remove_ObjectMaterialized(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectMaterialized", _ObjectContext, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void AcceptAllChanges() {
			_ObjectContext.AcceptAllChanges();
		}

		/// <summary>
		/// This object overload and the ClrObject overload at DispId 20 have the same body: either
		/// argument form goes through ClrUtils.UnwrapObject before the context sees it.
		/// LoadProperty, AttachTo, CreateEntityKey, DeleteObject, Detach and Refresh repeat this
		/// pairing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void AddObject(string entitySetName, object entity) {
			_ObjectContext.AddObject(entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void AddObject(string entitySetName, VallaRel.ClrObject entity) {
			_ObjectContext.AddObject(entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void LoadProperty(object entity, string navigationProperty) {
			_ObjectContext.LoadProperty(VallaRel.Common.ClrUtils.UnwrapObject(entity), navigationProperty);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void LoadProperty(VallaRel.ClrObject entity, string navigationProperty) {
			_ObjectContext.LoadProperty(VallaRel.Common.ClrUtils.UnwrapObject(entity), navigationProperty);
		}

		/// <summary>
		/// MergeOption is a framework enum and is passed through unchanged; only the entity is
		/// unwrapped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void LoadProperty(object entity, string navigationProperty, System.Data.Objects.MergeOption mergeOption) {
			_ObjectContext.LoadProperty(VallaRel.Common.ClrUtils.UnwrapObject(entity), navigationProperty, mergeOption);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void LoadProperty(VallaRel.ClrObject entity, string navigationProperty, System.Data.Objects.MergeOption mergeOption) {
			_ObjectContext.LoadProperty(VallaRel.Common.ClrUtils.UnwrapObject(entity), navigationProperty, mergeOption);
		}

		/// <summary>
		/// Worked example: for TEntity = Order, LoadProperty is bound by name with type arguments
		/// [Order] and parameter types (Order, Expression&lt;&gt;). The entity is unwrapped, but
		/// the selector wrapper is passed as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public void LoadProperty(Type TEntity, object entity, VallaRel.Linq.Expressions.GenericExpression selector) {
			_instance.InvokeGenericMethod<object>("LoadProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity, typeof(System.Linq.Expressions.Expression<>)), VallaRel.Common.ClrUtils.UnwrapObject(entity), selector);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void LoadProperty(Type TEntity, VallaRel.ClrObject entity, VallaRel.Linq.Expressions.GenericExpression selector) {
			_instance.InvokeGenericMethod<object>("LoadProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity, typeof(System.Linq.Expressions.Expression<>)), VallaRel.Common.ClrUtils.UnwrapObject(entity), selector);
		}

		/// <summary>
		/// Adding MergeOption extends the parameter type list to three entries. The argument list
		/// must follow the same order: entity, selector, mergeOption.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void LoadProperty(Type TEntity, object entity, VallaRel.Linq.Expressions.GenericExpression selector, System.Data.Objects.MergeOption mergeOption) {
			_instance.InvokeGenericMethod<object>("LoadProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity, typeof(System.Linq.Expressions.Expression<>), typeof(System.Data.Objects.MergeOption)), VallaRel.Common.ClrUtils.UnwrapObject(entity), selector, mergeOption);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void LoadProperty(Type TEntity, VallaRel.ClrObject entity, VallaRel.Linq.Expressions.GenericExpression selector, System.Data.Objects.MergeOption mergeOption) {
			_instance.InvokeGenericMethod<object>("LoadProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity, typeof(System.Linq.Expressions.Expression<>), typeof(System.Data.Objects.MergeOption)), VallaRel.Common.ClrUtils.UnwrapObject(entity), selector, mergeOption);
		}

		/// <summary>
		/// Binds the generic ApplyCurrentValues taking (string, TEntity). This overload asks
		/// InvokeGenericMethod for an object and the DispId 30 overload asks for a ClrObject; only
		/// the requested result type differs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public object ApplyCurrentValues(Type TEntity, string entitySetName, object currentEntity) {
			return _instance.InvokeGenericMethod<object>("ApplyCurrentValues", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), (System.Type)TEntity), entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(currentEntity));
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.ClrObject ApplyCurrentValues(Type TEntity, string entitySetName, VallaRel.ClrObject currentEntity) {
			return _instance.InvokeGenericMethod<VallaRel.ClrObject>("ApplyCurrentValues", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), (System.Type)TEntity), entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(currentEntity));
		}

		/// <summary>
		/// Same binding as ApplyCurrentValues with the method name changed. The parameter type
		/// order (string, then TEntity) must match the arguments: entitySetName, then the unwrapped
		/// entity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public object ApplyOriginalValues(Type TEntity, string entitySetName, object originalEntity) {
			return _instance.InvokeGenericMethod<object>("ApplyOriginalValues", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), (System.Type)TEntity), entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(originalEntity));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.ClrObject ApplyOriginalValues(Type TEntity, string entitySetName, VallaRel.ClrObject originalEntity) {
			return _instance.InvokeGenericMethod<VallaRel.ClrObject>("ApplyOriginalValues", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), (System.Type)TEntity), entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(originalEntity));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void AttachTo(string entitySetName, object entity) {
			_ObjectContext.AttachTo(entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void AttachTo(string entitySetName, VallaRel.ClrObject entity) {
			_ObjectContext.AttachTo(entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void Attach(VallaRel.Data.Objects.DataClasses.IEntityWithKey entity) {
			// The argument is unwrapped to the Entity Framework interface before attaching, so the
			// host wrapper itself is never put in the state manager.
			_ObjectContext.Attach(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.IEntityWithKey>(entity));
		}

		/// <summary>
		/// Both overloads return the framework EntityKey through an implicit conversion to the host
		/// EntityKey type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.Data.EntityKey CreateEntityKey(string entitySetName, object entity) {
			return _ObjectContext.CreateEntityKey(entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Data.EntityKey CreateEntityKey(string entitySetName, VallaRel.ClrObject entity) {
			return _ObjectContext.CreateEntityKey(entitySetName, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Data.Objects.GenericObjectSet CreateObjectSet(Type TEntity) {
			// No parameter types are given, so the parameterless generic overload is the one
			// bound.
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectSet>("CreateObjectSet", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity));
		}

		/// <summary>
		/// The parameter type list (string) selects the overload that takes an entity set name, and
		/// entitySetName is its only argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Data.Objects.GenericObjectSet CreateObjectSet(Type TEntity, string entitySetName) {
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectSet>("CreateObjectSet", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), entitySetName);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Data.Objects.GenericObjectQuery CreateQuery(Type T, string queryString, VallaRel.Data.Objects.ObjectParameterArray parameters) {
			// The parameters wrapper is unwrapped to ObjectParameter[] to match the declared
			// parameter type of the bound overload.
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectQuery>("CreateQuery", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(System.Data.Objects.ObjectParameter[])), queryString, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void DeleteObject(object entity) {
			_ObjectContext.DeleteObject(VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(42)]
		public void DeleteObject(VallaRel.ClrObject entity) {
			_ObjectContext.DeleteObject(VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(43)]
		public void Detach(object entity) {
			_ObjectContext.Detach(VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(44)]
		public void Detach(VallaRel.ClrObject entity) {
			_ObjectContext.Detach(VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		/// <summary>
		/// Disposes only the wrapped context. The handler maps, the subscriptions they record and
		/// the _instance cache are left as they are, and every other wrapper around the same
		/// context sees it disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Dispose() {
			_ObjectContext.Dispose();
		}

		/// <summary>
		/// The host key is implicitly converted to the framework EntityKey. The entity found comes
		/// back as a raw object here, while GetObjectByKey_ below wraps it with
		/// ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public object GetObjectByKey(VallaRel.Data.EntityKey key) {
			return _ObjectContext.GetObjectByKey(key);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.ClrObject GetObjectByKey_(VallaRel.Data.EntityKey key) {
			return VallaRel.Common.ClrUtils.AsClrObject(_ObjectContext.GetObjectByKey(key));
		}

		/// <summary>
		/// The host collection is unwrapped to System.Collections.IEnumerable with UnWrap rather
		/// than UnwrapObject. This DispId takes a sequence, and the two below take single entities.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void Refresh(System.Data.Objects.RefreshMode refreshMode, VallaRel.Collections.IEnumerable collection) {
			_ObjectContext.Refresh(refreshMode, VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerable>(collection));
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void Refresh(System.Data.Objects.RefreshMode refreshMode, object entity) {
			_ObjectContext.Refresh(refreshMode, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void Refresh(System.Data.Objects.RefreshMode refreshMode, VallaRel.ClrObject entity) {
			_ObjectContext.Refresh(refreshMode, VallaRel.Common.ClrUtils.UnwrapObject(entity));
		}

		/// <summary>
		/// The framework's count is returned directly. The context raises SavingChanges during this
		/// call, so any handlers added above run inside it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public int SaveChanges() {
			return _ObjectContext.SaveChanges();
		}

		[System.Runtime.InteropServices.DispId(52)]
		public int SaveChanges(System.Data.Objects.SaveOptions options) {
			return _ObjectContext.SaveChanges(options);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void DetectChanges() {
			_ObjectContext.DetectChanges();
		}

		/// <summary>
		/// The out parameter is passed straight through, so value is whatever the context sets,
		/// including when the key is not found.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public bool TryGetObjectByKey(VallaRel.Data.EntityKey key, out object value) {
			return _ObjectContext.TryGetObjectByKey(key, out value);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public bool TryGetObjectByKey(VallaRel.Data.EntityKey key, out VallaRel.ClrObject value) {
			object value_impl;
			// The out value is converted even when the lookup fails. The boolean result, not the
			// value, tells whether the key was found.
			var result = _ObjectContext.TryGetObjectByKey(key, out value_impl);
			value = VallaRel.Common.ClrUtils.AsClrObject(value_impl);
			return result;
		}

		/// <summary>
		/// The parameter types (string, ObjectParameter[]) select the generic ExecuteFunction
		/// without a merge option. The parameters wrapper is unwrapped to match the array type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public VallaRel.Data.Objects.GenericObjectResult ExecuteFunction(Type TElement, string functionName, VallaRel.Data.Objects.ObjectParameterArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectResult>("ExecuteFunction", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TElement), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(System.Data.Objects.ObjectParameter[])), functionName, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		/// <summary>
		/// MergeOption sits between the function name and the parameter array in the parameter type
		/// list and in the arguments; the two lists must keep the same order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.Data.Objects.GenericObjectResult ExecuteFunction(Type TElement, string functionName, System.Data.Objects.MergeOption mergeOption, VallaRel.Data.Objects.ObjectParameterArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectResult>("ExecuteFunction", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TElement), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(System.Data.Objects.MergeOption), typeof(System.Data.Objects.ObjectParameter[])), functionName, mergeOption, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(58)]
		public int ExecuteFunction(string functionName, VallaRel.Data.Objects.ObjectParameterArray parameters) {
			// Non-generic overload, called directly. It returns the count from the underlying
			// ExecuteFunction.
			return _ObjectContext.ExecuteFunction(functionName, (System.Data.Objects.ObjectParameter[])parameters);
		}

		/// <summary>
		/// The unwrapped value is cast to IEnumerable&lt;Type&gt;, and any other value throws
		/// InvalidCastException before the context is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void CreateProxyTypes(VallaRel.Collections.Generic.GenericIEnumerable types) {
			_ObjectContext.CreateProxyTypes((System.Collections.Generic.IEnumerable<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(types));
		}

		/// <summary>
		/// Calls the generic CreateObject with no parameter types. This overload and CreateObject_
		/// differ only in whether the new entity comes back as an object or as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public object CreateObject(Type T) {
			return _instance.InvokeGenericMethod<object>("CreateObject", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T));
		}

		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.ClrObject CreateObject_(Type T) {
			return _instance.InvokeGenericMethod<VallaRel.ClrObject>("CreateObject", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T));
		}

		[System.Runtime.InteropServices.DispId(62)]
		public int ExecuteStoreCommand(string commandText, VallaRel.ObjectArray parameters) {
			// The parameters wrapper is cast to object[], which the underlying method takes as its
			// parameter array.
			return _ObjectContext.ExecuteStoreCommand(commandText, (object[])parameters);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public VallaRel.Data.Objects.GenericObjectResult ExecuteStoreQuery(Type TElement, string commandText, VallaRel.ObjectArray parameters) {
			// The parameter types (string, object[]) select the overload without an entity set
			// name.
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectResult>("ExecuteStoreQuery", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TElement), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(object[])), commandText, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.Data.Objects.GenericObjectResult ExecuteStoreQuery(Type TEntity, string commandText, string entitySetName, System.Data.Objects.MergeOption mergeOption, VallaRel.ObjectArray parameters) {
			// The order string, string, MergeOption, object[] must match the argument order
			// commandText, entitySetName, mergeOption, parameters.
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectResult>("ExecuteStoreQuery", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(string), typeof(System.Data.Objects.MergeOption), typeof(object[])), commandText, entitySetName, mergeOption, VallaRel.Common.ClrUtils.UnwrapObject(parameters));
		}

		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.Data.Objects.GenericObjectResult Translate(Type TElement, VallaRel.Data.Common.DbDataReader reader) {
			// The reader wrapper is passed as is. The declared type array binds the DbDataReader
			// overload.
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectResult>("Translate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TElement), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.Common.DbDataReader)), reader);
		}

		/// <summary>
		/// The parameter types (DbDataReader, string, MergeOption) bind the Translate overload that
		/// also takes an entity set name and a merge option. The reader wrapper is again passed
		/// without unwrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.Data.Objects.GenericObjectResult Translate(Type TEntity, VallaRel.Data.Common.DbDataReader reader, string entitySetName, System.Data.Objects.MergeOption mergeOption) {
			return _instance.InvokeGenericMethod<VallaRel.Data.Objects.GenericObjectResult>("Translate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TEntity), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Data.Common.DbDataReader), typeof(string), typeof(System.Data.Objects.MergeOption)), reader, entitySetName, mergeOption);
		}

		/// <summary>
		/// CreateDatabase, DeleteDatabase, DatabaseExists and CreateDatabaseScript forward with no
		/// conversion, since they take no arguments and return plain values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public void CreateDatabase() {
			_ObjectContext.CreateDatabase();
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void DeleteDatabase() {
			_ObjectContext.DeleteDatabase();
		}

		[System.Runtime.InteropServices.DispId(69)]
		public bool DatabaseExists() {
			return _ObjectContext.DatabaseExists();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public string CreateDatabaseScript() {
			return _ObjectContext.CreateDatabaseScript();
		}

		/// <summary>
		/// The text comes from the wrapped context, not from this wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public override string ToString() {
			return _ObjectContext.ToString();
		}

		/// <summary>
		/// Equality is decided by the wrapped context's Equals against the unwrapped argument.
		/// GetHashCode below also comes from the context, so two wrappers of one context return the
		/// same hash code.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public override bool Equals(object obj) {
			return _ObjectContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public bool Equals(VallaRel.ClrObject obj) {
			return _ObjectContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public override int GetHashCode() {
			return _ObjectContext.GetHashCode();
		}

		/// <summary>
		/// Wraps the context itself as IDisposable, not this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ObjectContext);
		}

		/// <summary>
		/// Hides object.GetType with a new method that returns the wrapped context's runtime type.
		/// Code that holds the wrapper as object still gets the wrapper's type from object.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public Type GetType() {
			return _ObjectContext.GetType();
		}

		[System.Runtime.InteropServices.DispId(77)]
		public Type GetWrappedType() {
			// base.GetType() resolves to object.GetType, so this returns the runtime type of this
			// wrapper class, not that of the context.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(78)]
		public object Unwrap() {
			// Hands back the same context reference that the conversion to the framework type
			// returns.
			return _ObjectContext;
		}

		[System.Runtime.InteropServices.DispId(79)]
		public VallaRel.IntPtr AsPointer() {
			// Passes the wrapped context, not this wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_ObjectContext);
		}

		[System.Runtime.InteropServices.DispId(80)]
		public VallaRel.ClrObject AsClrObject() {
			// Each call goes to ClrUtils.AsClrObject again, while the _instance property keeps the
			// first result for the reflective calls.
			return VallaRel.Common.ClrUtils.AsClrObject(_ObjectContext);
		}
	}
}
