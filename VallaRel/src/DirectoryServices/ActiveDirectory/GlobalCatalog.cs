/*
 * Wraps a framework global catalog object in a class whose members carry fixed dispatch
 * identifiers, so callers that bind late by DispId can use it. Almost every member forwards to the
 * single wrapped instance held in `_GlobalCatalog`. Results come back through the implicit
 * conversions declared here or through the conversions of the returned types. The four implicit
 * operators move values between the wrapper, the framework type and `ClrObject`, and each maps
 * null to null. The callback property is the one place that converts between delegate types
 * instead of forwarding.
 */
using VallaRel.Common;
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace VallaRel.DirectoryServices.ActiveDirectory 
{
    public class GlobalCatalog : IClrObject
    {
        /// <summary>
        /// The only state. Every member reads it, and none of them reassigns it after construction.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.GlobalCatalog _GlobalCatalog;

        /// <summary>
        /// The argument is stored as given, without a null check. A wrapper built around null
        /// throws on the first member that dereferences the field.
        /// </summary>
        public GlobalCatalog(global::System.DirectoryServices.ActiveDirectory.GlobalCatalog globalCatalog)
        {
            this._GlobalCatalog = globalCatalog;
        }
        /// <summary>
        /// Converts the domain controller with `ClrUtils.UnWrap` into the framework global catalog
        /// type, then chains to the main constructor. No other work is done here.
        /// </summary>
        public GlobalCatalog(DomainController domaincontroller) : this(ClrUtils.UnWrap<global::System.DirectoryServices.ActiveDirectory.GlobalCatalog>(domaincontroller))
        {
        }


        public static implicit operator GlobalCatalog(global::System.DirectoryServices.ActiveDirectory.GlobalCatalog globalCatalog)
        {
            // The null test keeps a null framework reference from becoming a non-null wrapper
            // around nothing.
            return globalCatalog == null ? null : new GlobalCatalog(globalCatalog);
        }

        public static implicit operator global::System.DirectoryServices.ActiveDirectory.GlobalCatalog(GlobalCatalog globalCatalog)
        {
            return globalCatalog == null ? null : globalCatalog._GlobalCatalog;
        }


        public static implicit operator GlobalCatalog(ClrObject rObject)
        {
            // The explicit cast throws `InvalidCastException` when the unwrapped object is not a
            // framework global catalog. A null `rObject` still yields null before any cast.
            return rObject == null ? null : new GlobalCatalog((global::System.DirectoryServices.ActiveDirectory.GlobalCatalog)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(GlobalCatalog globalCatalog)
        {
            // Produces the `ClrObject` of the wrapped framework instance, not of this wrapper.
            // Converting back through the operator above therefore rewraps the same framework
            // object.
            return globalCatalog == null ? null : globalCatalog._GlobalCatalog.AsClrObject();
        }


        /// <summary>
        /// The DispIds run from 0 to 43 with no repeats. Renumbering or reusing one changes which
        /// member a late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public Forest Forest
        {
            get { return _GlobalCatalog.Forest; }
        }


        [DispId(1)]
        public DateTime CurrentTime
        {
            get { return _GlobalCatalog.CurrentTime; }
        }


        [DispId(2)]
        public long HighestCommittedUsn
        {
            get { return _GlobalCatalog.HighestCommittedUsn; }
        }


        [DispId(3)]
        public string OSVersion
        {
            get { return _GlobalCatalog.OSVersion; }
        }


        [DispId(4)]
        public ActiveDirectoryRoleCollection Roles
        {
            get { return _GlobalCatalog.Roles; }
        }


        [DispId(5)]
        public Domain Domain
        {
            get { return _GlobalCatalog.Domain; }
        }


        [DispId(6)]
        public string IPAddress
        {
            get { return _GlobalCatalog.IPAddress; }
        }


        [DispId(7)]
        public string SiteName
        {
            get { return _GlobalCatalog.SiteName; }
        }

        /// <summary>
        /// The wrapper's callback type and the framework's are distinct delegate types, and C# will
        /// not convert between them even when the signatures match. Each direction therefore builds
        /// an adapter lambda. The framework raises this callback while `SyncReplicaFromAllServers`
        /// runs.
        /// </summary>
        [DispId(8)]
        public SyncUpdateCallback SyncFromAllServersCallback
        {
            get
            {
                global::System.DirectoryServices.ActiveDirectory.SyncUpdateCallback callback = this._GlobalCatalog.SyncFromAllServersCallback;
                // A null framework callback is returned as null rather than as an adapter that
                // would call null. Each non-null read builds a new delegate, so two reads are
                // never the same instance.
                if (callback != null)
                {
                    // The returned delegate captures the wrapped callback read here, so later
                    // reassignments of the wrapped property do not affect it.
                    return delegate (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, string targetServer, string sourceServer, SyncFromAllServersOperationException exception)
                    {
                        return callback(eventType, targetServer, sourceServer, exception);
                    };
                }
                return null;
            }
            set
            {
                // Assigning null clears the framework callback directly instead of storing an
                // adapter around a null delegate.
                if (value == null)
                {
                    this._GlobalCatalog.SyncFromAllServersCallback = null;
                    return;
                }
                // The adapter captures `value`. Reading the property back therefore returns a
                // second adapter layered over this one, not the delegate originally assigned.
                this._GlobalCatalog.SyncFromAllServersCallback = delegate (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, string targetServer, string sourceServer, global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException exception)
                {
                    return value(eventType, targetServer, sourceServer, exception);
                };
            }
        }
        

        [DispId(9)]
        public ReplicationConnectionCollection InboundConnections
        {
            get { return _GlobalCatalog.InboundConnections; }
        }


        [DispId(10)]
        public ReplicationConnectionCollection OutboundConnections
        {
            get { return _GlobalCatalog.OutboundConnections; }
        }


        [DispId(11)]
        public string Name
        {
            get { return _GlobalCatalog.Name; }
        }


        [DispId(12)]
        public ReadOnlyStringCollection Partitions
        {
            get { return _GlobalCatalog.Partitions; }
        }


        [DispId(13)]
        public GlobalCatalog EnableGlobalCatalog()
        {
            // The framework method returns a framework global catalog, and the implicit operator
            // above turns it into a new wrapper.
            return _GlobalCatalog.EnableGlobalCatalog();
        }

        [DispId(14)]
        public DomainController DisableGlobalCatalog()
        {
            // The result is typed as a domain controller, which matches the server no longer
            // acting as a global catalog.
            return _GlobalCatalog.DisableGlobalCatalog();
        }

        [DispId(15)]
        public bool IsGlobalCatalog()
        {
            return _GlobalCatalog.IsGlobalCatalog();
        }

        [DispId(16)]
        public ReadOnlyActiveDirectorySchemaPropertyCollection FindAllProperties()
        {
            return _GlobalCatalog.FindAllProperties();
        }

        [DispId(17)]
        public DirectorySearcher GetDirectorySearcher()
        {
            return _GlobalCatalog.GetDirectorySearcher();
        }

        [DispId(18)]
        public void TransferRoleOwnership(global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole role)
        {
            // Takes the framework role enum directly, so callers pass framework values with no
            // conversion.
            _GlobalCatalog.TransferRoleOwnership(role);
        }

        [DispId(19)]
        public void SeizeRoleOwnership(global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole role)
        {
            _GlobalCatalog.SeizeRoleOwnership(role);
        }

        [DispId(20)]
        public void CheckReplicationConsistency()
        {
            _GlobalCatalog.CheckReplicationConsistency();
        }

        [DispId(21)]
        public ReplicationCursorCollection GetReplicationCursors(string partition)
        {
            return _GlobalCatalog.GetReplicationCursors(partition);
        }

        [DispId(22)]
        public ReplicationOperationInformation GetReplicationOperationInformation()
        {
            return _GlobalCatalog.GetReplicationOperationInformation();
        }

        [DispId(23)]
        public ReplicationNeighborCollection GetReplicationNeighbors(string partition)
        {
            return _GlobalCatalog.GetReplicationNeighbors(partition);
        }

        [DispId(24)]
        public ReplicationNeighborCollection GetAllReplicationNeighbors()
        {
            return _GlobalCatalog.GetAllReplicationNeighbors();
        }

        [DispId(25)]
        public ReplicationFailureCollection GetReplicationConnectionFailures()
        {
            return _GlobalCatalog.GetReplicationConnectionFailures();
        }

        [DispId(26)]
        public ActiveDirectoryReplicationMetadata GetReplicationMetadata(string objectPath)
        {
            return _GlobalCatalog.GetReplicationMetadata(objectPath);
        }

        [DispId(27)]
        public void SyncReplicaFromServer(string partition, string sourceServer)
        {
            _GlobalCatalog.SyncReplicaFromServer(partition, sourceServer);
        }

        [DispId(28)]
        public void TriggerSyncReplicaFromNeighbors(string partition)
        {
            _GlobalCatalog.TriggerSyncReplicaFromNeighbors(partition);
        }

        [DispId(29)]
        public void SyncReplicaFromAllServers(string partition, global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersOptions options)
        {
            // Progress events from this call reach whatever callback was last assigned through
            // `SyncFromAllServersCallback`.
            _GlobalCatalog.SyncReplicaFromAllServers(partition, options);
        }

        [DispId(30)]
        public void Dispose()
        {
            // Disposes the wrapped object itself. The wrapper keeps its reference and holds
            // nothing else to release.
            _GlobalCatalog.Dispose();
        }

        [DispId(31)]
        public override string ToString()
        {
            return _GlobalCatalog.ToString();
        }

        [DispId(32)]
        public void MoveToAnotherSite(string siteName)
        {
            _GlobalCatalog.MoveToAnotherSite(siteName);
        }

        [DispId(33)]
        public DirectoryEntry GetDirectoryEntry()
        {
            return _GlobalCatalog.GetDirectoryEntry();
        }
        [DispId(34)]
        public override bool Equals(object obj)
        {
            // The argument passes through `UnwrapObject` before the wrapped object's `Equals`
            // compares it. Equality therefore depends on the framework object and not on the
            // wrapper instances.
            return _GlobalCatalog.Equals(obj.UnwrapObject());
        }
        [DispId(35)]
        public bool Equals(ClrObject obj)
        {
            return _GlobalCatalog.Equals(obj.UnwrapObject());
        }
        [DispId(36)]
        public override int GetHashCode()
        {
            // Taken from the wrapped object, so it stays consistent with both `Equals` overloads,
            // which also compare the wrapped object.
            return _GlobalCatalog.GetHashCode();
        }
        [DispId(37)]
        public DomainController AsDomainController()
        {
            // The framework global catalog type derives from `DomainController`, so this exposes
            // the same underlying object through a domain-controller wrapper.
            return _GlobalCatalog.Wrap<DomainController>();
        }
        [DispId(38)]
        public IDisposable AsIDisposable()
        {
            return _GlobalCatalog.Wrap<IDisposable>();
        }
        [DispId(39)]
        public new Type GetType()
        {
            return _GlobalCatalog.GetType();
        }
        [DispId(40)]
        public Type GetWrappedType()
        {
            // `base.GetType()` returns this wrapper class's own runtime type, whereas `GetType`
            // above returns the framework object's type.
            return base.GetType();
        }
        [DispId(41)]
        public object Unwrap()
        {
            // Returns the same instance the wrapper holds. Changes made through it are seen by
            // this wrapper.
            return _GlobalCatalog;
        }
        [DispId(42)]
        public IntPtr AsPointer()
        {
            return _GlobalCatalog.AsPointer();
        }
        [DispId(43)]
        public ClrObject AsClrObject()
        {
            return _GlobalCatalog.AsClrObject();
        }
    }

}
