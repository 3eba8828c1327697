/*
 * Wraps a System.Runtime.DurableInstancing.InstanceStore so code working through the ClrObject and
 * IClrObject layer can use it. The library store sits in one private field, and every member
 * forwards to it. Arguments arrive as wrapper types and are cast back to library types before each
 * call, and results are cast or wrapped on the way out. Implicit operators convert among the
 * wrapper, the library type and ClrObject, and each of them maps null to null. The Begin and End
 * pairs route async results through ClrUtils.Wrap and UnWrap, so callers only ever hold wrapped
 * IAsyncResult values.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.DurableInstancing;
namespace VallaRel.Runtime.DurableInstancing
{
	public class InstanceStore : IClrObject
	{
		/// <summary>
		/// The store every member forwards to. Only the constructor assigns it and nothing replaces
		/// it, so a wrapper always speaks for the same store.
		/// </summary>
		private System.Runtime.DurableInstancing.InstanceStore _InstanceStore;
		

		/// <summary>
		/// Stores the argument as given, with no null check. Only the implicit operators below turn
		/// a null store into null instead of a wrapper.
		/// </summary>
		public InstanceStore( System.Runtime.DurableInstancing.InstanceStore instanceStore )
		{
			_InstanceStore = instanceStore;
		}
		
		/// <summary>
		/// Builds a new wrapper on every conversion, so converting one store twice gives two
		/// wrapper objects. They compare equal through Equals but not through ==, which is not
		/// overloaded and compares references.
		/// </summary>
		public static implicit operator InstanceStore( System.Runtime.DurableInstancing.InstanceStore instanceStore )
		{
			return (instanceStore!=null)
				? new InstanceStore(instanceStore)
				: null;
		}
		
		public static implicit operator System.Runtime.DurableInstancing.InstanceStore( InstanceStore instanceStore )
		{
			return (instanceStore!=null)
				? instanceStore._InstanceStore
				: null;
		}
		

		/// <summary>
		/// Unwraps the ClrObject and casts the result to the library store. If the unwrapped object
		/// is of another type, the cast throws InvalidCastException rather than yielding null.
		/// </summary>
		public static implicit operator InstanceStore( ClrObject rObject )
		{
			return (rObject!=null) ? new InstanceStore((System.Runtime.DurableInstancing.InstanceStore)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(InstanceStore instanceStore)
		{
			return (instanceStore!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(instanceStore._InstanceStore)
				: null;
		}
		#region Members
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		#region Properties
		/// <summary>
		/// Reads and writes go straight to the library store, converting through the InstanceOwner
		/// wrapper's casts in each direction.
		/// </summary>
		[DispId(0)] public InstanceOwner DefaultInstanceOwner
		{ 
			get { return (InstanceOwner)_InstanceStore.DefaultInstanceOwner; } 
			set { _InstanceStore.DefaultInstanceOwner = (System.Runtime.DurableInstancing.InstanceOwner)value; } 
		}
		#endregion
		#region Members
		/// <summary>
		/// One of four CreateInstanceHandle overloads: no arguments, owner and id, owner alone, and
		/// id alone. Each one calls the library overload with the same arguments and casts the
		/// returned handle to the wrapper type.
		/// </summary>
		[DispId(1)] public InstanceHandle CreateInstanceHandle() 
		{
			return (InstanceHandle)_InstanceStore.CreateInstanceHandle();
		}
		[DispId(2)] public InstanceHandle CreateInstanceHandle( InstanceOwner owner, Guid instanceId ) 
		{
			return (InstanceHandle)_InstanceStore.CreateInstanceHandle((System.Runtime.DurableInstancing.InstanceOwner)owner, (System.Guid)instanceId);
		}
		/// <summary>
		/// Blocking counterpart of the BeginExecute and EndExecute pair. The handle and command are
		/// cast to library types, and the library's InstanceView is cast back to the wrapper.
		/// </summary>
		[DispId(3)] public InstanceView Execute( InstanceHandle handle, InstancePersistenceCommand command, TimeSpan timeout ) 
		{
			return (InstanceView)_InstanceStore.Execute((System.Runtime.DurableInstancing.InstanceHandle)handle, (System.Runtime.DurableInstancing.InstancePersistenceCommand)command, (System.TimeSpan)timeout);
		}
		/// <summary>
		/// The library callback is adapted so the caller's delegate receives a wrapped
		/// IAsyncResult, and state is unwrapped before it is passed on. A null callback is
		/// skipped when the adapter fires.
		/// </summary>
		[DispId(4)] public IAsyncResult BeginExecute( InstanceHandle handle, InstancePersistenceCommand command, TimeSpan timeout, AsyncCallback callback, object state ) 
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_InstanceStore.BeginExecute((System.Runtime.DurableInstancing.InstanceHandle)handle, (System.Runtime.DurableInstancing.InstancePersistenceCommand)command, (System.TimeSpan)timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		/// <summary>
		/// Behaves the same as the object-state overload. C# picks this one when the state
		/// argument's static type is ClrObject.
		/// </summary>
		[DispId(5)] public IAsyncResult BeginExecute( InstanceHandle handle, InstancePersistenceCommand command, TimeSpan timeout, AsyncCallback callback, ClrObject state ) 
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_InstanceStore.BeginExecute((System.Runtime.DurableInstancing.InstanceHandle)handle, (System.Runtime.DurableInstancing.InstancePersistenceCommand)command, (System.TimeSpan)timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		/// <summary>
		/// Expects the value returned by BeginExecute or handed to its callback, both built by
		/// ClrUtils.Wrap. It goes through UnWrap so that the library receives its own IAsyncResult
		/// back.
		/// </summary>
		[DispId(6)] public InstanceView EndExecute( IAsyncResult result ) 
		{
			return (InstanceView)_InstanceStore.EndExecute(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
		}
		[DispId(7)] public InstanceHandle CreateInstanceHandle( InstanceOwner owner ) 
		{
			return (InstanceHandle)_InstanceStore.CreateInstanceHandle((System.Runtime.DurableInstancing.InstanceOwner)owner);
		}
		[DispId(8)] public InstanceHandle CreateInstanceHandle( Guid instanceId ) 
		{
			return (InstanceHandle)_InstanceStore.CreateInstanceHandle((System.Guid)instanceId);
		}
		/// <summary>
		/// The library's event list comes back wrapped as a GenericList.
		/// </summary>
		[DispId(9)] public VallaRel.Collections.Generic.GenericList WaitForEvents( InstanceHandle handle, TimeSpan timeout ) 
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_InstanceStore.WaitForEvents((System.Runtime.DurableInstancing.InstanceHandle)handle, (System.TimeSpan)timeout));
		}
		/// <summary>
		/// Mirrors BeginExecute. The library gets a lambda that wraps the IAsyncResult and passes
		/// it to callback only when callback is not null. Finish the call with EndWaitForEvents.
		/// </summary>
		[DispId(10)] public IAsyncResult BeginWaitForEvents( InstanceHandle handle, TimeSpan timeout, AsyncCallback callback, object state ) 
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_InstanceStore.BeginWaitForEvents((System.Runtime.DurableInstancing.InstanceHandle)handle, (System.TimeSpan)timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[DispId(11)] public IAsyncResult BeginWaitForEvents( InstanceHandle handle, TimeSpan timeout, AsyncCallback callback, ClrObject state ) 
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_InstanceStore.BeginWaitForEvents((System.Runtime.DurableInstancing.InstanceHandle)handle, (System.TimeSpan)timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[DispId(12)] public VallaRel.Collections.Generic.GenericList EndWaitForEvents( IAsyncResult result ) 
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_InstanceStore.EndWaitForEvents(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result)));
		}
		[DispId(13)] public override string ToString() 
		{ 
			return _InstanceStore.ToString();
		}

		/// <summary>
		/// Unwraps obj first, so a wrapper compared with its own store, or with another wrapper of
		/// that store, is judged by the store's own Equals.
		/// </summary>
		[DispId(14)] public override bool Equals( object obj )
		{
			return _InstanceStore.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(15)] public  bool Equals( ClrObject obj )
		{
			return _InstanceStore.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		/// <summary>
		/// Delegates to the store, which keeps hash codes consistent with Equals across wrappers of
		/// one store.
		/// </summary>
		[DispId(16)] public override int GetHashCode() 
		{
			return _InstanceStore.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType rather than overriding it, and returns the store's runtime type
		/// cast to Type. A call made through an object-typed reference still reaches object.GetType
		/// and yields the wrapper's type.
		/// </summary>
		[DispId(17)] public Type GetType() 
		{
			return (Type) _InstanceStore.GetType();
		}
		/// <summary>
		/// base.GetType is object's method, so this returns the runtime type of the wrapper itself,
		/// not of the store.
		/// </summary>
		[DispId(18)] public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		#endregion
		#region Fields
		#endregion
		
		#region IClrObject members
		/// <summary>
		/// Hands back the inner store itself rather than this wrapper.
		/// </summary>
		[DispId(19)] public object Unwrap()
		{
			return _InstanceStore;
		}

		/// <summary>
		/// This and AsClrObject both pass the inner store, not this wrapper, to ClrUtils.
		/// </summary>
		[DispId(20)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_InstanceStore);
		}

		[DispId(21)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_InstanceStore);
		}
		#endregion
		#region methods
		#endregion
	}
}
