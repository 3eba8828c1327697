/*
 * Gives COM and IClrObject callers read-only access to a framework InstanceView. Every property
 * reads straight through to the wrapped view on each access, and nothing is cached in this class.
 * Dictionaries and collections come back wrapped as GenericIDictionary or
 * GenericReadOnlyCollection. The owner passes through an implicit conversion, and enum values are
 * returned unchanged.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.ServiceProcess;
using System.Collections.Concurrent;
using System.Runtime.ConstrainedExecution;
using System.Runtime.DurableInstancing;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Runtime.DurableInstancing
{
    public class InstanceView: IClrObject
    {
        /// <summary>
        /// Set once by the constructor; each property reads through it.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceView _InstanceView;

        public InstanceView(System.Runtime.DurableInstancing.InstanceView instanceView)
        {
            this._InstanceView = instanceView;
        }

        /// <summary>
        /// Builds a fresh wrapper on every conversion and turns a null view into null.
        /// InstancePersistenceContext.InstanceView relies on this conversion.
        /// </summary>
        public static implicit operator InstanceView(System.Runtime.DurableInstancing.InstanceView instanceView) { if (instanceView != null) return new InstanceView(instanceView); else return null; }
        public static implicit operator System.Runtime.DurableInstancing.InstanceView(InstanceView instanceView) { if (instanceView != null) return instanceView._InstanceView; else return null; }
        public static implicit operator InstanceView(ClrObject rObject) { if (rObject != null) return new InstanceView((System.Runtime.DurableInstancing.InstanceView)rObject.UnwrapObject()); else return null; }
        public static implicit operator ClrObject(InstanceView instanceView) { if (instanceView != null) return instanceView._InstanceView.AsClrObject(); else return null; }

        [DispId(0)]
        public Guid InstanceId { get { return this._InstanceView.InstanceId; } }

        [DispId(1)]
        public bool IsBoundToInstance { get { return this._InstanceView.IsBoundToInstance; } }

        /// <summary>
        /// The framework owner is turned into the library's InstanceOwner by its implicit
        /// conversion on return.
        /// </summary>
        [DispId(2)]
        public InstanceOwner InstanceOwner { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceView.InstanceOwner; } }

        [DispId(3)]
        public bool IsBoundToInstanceOwner { get { return this._InstanceView.IsBoundToInstanceOwner; } }

        [DispId(4)]
        public bool IsBoundToLock { get { return this._InstanceView.IsBoundToLock; } }

        [DispId(5)]
        public System.Runtime.DurableInstancing.InstanceState InstanceState { get { return this._InstanceView.InstanceState; } }

        /// <summary>
        /// The Consistency properties return the framework enum values as they are; only dictionary
        /// and collection results get wrapped.
        /// </summary>
        [DispId(6)]
        public System.Runtime.DurableInstancing.InstanceValueConsistency InstanceDataConsistency { get { return this._InstanceView.InstanceDataConsistency; } }

        /// <summary>
        /// Wraps the framework dictionary on each read, and no wrapper is held in this class.
        /// </summary>
        [DispId(7)]
        public GenericIDictionary InstanceData { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceView.InstanceData.Wrap<GenericIDictionary>(); } }

        [DispId(8)]
        public System.Runtime.DurableInstancing.InstanceValueConsistency InstanceMetadataConsistency { get { return this._InstanceView.InstanceMetadataConsistency; } }

        [DispId(9)]
        public GenericIDictionary InstanceMetadata { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceView.InstanceMetadata.Wrap<GenericIDictionary>(); } }

        [DispId(10)]
        public System.Runtime.DurableInstancing.InstanceValueConsistency InstanceOwnerMetadataConsistency { get { return this._InstanceView.InstanceOwnerMetadataConsistency; } }

        [DispId(11)]
        public GenericIDictionary InstanceOwnerMetadata { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceView.InstanceOwnerMetadata.Wrap<GenericIDictionary>(); } }

        [DispId(12)]
        public System.Runtime.DurableInstancing.InstanceValueConsistency InstanceKeysConsistency { get { return this._InstanceView.InstanceKeysConsistency; } }

        /// <summary>
        /// The dictionary is wrapped as a whole, like the other dictionary properties.
        /// </summary>
        [DispId(13)]
        public GenericIDictionary InstanceKeys { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceView.InstanceKeys.Wrap<GenericIDictionary>(); } }

        /// <summary>
        /// Wraps the view's read-only collection of store query results as a
        /// GenericReadOnlyCollection on each read.
        /// </summary>
        [DispId(14)]
        public GenericReadOnlyCollection InstanceStoreQueryResults { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceView.InstanceStoreQueryResults.Wrap<GenericReadOnlyCollection>(); } }

        [DispId(15)]
        public override string ToString() { return this._InstanceView.ToString(); }

        /// <summary>
        /// Equality and hash code defer to the wrapped view, after the argument passes through
        /// UnwrapObject.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj) { return this._InstanceView.Equals(obj.UnwrapObject()); }

        [DispId(17)]
        public bool Equals([MarshalAs(UnmanagedType.Interface)] ClrObject obj) { return this._InstanceView.Equals(obj.UnwrapObject()); }

        [DispId(18)]
        public override int GetHashCode() { return this._InstanceView.GetHashCode(); }

        /// <summary>
        /// Hides GetType to report the framework view type, while GetWrappedType returns this
        /// wrapper's type.
        /// </summary>
        [DispId(19)]
        public new Type GetType() { return this._InstanceView.GetType(); }

        [DispId(20)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(21)]
        public object Unwrap() { return this._InstanceView; }

        [DispId(22)]
        public IntPtr AsPointer() { return this._InstanceView.AsPointer(); }

        [DispId(23)]
        public ClrObject AsClrObject() { return this._InstanceView.AsClrObject(); }

    }

}
