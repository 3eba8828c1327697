/*
 * Wraps a library DirectoryServer, a domain controller or similar server, and exposes its
 * replication queries and synchronization calls through numbered dispatch members. Most members
 * forward to the single inner field and convert library results into this project's wrapper types
 * by casts, so each read builds new wrapper objects. The one member with real logic is
 * SyncFromAllServersCallback. It adapts between the library's SyncUpdateCallback and this
 * project's delegate of the same name by placing one inside a lambda that calls the other and
 * converts the exception argument. Neither direction stores or returns the original delegate, only
 * an adapter around it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory {
    public class DirectoryServer : IClrObject {
        /// <summary>
        /// This field is the only state. It is set once by the constructor, which does not check
        /// for null, and is shared by every member.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.DirectoryServer _DirectoryServer;

        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.DirectoryServer" />.
        /// </summary>
        /// <param name="directoryServer">Initialized type <see cref="System.DirectoryServices.ActiveDirectory.DirectoryServer" /></param>
        public DirectoryServer( System.DirectoryServices.ActiveDirectory.DirectoryServer directoryServer ) {
            _DirectoryServer = directoryServer;
        }


        /// <summary>
        /// Casts an instance of type <see cref="System.DirectoryServices.ActiveDirectory.DirectoryServer" /> to type DirectoryServer.
        /// </summary>
        /// <param name="directoryServer">An object of type <see cref="System.DirectoryServices.ActiveDirectory.DirectoryServer" />.</param>
        public static implicit operator DirectoryServer( System.DirectoryServices.ActiveDirectory.DirectoryServer directoryServer ) {
            // Null stays null, so a server property that the library leaves empty, such as a
            // schema role owner, reaches callers as null.
            if ( directoryServer != null ) {
                return new DirectoryServer( directoryServer );
            } else {
                return null;
            }
        }

        /// <summary>
        /// Casts an instance of type DirectoryServer to type <see cref="System.DirectoryServices.ActiveDirectory.DirectoryServer" />.
        /// </summary>
        /// <param name="directoryServer">An object of type DirectoryServer.</param>
        public static implicit operator System.DirectoryServices.ActiveDirectory.DirectoryServer( DirectoryServer directoryServer ) {
            if ( directoryServer != null ) {
                // Returns the inner instance itself, which is what the Equals overloads unwrap to.
                return directoryServer._DirectoryServer;
            } else {
                return null;
            }
        }


        /// <summary>
        /// DLR callable cast from ClrObject to DirectoryServer
        /// </summary>
        public static implicit operator DirectoryServer( ClrObject rObject ) {
            if ( rObject != null ) {
                // The cast throws InvalidCastException when the ClrObject holds anything other
                // than a library DirectoryServer.
                return new DirectoryServer( (System.DirectoryServices.ActiveDirectory.DirectoryServer)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            }
            return null;
        }

        /// <summary>
        /// DLR callable cast to ClrObject from DirectoryServer
        /// </summary>
        public static implicit operator ClrObject( DirectoryServer directoryServer ) {
            if ( directoryServer != null ) {
                // Converts the inner server, not this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject( directoryServer._DirectoryServer );
            }
            return null;
        }

        [DispId( 0 )]
        public string Name {
            get { return _DirectoryServer.Name; }
        }

        [DispId( 1 )]
        public ReadOnlyStringCollection Partitions {
            // A cast builds a new read-only collection wrapper on every read.
            get { return (ReadOnlyStringCollection)_DirectoryServer.Partitions; }
        }

        [DispId( 2 )]
        public string IPAddress {
            get { return _DirectoryServer.IPAddress; }
        }

        [DispId( 3 )]
        public string SiteName {
            get { return _DirectoryServer.SiteName; }
        }

        [DispId( 4 )]
        public SyncUpdateCallback SyncFromAllServersCallback {
            get {
                // Read once, so the null check and the lambda below both see the same value.
                System.DirectoryServices.ActiveDirectory.SyncUpdateCallback callback = _DirectoryServer.SyncFromAllServersCallback;
                // A null library callback is returned as null rather than as an adapter that would
                // throw when invoked.
                if ( callback != null ) {
                    // A new delegate is built on every get, so two reads are never equal
                    // delegates. Comparing or removing against an earlier read will therefore not
                    // match.
                    return ( (System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType,
                                    string targetServer,
                                    string sourceServer,
                                    SyncFromAllServersOperationException exception) => {
                                        // The inner callback is read when this delegate is
                                        // handed out, so a later change on the server does not
                                        // affect it.
                                        return callback(
                                                eventType,
                                                targetServer,
                                                sourceServer,
                                                (System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException)exception
                                            );
                                    }
                               );
                }

                return null;
            }

            set {
                // Null clears the library callback directly; wrapping it would store an adapter
                // that throws NullReferenceException when invoked.
                if ( value == null ) {
                    _DirectoryServer.SyncFromAllServersCallback = null;
                } else {
                    // The lambda captures the setter's value, so the caller's delegate is the one
                    // that runs. Assigning a delegate obtained from the getter stacks a second
                    // adapter around the first.
                    _DirectoryServer.SyncFromAllServersCallback = (System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType,
                                    string targetServer,
                                    string sourceServer,
                                    System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException exception) => {
                                        // The library exception is cast to this project's wrapper
                                        // type before the call, and whatever the caller's delegate
                                        // returns is handed back to the library unchanged.
                                        return value(
                                                eventType,
                                                targetServer,
                                                sourceServer,
                                                (SyncFromAllServersOperationException)exception
                                            );
                                    };
                }
            }
        }

        [DispId( 5 )]
        public ReplicationConnectionCollection InboundConnections {
            // Inbound and outbound connections are each converted by a cast into a new collection
            // wrapper on every read.
            get { return (ReplicationConnectionCollection)_DirectoryServer.InboundConnections; }
        }

        [DispId( 6 )]
        public ReplicationConnectionCollection OutboundConnections {
            get { return (ReplicationConnectionCollection)_DirectoryServer.OutboundConnections; }
        }

        /// <summary>
        /// Disposes the shared inner server, which affects every wrapper and raw reference that
        /// holds it.
        /// </summary>
        [DispId(7)]public void Dispose() {
			_DirectoryServer.Dispose();
		}

        [DispId(8)]public override string ToString() {
			return _DirectoryServer.ToString();
		}

        /// <summary>
        /// The site name is forwarded as given; any checking happens in the library.
        /// </summary>
        [DispId(9)]public void MoveToAnotherSite( string siteName ) {
			_DirectoryServer.MoveToAnotherSite( siteName );
		}

        [DispId(10)]public DirectoryEntry GetDirectoryEntry() {
			return (DirectoryEntry)_DirectoryServer.GetDirectoryEntry();
		}

        /// <summary>
        /// Nothing is returned; the call simply forwards to the library.
        /// </summary>
        [DispId(11)]public void CheckReplicationConsistency() {
			_DirectoryServer.CheckReplicationConsistency();
		}

        /// <summary>
        /// The partition name passes through unchanged and the resulting cursor collection is
        /// converted by a cast; the same pattern holds for the other partition-based queries below.
        /// </summary>
        [DispId(12)]public ReplicationCursorCollection GetReplicationCursors( string partition ) {
			return (ReplicationCursorCollection)_DirectoryServer.GetReplicationCursors( partition );
		}

        [DispId(13)]public ReplicationOperationInformation GetReplicationOperationInformation() {
			return (ReplicationOperationInformation)_DirectoryServer.GetReplicationOperationInformation();
		}

        [DispId(14)]public ReplicationNeighborCollection GetReplicationNeighbors( string partition ) {
			return (ReplicationNeighborCollection)_DirectoryServer.GetReplicationNeighbors( partition );
		}

        [DispId(15)]public ReplicationNeighborCollection GetAllReplicationNeighbors() {
			return (ReplicationNeighborCollection)_DirectoryServer.GetAllReplicationNeighbors();
		}

        [DispId(16)]public ReplicationFailureCollection GetReplicationConnectionFailures() {
			return (ReplicationFailureCollection)_DirectoryServer.GetReplicationConnectionFailures();
		}

        /// <summary>
        /// The object path is forwarded untouched, and the metadata is converted into its wrapper
        /// type by a cast.
        /// </summary>
        [DispId(17)]public ActiveDirectoryReplicationMetadata GetReplicationMetadata( string objectPath ) {
			return (ActiveDirectoryReplicationMetadata)_DirectoryServer.GetReplicationMetadata( objectPath );
		}

        /// <summary>
        /// The arguments keep the library's order, partition first and then source server, so
        /// swapping them here would target the wrong server.
        /// </summary>
        [DispId(18)]public void SyncReplicaFromServer( string partition, string sourceServer ) {
			_DirectoryServer.SyncReplicaFromServer( partition, sourceServer );
		}

        [DispId(19)]public void TriggerSyncReplicaFromNeighbors( string partition ) {
			_DirectoryServer.TriggerSyncReplicaFromNeighbors( partition );
		}

        /// <summary>
        /// The options enum is the library's own type and is forwarded unchanged. Progress reaches
        /// callers only through SyncFromAllServersCallback, when that has been set.
        /// </summary>
        [DispId(20)]public void SyncReplicaFromAllServers( string partition, System.DirectoryServices.ActiveDirectory.SyncFromAllServersOptions options ) {
			_DirectoryServer.SyncReplicaFromAllServers( partition, options );
		}

        [DispId(21)]public override bool Equals( object obj ) {
			// The argument is unwrapped first, so wrappers, ClrObjects and raw servers are all
			// compared by their inner instance.
			return _DirectoryServer.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        [DispId(22)]public bool Equals( ClrObject obj ) {
			// Chosen when the argument's static type is ClrObject; it unwraps and compares in the
			// same way.
			return _DirectoryServer.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        [DispId(23)]public override int GetHashCode() {
			// Taken from the inner server so that it agrees with Equals.
			return _DirectoryServer.GetHashCode();
		}

        [DispId(24)]public IDisposable AsIDisposable() {
			// Hands the inner server, not the wrapper, to ClrUtils.Wrap for IDisposable.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>( _DirectoryServer );
		}


        #region IClrObject Delegation Stubs

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetType()()
        /// </summary>
        [DispId( 25 )]
        public Type GetType() {
            // Returns the inner server's runtime type. It hides object.GetType, so a call through
            // an object-typed reference gives the wrapper's type.
            return (Type)_DirectoryServer.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetWrappedType()()
        /// </summary>
        [DispId( 26 )]
        public Type GetWrappedType() {
            // object.GetType here yields the wrapper class itself, the reverse of GetType above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Object Unwrap()
        /// </summary>
        [DispId( 27 )]
        public object Unwrap() {
            // The cast is a no-op; the caller receives the inner server typed as object.
            return (System.DirectoryServices.ActiveDirectory.DirectoryServer)_DirectoryServer;
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.IntPtr AsPointer()
        /// </summary>
        [DispId( 28 )]
        public IntPtr AsPointer() {
            // The pointer is taken for the inner server object.
            return VallaRel.Common.ClrUtils.AsPointer( _DirectoryServer );
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator ClrObject AsClrObject()
        /// </summary>
        [DispId( 29 )]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject operator for a wrapper that is not
            // null.
            return VallaRel.Common.ClrUtils.AsClrObject( _DirectoryServer );
        }
        #endregion
    }
}
