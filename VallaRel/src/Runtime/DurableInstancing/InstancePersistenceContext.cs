/*
 * Exposes a framework InstancePersistenceContext to COM and IClrObject callers. Code running a
 * persistence command can read the bound handle, view, version and lock token, and report results
 * back through it. Each method forwards to the one wrapped context; GenericIDictionary arguments
 * are unwrapped and cast explicitly to the framework dictionary types. Wrapper types such as
 * InstanceValue or InstancePersistenceCommand go through their implicit conversions. The
 * asynchronous pairs wrap the IAsyncResult from each Begin call and the one given to the callback,
 * and unwrap it again in the matching End call, so End must receive one of those wrappers.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.ConstrainedExecution;
using System.Runtime.DurableInstancing;
using VallaRel.Common;
using VallaRel.Data.Services;
using VallaRel.Threading;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Timers;
using VallaRel.Diagnostics;
using ClrText = System.Text;
using ClrServices = System.Web.Services;
using VallaRel.Text;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Runtime.DurableInstancing
{
    public class InstancePersistenceContext: IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; every member forwards to it.
        /// </summary>
        private System.Runtime.DurableInstancing.InstancePersistenceContext _InstancePersistenceContext;

        public InstancePersistenceContext(System.Runtime.DurableInstancing.InstancePersistenceContext instancePersistenceContext)
        {
            this._InstancePersistenceContext = instancePersistenceContext;
        }

        public static implicit operator InstancePersistenceContext(System.Runtime.DurableInstancing.InstancePersistenceContext instancePersistenceContext) { if (instancePersistenceContext != null) return new InstancePersistenceContext(instancePersistenceContext); else return null; }
        public static implicit operator System.Runtime.DurableInstancing.InstancePersistenceContext(InstancePersistenceContext instancePersistenceContext) { if (instancePersistenceContext != null) return instancePersistenceContext._InstancePersistenceContext; else return null; }
        public static implicit operator InstancePersistenceContext(ClrObject rObject) { if (rObject != null) return new InstancePersistenceContext((System.Runtime.DurableInstancing.InstancePersistenceContext)rObject.UnwrapObject()); else return null; }
        public static implicit operator ClrObject(InstancePersistenceContext instancePersistenceContext) { if (instancePersistenceContext != null) return instancePersistenceContext._InstancePersistenceContext.AsClrObject(); else return null; }

        /// <summary>
        /// The framework handle is turned into the library's InstanceHandle by an implicit
        /// conversion on return.
        /// </summary>
        [DispId(0)]
        public InstanceHandle InstanceHandle { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstancePersistenceContext.InstanceHandle; } }

        /// <summary>
        /// InstanceView's implicit operator builds a fresh wrapper on each read, or returns null
        /// when the context has no view.
        /// </summary>
        [DispId(1)]
        public InstanceView InstanceView { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstancePersistenceContext.InstanceView; } }

        [DispId(2)]
        public long InstanceVersion { get { return this._InstancePersistenceContext.InstanceVersion; } }

        [DispId(3)]
        public Guid LockToken { get { return this._InstancePersistenceContext.LockToken; } }

        /// <summary>
        /// This and UserContext_ expose the same user context in two forms. This one marshals the
        /// raw object as IUnknown, and UserContext_ hands COM a ClrObject around it.
        /// </summary>
        [DispId(4)]
        public object UserContext { [return: MarshalAs(UnmanagedType.IUnknown)] get { return this._InstancePersistenceContext.UserContext; } }

        [DispId(5)]
        public ClrObject UserContext_ { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstancePersistenceContext.UserContext.AsClrObject(); } }

        [DispId(6)]
        public void BindInstanceOwner(Guid instanceOwnerId, Guid lockToken) { this._InstancePersistenceContext.BindInstanceOwner(instanceOwnerId, lockToken); }

        /// <summary>
        /// persistenceEvent reaches the framework through its implicit conversion to the framework
        /// event type.
        /// </summary>
        [DispId(7)]
        public void BindEvent([MarshalAs(UnmanagedType.Interface)] InstancePersistenceEvent persistenceEvent) { this._InstancePersistenceContext.BindEvent(persistenceEvent); }

        [DispId(8)]
        public void BindAcquiredLock(long instanceVersion) { this._InstancePersistenceContext.BindAcquiredLock(instanceVersion); }

        /// <summary>
        /// data must unwrap to IDictionary&lt;XName, InstanceValue&gt;. Any other underlying type
        /// throws InvalidCastException before the framework method runs.
        /// </summary>
        [DispId(9)]
        public void PersistedInstance([MarshalAs(UnmanagedType.Interface)] GenericIDictionary data) { this._InstancePersistenceContext.PersistedInstance((IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)data.UnwrapObject()); }

        /// <summary>
        /// instanceData and instanceMetadata unwrap to XName-keyed value dictionaries. The two
        /// key-metadata arguments unwrap to dictionaries keyed by instance key Guid, each value
        /// being that key's metadata dictionary. All four casts are evaluated as arguments before
        /// LoadedInstance is called, so one dictionary of the wrong shape stops the whole call.
        /// </summary>
        [DispId(10)]
        public void LoadedInstance(System.Runtime.DurableInstancing.InstanceState state, [MarshalAs(UnmanagedType.Interface)] GenericIDictionary instanceData, [MarshalAs(UnmanagedType.Interface)] GenericIDictionary instanceMetadata, [MarshalAs(UnmanagedType.Interface)] GenericIDictionary associatedInstanceKeyMetadata, [MarshalAs(UnmanagedType.Interface)] GenericIDictionary completedInstanceKeyMetadata) { this._InstancePersistenceContext.LoadedInstance(state, (IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)instanceData.UnwrapObject(), (IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)instanceMetadata.UnwrapObject(), (IDictionary<System.Guid, IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>>)associatedInstanceKeyMetadata.UnwrapObject(), (IDictionary<System.Guid, IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>>)completedInstanceKeyMetadata.UnwrapObject()); }

        [DispId(11)]
        public void CompletedInstance() { this._InstancePersistenceContext.CompletedInstance(); }

        [DispId(12)]
        public void WroteInstanceMetadataValue([MarshalAs(UnmanagedType.Interface)] VallaRel.Xml.Linq.XName name, [MarshalAs(UnmanagedType.Interface)] InstanceValue value) { this._InstancePersistenceContext.WroteInstanceMetadataValue(name, value); }

        /// <summary>
        /// The lambda unwraps and casts cancellationHandler only when the framework invokes it. A
        /// handler of the wrong type is therefore not caught here; it fails when cancellation
        /// fires. The handler receives the framework context, not this wrapper.
        /// </summary>
        [DispId(13)]
        public void SetCancellationHandler([MarshalAs(UnmanagedType.Interface)] GenericAction cancellationHandler) { this._InstancePersistenceContext.SetCancellationHandler((System.Runtime.DurableInstancing.InstancePersistenceContext obj) => ((System.Action<System.Runtime.DurableInstancing.InstancePersistenceContext>)cancellationHandler.UnwrapObject()).Invoke(obj)); }

        [DispId(14)]
        public void BindInstance(Guid instanceId) { this._InstancePersistenceContext.BindInstance(instanceId); }

        [DispId(15)]
        public void BindReclaimedLock(long instanceVersion, TimeSpan timeout) { this._InstancePersistenceContext.BindReclaimedLock(instanceVersion, timeout); }

        /// <summary>
        /// A null callback is allowed, because the framework still receives a non-null delegate
        /// that then does nothing. A given callback sees the framework IAsyncResult wrapped, and
        /// state is unwrapped before the framework stores it.
        /// </summary>
        [DispId(16)]
        public IAsyncResult BeginBindReclaimedLock(long instanceVersion, TimeSpan timeout, AsyncCallback callback, object state) { return this._InstancePersistenceContext.BeginBindReclaimedLock(instanceVersion, timeout, (ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        /// <summary>
        /// Behaves like the previous overload, for COM callers that pass state as a ClrObject.
        /// </summary>
        [DispId(17)]
        public IAsyncResult BeginBindReclaimedLock(long instanceVersion, TimeSpan timeout, AsyncCallback callback, [MarshalAs(UnmanagedType.Interface)] ClrObject state) { return this._InstancePersistenceContext.BeginBindReclaimedLock(instanceVersion, timeout, (ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        /// <summary>
        /// Unwraps result to the framework IAsyncResult, which is the form the framework End method
        /// accepts.
        /// </summary>
        [DispId(18)]
        public void EndBindReclaimedLock([MarshalAs(UnmanagedType.Interface)] IAsyncResult result) { this._InstancePersistenceContext.EndBindReclaimedLock(result.UnWrap<System.IAsyncResult>()); }

        /// <summary>
        /// Only builds the exception; the caller decides whether to throw it.
        /// </summary>
        [DispId(19)]
        public Exception CreateBindReclaimedLockException(long instanceVersion) { return this._InstancePersistenceContext.CreateBindReclaimedLockException(instanceVersion); }

        /// <summary>
        /// metadata must unwrap to IDictionary&lt;XName, InstanceValue&gt;, and complete is passed
        /// on unchanged.
        /// </summary>
        [DispId(20)]
        public void ReadInstanceMetadata([MarshalAs(UnmanagedType.Interface)] GenericIDictionary metadata, bool complete) { this._InstancePersistenceContext.ReadInstanceMetadata((IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)metadata.UnwrapObject(), complete); }

        [DispId(21)]
        public void AssociatedInstanceKey(Guid key) { this._InstancePersistenceContext.AssociatedInstanceKey(key); }

        [DispId(22)]
        public void CompletedInstanceKey(Guid key) { this._InstancePersistenceContext.CompletedInstanceKey(key); }

        [DispId(23)]
        public void UnassociatedInstanceKey(Guid key) { this._InstancePersistenceContext.UnassociatedInstanceKey(key); }

        /// <summary>
        /// The key Guid selects which instance key the metadata belongs to, and metadata follows
        /// the same cast rule as ReadInstanceMetadata.
        /// </summary>
        [DispId(24)]
        public void ReadInstanceKeyMetadata(Guid key, [MarshalAs(UnmanagedType.Interface)] GenericIDictionary metadata, bool complete) { this._InstancePersistenceContext.ReadInstanceKeyMetadata(key, (IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)metadata.UnwrapObject(), complete); }

        [DispId(25)]
        public void WroteInstanceKeyMetadataValue(Guid key, [MarshalAs(UnmanagedType.Interface)] VallaRel.Xml.Linq.XName name, [MarshalAs(UnmanagedType.Interface)] InstanceValue value) { this._InstancePersistenceContext.WroteInstanceKeyMetadataValue(key, name, value); }

        [DispId(26)]
        public void ReadInstanceOwnerMetadata([MarshalAs(UnmanagedType.Interface)] GenericIDictionary metadata, bool complete) { this._InstancePersistenceContext.ReadInstanceOwnerMetadata((IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)metadata.UnwrapObject(), complete); }

        [DispId(27)]
        public void WroteInstanceOwnerMetadataValue([MarshalAs(UnmanagedType.Interface)] VallaRel.Xml.Linq.XName name, [MarshalAs(UnmanagedType.Interface)] InstanceValue value) { this._InstancePersistenceContext.WroteInstanceOwnerMetadataValue(name, value); }

        /// <summary>
        /// queryResult is turned into the framework InstanceStoreQueryResult by its implicit
        /// conversion.
        /// </summary>
        [DispId(28)]
        public void QueriedInstanceStore([MarshalAs(UnmanagedType.Interface)] InstanceStoreQueryResult queryResult) { this._InstancePersistenceContext.QueriedInstanceStore(queryResult); }

        /// <summary>
        /// command reaches the framework through InstancePersistenceCommand's implicit operator,
        /// which maps a null wrapper to a null command.
        /// </summary>
        [DispId(29)]
        public void Execute([MarshalAs(UnmanagedType.Interface)] InstancePersistenceCommand command, TimeSpan timeout) { this._InstancePersistenceContext.Execute(command, timeout); }

        /// <summary>
        /// Handles callback and state the same way as BeginBindReclaimedLock. Finish the operation
        /// with EndExecute, passing the wrapper returned here or the one the callback received.
        /// </summary>
        [DispId(30)]
        public IAsyncResult BeginExecute([MarshalAs(UnmanagedType.Interface)] InstancePersistenceCommand command, TimeSpan timeout, AsyncCallback callback, object state) { return this._InstancePersistenceContext.BeginExecute(command, timeout, (ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        [DispId(31)]
        public IAsyncResult BeginExecute([MarshalAs(UnmanagedType.Interface)] InstancePersistenceCommand command, TimeSpan timeout, AsyncCallback callback, [MarshalAs(UnmanagedType.Interface)] ClrObject state) { return this._InstancePersistenceContext.BeginExecute(command, timeout, (ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        [DispId(32)]
        public void EndExecute([MarshalAs(UnmanagedType.Interface)] IAsyncResult result) { this._InstancePersistenceContext.EndExecute(result.UnWrap<System.IAsyncResult>()); }

        [DispId(33)]
        public override string ToString() { return this._InstancePersistenceContext.ToString(); }

        /// <summary>
        /// Equality and hash code both follow the wrapped context, so separate wrappers built over
        /// one context compare through that context.
        /// </summary>
        [DispId(34)]
        public override bool Equals(object obj) { return this._InstancePersistenceContext.Equals(obj.UnwrapObject()); }

        [DispId(35)]
        public bool Equals([MarshalAs(UnmanagedType.Interface)] ClrObject obj) { return this._InstancePersistenceContext.Equals(obj.UnwrapObject()); }

        [DispId(36)]
        public override int GetHashCode() { return this._InstancePersistenceContext.GetHashCode(); }

        /// <summary>
        /// Hides GetType to report the framework context's type, while GetWrappedType gives this
        /// wrapper's type.
        /// </summary>
        [DispId(37)]
        public new Type GetType() { return this._InstancePersistenceContext.GetType(); }

        [DispId(38)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(39)]
        public object Unwrap() { return this._InstancePersistenceContext; }

        [DispId(40)]
        public IntPtr AsPointer() { return this._InstancePersistenceContext.AsPointer(); }

        [DispId(41)]
        public ClrObject AsClrObject() { return this._InstancePersistenceContext.AsClrObject(); }

    }

}
