/*
 * Wraps one System.DirectoryServices.ActiveDirectory.AdamInstance and forwards each property and
 * method to it, giving every member a dispatch ID for callers that bind by ID. Implicit operators
 * convert between the wrapper, the library type and ClrObject, and each maps null to null. The
 * same operators turn library return values into sibling wrappers such as ConfigurationSet and
 * AdamRoleCollection. SyncFromAllServersCallback does more than forward: it builds delegates that
 * translate the exception argument between wrapper and library types in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel.DirectoryServices.ActiveDirectory {
	public class AdamInstance : IClrObject {
		/// <summary>
		/// The library object is stored as given, with no check; a wrapper built on null throws
		/// NullReferenceException from every forwarding member, and the implicit operators test
		/// their argument for null before constructing.
		/// </summary>
		public AdamInstance(System.DirectoryServices.ActiveDirectory.AdamInstance adamInstance) {
			_AdamInstance = adamInstance;
		}

		/// <summary>
		/// Takes the AdamInstance out of a DirectoryServer through ClrUtils.UnWrap;
		/// AsDirectoryServer goes the other way by wrapping the same inner object as a
		/// DirectoryServer.
		/// </summary>
		public AdamInstance(DirectoryServer directoryserver) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.AdamInstance>(directoryserver)) { }

		public static implicit operator AdamInstance(System.DirectoryServices.ActiveDirectory.AdamInstance adamInstance) {
			if (adamInstance != null) {
				return new AdamInstance(adamInstance);
			}

			return null;
		}

		public static implicit operator System.DirectoryServices.ActiveDirectory.AdamInstance(AdamInstance adamInstance) {
			if (adamInstance != null) {
				return adamInstance._AdamInstance;
			}

			return null;
		}

		/// <summary>
		/// The unwrapped result is cast, so a ClrObject holding anything other than an AdamInstance
		/// throws InvalidCastException here rather than on first use.
		/// </summary>
		public static implicit operator AdamInstance(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				return new AdamInstance((System.DirectoryServices.ActiveDirectory.AdamInstance)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AdamInstance adamInstance) {
			if (adamInstance != null) {
				return ClrUtils.AsClrObject(adamInstance._AdamInstance);
			}

			return null;
		}

		/// <summary>
		/// Dispatch IDs run from 0 in declaration order with no gaps, and overloads each get their
		/// own, so a new member needs an ID that no other member of this class uses.
		/// </summary>
		[DispId(0)]
		public ConfigurationSet ConfigurationSet {
			// The library ConfigurationSet becomes a wrapper through ConfigurationSet's implicit
			// operator, which returns null for null and otherwise allocates a new wrapper on each
			// read, so two reads are different objects by reference.
			get { return _AdamInstance.ConfigurationSet; }
		}

		[DispId(1)]
		public string HostName {
			get { return _AdamInstance.HostName; }
		}

		[DispId(2)]
		public int LdapPort {
			get { return _AdamInstance.LdapPort; }
		}

		[DispId(3)]
		public int SslPort {
			get { return _AdamInstance.SslPort; }
		}

		[DispId(4)]
		public AdamRoleCollection Roles {
			get { return _AdamInstance.Roles; }
		}

		[DispId(5)]
		public string DefaultPartition {
			get { return _AdamInstance.DefaultPartition; }
			set { _AdamInstance.DefaultPartition = value; }
		}

		[DispId(6)]
		public string IPAddress {
			get { return _AdamInstance.IPAddress; }
		}

		[DispId(7)]
		public string SiteName {
			get { return _AdamInstance.SiteName; }
		}

		/// <summary>
		/// The getter hands back a new delegate on each read that calls the callback current
		/// at read time, so two reads never compare equal.
		/// </summary>
		[DispId(8)]
		public SyncUpdateCallback SyncFromAllServersCallback {
			// Example: calling the returned delegate with a wrapper exception converts it to the
			// library type through the implicit operator before the captured library callback C
			// runs, so C sees the library exception, or null for a null wrapper, and C's return
			// value passes back unchanged.
			get {
				System.DirectoryServices.ActiveDirectory.SyncUpdateCallback callback = _AdamInstance.SyncFromAllServersCallback;
				if (callback != null) {
					return delegate( System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, string targetServer, string sourceServer, SyncFromAllServersOperationException exception ) {
						return callback(eventType, targetServer, sourceServer, exception);
					};
				}

				return null;
			}

			// The library object stores a delegate around value, not value itself: the library
			// passes its own exception type, which the implicit operator turns into a new wrapper,
			// or null, before value runs. Reading the property back then wraps that stored
			// delegate again, so a call passes through three delegates.
			set {
				if (value == null) {
					_AdamInstance.SyncFromAllServersCallback = null;
				} else {
					_AdamInstance.SyncFromAllServersCallback = delegate( System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, string targetServer, string sourceServer, System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException exception ) {
						return value(eventType, targetServer, sourceServer, exception);
					};
				}
			}
		}

		[DispId(9)]
		public ReplicationConnectionCollection InboundConnections {
			get { return _AdamInstance.InboundConnections; }
		}

		[DispId(10)]
		public ReplicationConnectionCollection OutboundConnections {
			get { return _AdamInstance.OutboundConnections; }
		}

		[DispId(11)]
		public string Name {
			get { return _AdamInstance.Name; }
		}

		[DispId(12)]
		public ReadOnlyStringCollection Partitions {
			get { return _AdamInstance.Partitions; }
		}

		[DispId(13)]
		public void TransferRoleOwnership(System.DirectoryServices.ActiveDirectory.AdamRole role) {
			_AdamInstance.TransferRoleOwnership(role);
		}

		[DispId(14)]
		public void SeizeRoleOwnership(System.DirectoryServices.ActiveDirectory.AdamRole role) {
			_AdamInstance.SeizeRoleOwnership(role);
		}

		[DispId(15)]
		public void CheckReplicationConsistency() {
			_AdamInstance.CheckReplicationConsistency();
		}

		[DispId(16)]
		public ReplicationCursorCollection GetReplicationCursors(string partition) {
			return _AdamInstance.GetReplicationCursors(partition);
		}

		[DispId(17)]
		public ReplicationOperationInformation GetReplicationOperationInformation() {
			return _AdamInstance.GetReplicationOperationInformation();
		}

		[DispId(18)]
		public ReplicationNeighborCollection GetReplicationNeighbors(string partition) {
			return _AdamInstance.GetReplicationNeighbors(partition);
		}

		[DispId(19)]
		public ReplicationNeighborCollection GetAllReplicationNeighbors() {
			return _AdamInstance.GetAllReplicationNeighbors();
		}

		[DispId(20)]
		public ReplicationFailureCollection GetReplicationConnectionFailures() {
			return _AdamInstance.GetReplicationConnectionFailures();
		}

		[DispId(21)]
		public ActiveDirectoryReplicationMetadata GetReplicationMetadata(string objectPath) {
			return _AdamInstance.GetReplicationMetadata(objectPath);
		}

		[DispId(22)]
		public void SyncReplicaFromServer(string partition, string sourceServer) {
			_AdamInstance.SyncReplicaFromServer(partition, sourceServer);
		}

		[DispId(23)]
		public void TriggerSyncReplicaFromNeighbors(string partition) {
			_AdamInstance.TriggerSyncReplicaFromNeighbors(partition);
		}

		[DispId(24)]
		public void SyncReplicaFromAllServers(string partition, System.DirectoryServices.ActiveDirectory.SyncFromAllServersOptions options) {
			_AdamInstance.SyncReplicaFromAllServers(partition, options);
		}

		[DispId(25)]
		public void Save() {
			_AdamInstance.Save();
		}

		/// <summary>
		/// Disposes the inner object but keeps the reference, so later calls on this wrapper reach
		/// a disposed library object; this class does not implement IDisposable, and AsIDisposable
		/// exposes the inner object as one.
		/// </summary>
		[DispId(26)]
		public void Dispose() {
			_AdamInstance.Dispose();
		}

		[DispId(27)]
		public override string ToString() {
			return _AdamInstance.ToString();
		}

		[DispId(28)]
		public void MoveToAnotherSite(string siteName) {
			_AdamInstance.MoveToAnotherSite(siteName);
		}

		[DispId(29)]
		public DirectoryEntry GetDirectoryEntry() {
			return _AdamInstance.GetDirectoryEntry();
		}

		/// <summary>
		/// Equality and hash code both follow the inner object: the argument first passes through
		/// ClrUtils.UnwrapObject, and the inner object's Equals decides.
		/// </summary>
		[DispId(30)]
		public override bool Equals(object obj) {
			return _AdamInstance.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(31)]
		public bool Equals(ClrObject obj) {
			return _AdamInstance.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(32)]
		public override int GetHashCode() {
			return _AdamInstance.GetHashCode();
		}

		[DispId(33)]
		public DirectoryServer AsDirectoryServer() {
			return ClrUtils.Wrap<DirectoryServer>(_AdamInstance);
		}

		[DispId(34)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_AdamInstance);
		}

		/// <summary>
		/// Hides object.GetType to report the inner library type, while GetWrappedType calls
		/// base.GetType and so reports this wrapper's own class.
		/// </summary>
		[DispId(35)]
		public new Type GetType() {
			return _AdamInstance.GetType();
		}

		[DispId(36)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(37)]
		public object Unwrap() { return _AdamInstance; }

		[DispId(38)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_AdamInstance); }

		[DispId(39)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AdamInstance); }

		/// <summary>
		/// Set only by the constructors and never reassigned, so each wrapper stays bound to one
		/// library object for its whole lifetime.
		/// </summary>
		System.DirectoryServices.ActiveDirectory.AdamInstance _AdamInstance;
	}
}
