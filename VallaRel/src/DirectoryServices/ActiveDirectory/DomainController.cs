/*
 * Wraps three System.DirectoryServices.ActiveDirectory classes (a domain controller, a collection
 * of trust relationship records and a single trust record) so that script or COM-style callers can
 * reach them through numbered dispatch members. Each wrapper holds one inner framework object in a
 * private field and forwards every property and method to it. Results that are themselves
 * framework objects are turned back into wrappers by implicit conversions, so data leaves the
 * inner object and comes back as another wrapper. Implicit operators and the IClrObject members
 * let a wrapper travel as a ClrObject and be unwrapped again, with ClrUtils doing the packing.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// Wrapper over one framework DomainController; all behaviour, state and exceptions come from
    /// the inner object, and the wrapper adds only type conversion and the dispatch numbering.
    /// </summary>
    public class DomainController : IClrObject
    {
        #region "Private Data Members"
        /// <summary>
        /// The single piece of state, set once by the constructor and never reassigned; every
        /// member dereferences it, so a wrapper built around null throws NullReferenceException on
        /// first use.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.DomainController _DomainController;
        #endregion
        #region "Constructors"
        /// <summary>
        /// Stores the reference as given, with no null check and no copy, so the wrapper and the
        /// caller share the same framework object.
        /// </summary>
        public DomainController(global::System.DirectoryServices.ActiveDirectory.DomainController domainController)
        {
            _DomainController = domainController;
        }
        /// <summary>
        /// Lets a DirectoryServer wrapper be narrowed to a DomainController wrapper by asking
        /// ClrUtils.UnWrap for the inner DomainController and then chaining to the main
        /// constructor.
        /// </summary>
        public DomainController(DirectoryServer directoryserver) : this(ClrUtils.UnWrap<global::System.DirectoryServices.ActiveDirectory.DomainController>(directoryserver)) {}
        #endregion
        #region "Implicit Operators"
        /// <summary>
        /// Converting a framework object gives a new wrapper on each call, so two conversions of
        /// the same object are different wrapper references; null maps to null instead of a wrapper
        /// around null.
        /// </summary>
        public static implicit operator DomainController(global::System.DirectoryServices.ActiveDirectory.DomainController domainController)
        {
            if (domainController != null) {
                return new DomainController(domainController);
            }
            return null;
        }
        /// <summary>
        /// Hands back the stored inner reference itself, so wrap and unwrap round-trips return the
        /// very same framework object; a null wrapper gives null.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.DomainController(DomainController domainController)
        {
            if (domainController != null) {
                return domainController._DomainController;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject through ClrUtils and casts the result to the framework type; the
        /// cast throws InvalidCastException if the ClrObject holds some other kind of object.
        /// </summary>
        public static implicit operator DomainController(ClrObject rObject)
        {
            if (rObject != null) {
                return new DomainController((global::System.DirectoryServices.ActiveDirectory.DomainController)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Packs the inner object, not this wrapper, into a ClrObject, so converting back through
        /// the operator above builds a fresh wrapper.
        /// </summary>
        public static implicit operator ClrObject(DomainController domainController)
        {
            if (domainController != null) {
                return ClrUtils.AsClrObject(domainController._DomainController);
            }
            return null;
        }
        #endregion
        #region "Public Properties"
        /// <summary>
        /// DispId values give each public member a fixed dispatch number, counted from 0 in
        /// declaration order within this class; late-bound callers may bind by these numbers, so
        /// inserting or reordering members changes what an existing number reaches.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Forest Forest
        {
            get
            {
                // The inner property returns the framework Forest; the return type here is the
                // wrapper Forest, so the language applies an implicit conversion to it, and each
                // read gives a new wrapper.
                return _DomainController.Forest;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::System.DateTime CurrentTime
        {
            get
            {
                // Value types such as DateTime and long come back from the inner object unchanged,
                // with no wrapping step.
                return _DomainController.CurrentTime;
            }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public long HighestCommittedUsn
        {
            get
            {
                return _DomainController.HighestCommittedUsn;
            }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public string OSVersion
        {
            get
            {
                return _DomainController.OSVersion;
            }
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public ActiveDirectoryRoleCollection Roles
        {
            get
            {
                // Like Forest and Domain, the framework collection is converted to this
                // namespace's wrapper type on each read.
                return _DomainController.Roles;
            }
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public Domain Domain
        {
            get
            {
                return _DomainController.Domain;
            }
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public string IPAddress
        {
            get
            {
                return _DomainController.IPAddress;
            }
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public string SiteName
        {
            get
            {
                return _DomainController.SiteName;
            }
        }
        /// <summary>
        /// Bridges two delegate types that differ only in the exception parameter: the framework
        /// one and this namespace's SyncUpdateCallback, whose exception parameter is the wrapper
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public SyncUpdateCallback SyncFromAllServersCallback
        {
            get
            {
                global::System.DirectoryServices.ActiveDirectory.SyncUpdateCallback callback = _DomainController.SyncFromAllServersCallback;
                if (callback != null) {
                    // The getter never hands back the delegate that was stored. Each read builds a
                    // new lambda, so two reads are never reference-equal, and assigning a read
                    // value back to this property adds another layer of wrapping. The lambda calls
                    // the inner callback read here, so a later assignment does not affect it.
                    return (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, string targetServer, string sourceServer, SyncFromAllServersOperationException exception) => {
                        return callback(eventType, targetServer, sourceServer, (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException)exception);
                    };
                }
                return null;
            }
            set
            {
                // Null is stored directly instead of wrapped, so the inner object sees no callback
                // and the getter's null check then returns null.
                if (value == null) {
                    _DomainController.SyncFromAllServersCallback = null;
                    return;
                }
                // Stores a lambda that captures this value; when the framework raises an event,
                // the lambda casts the framework exception to the wrapper exception type, which is
                // the step that needs the explicit cast, and passes the callback's return value
                // straight back to the framework.
                _DomainController.SyncFromAllServersCallback = (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, string targetServer, string sourceServer, global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersOperationException exception) => {
                    return value(eventType, targetServer, sourceServer, (SyncFromAllServersOperationException)exception);
                };
            }
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public ReplicationConnectionCollection InboundConnections
        {
            get
            {
                return _DomainController.InboundConnections;
            }
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public ReplicationConnectionCollection OutboundConnections
        {
            get
            {
                return _DomainController.OutboundConnections;
            }
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public string Name
        {
            get
            {
                return _DomainController.Name;
            }
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public ReadOnlyStringCollection Partitions
        {
            get
            {
                return _DomainController.Partitions;
            }
        }
        #endregion
        #region "Public Methods"
        /// <summary>
        /// The framework GlobalCatalog result is returned as the wrapper GlobalCatalog by implicit
        /// conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public GlobalCatalog EnableGlobalCatalog()
        {
            return _DomainController.EnableGlobalCatalog();
        }
        [global::System.Runtime.InteropServices.DispId(14)]
        public bool IsGlobalCatalog()
        {
            return _DomainController.IsGlobalCatalog();
        }
        [global::System.Runtime.InteropServices.DispId(15)]
        public void TransferRoleOwnership(global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole role)
        {
            // Role values are the framework enum, passed through unconverted; the same holds for
            // SeizeRoleOwnership below.
            _DomainController.TransferRoleOwnership(role);
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public void SeizeRoleOwnership(global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole role)
        {
            _DomainController.SeizeRoleOwnership(role);
        }
        [global::System.Runtime.InteropServices.DispId(17)]
        public DirectorySearcher GetDirectorySearcher()
        {
            // Each forwarding method that returns a framework object relies on an implicit
            // conversion to the same-named wrapper type; string and enum arguments are passed on
            // as they are, with no checks here.
            return _DomainController.GetDirectorySearcher();
        }
        [global::System.Runtime.InteropServices.DispId(18)]
        public void CheckReplicationConsistency()
        {
            _DomainController.CheckReplicationConsistency();
        }
        [global::System.Runtime.InteropServices.DispId(19)]
        public ReplicationCursorCollection GetReplicationCursors(string partition)
        {
            // The partition string reaches the inner object unchanged; any validation or failure
            // for it comes from the framework call.
            return _DomainController.GetReplicationCursors(partition);
        }
        [global::System.Runtime.InteropServices.DispId(20)]
        public ReplicationOperationInformation GetReplicationOperationInformation()
        {
            return _DomainController.GetReplicationOperationInformation();
        }
        [global::System.Runtime.InteropServices.DispId(21)]
        public ReplicationNeighborCollection GetReplicationNeighbors(string partition)
        {
            return _DomainController.GetReplicationNeighbors(partition);
        }
        [global::System.Runtime.InteropServices.DispId(22)]
        public ReplicationNeighborCollection GetAllReplicationNeighbors()
        {
            return _DomainController.GetAllReplicationNeighbors();
        }
        [global::System.Runtime.InteropServices.DispId(23)]
        public ReplicationFailureCollection GetReplicationConnectionFailures()
        {
            return _DomainController.GetReplicationConnectionFailures();
        }
        [global::System.Runtime.InteropServices.DispId(24)]
        public ActiveDirectoryReplicationMetadata GetReplicationMetadata(string objectPath)
        {
            return _DomainController.GetReplicationMetadata(objectPath);
        }
        [global::System.Runtime.InteropServices.DispId(25)]
        public void SyncReplicaFromServer(string partition, string sourceServer)
        {
            _DomainController.SyncReplicaFromServer(partition, sourceServer);
        }
        [global::System.Runtime.InteropServices.DispId(26)]
        public void TriggerSyncReplicaFromNeighbors(string partition)
        {
            _DomainController.TriggerSyncReplicaFromNeighbors(partition);
        }
        [global::System.Runtime.InteropServices.DispId(27)]
        public void SyncReplicaFromAllServers(string partition, global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersOptions options)
        {
            // Options are the framework flags enum, so callers combine framework values directly.
            _DomainController.SyncReplicaFromAllServers(partition, options);
        }
        /// <summary>
        /// Disposes only the inner object, since the wrapper owns nothing else; afterwards every
        /// member still forwards to that disposed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        public void Dispose()
        {
            _DomainController.Dispose();
        }
        [global::System.Runtime.InteropServices.DispId(29)]
        public override string ToString()
        {
            // Text comes from the inner object, so a wrapper prints the same as what it wraps.
            return _DomainController.ToString();
        }
        [global::System.Runtime.InteropServices.DispId(30)]
        public void MoveToAnotherSite(string siteName)
        {
            _DomainController.MoveToAnotherSite(siteName);
        }
        [global::System.Runtime.InteropServices.DispId(31)]
        public DirectoryEntry GetDirectoryEntry()
        {
            return _DomainController.GetDirectoryEntry();
        }
        #endregion
        #region "Algorithms"
        /// <summary>
        /// Compares the inner object with whatever ClrUtils.UnwrapObject yields for obj, so
        /// equality is decided by the framework object's Equals rather than by wrapper identity.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj)
        {
            return _DomainController.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Same comparison for a ClrObject argument, which is unwrapped first and then handed to
        /// the inner Equals.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _DomainController.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Uses the inner hash so that it agrees with Equals above; wrappers used as dictionary
        /// keys behave like their framework objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)]
        public override int GetHashCode()
        {
            return _DomainController.GetHashCode();
        }
        /// <summary>
        /// Gives the same inner object to ClrUtils.Wrap typed as DirectoryServer, so base-class
        /// members become reachable without building a new framework object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)]
        public DirectoryServer AsDirectoryServer()
        {
            return ClrUtils.Wrap<DirectoryServer>(_DomainController);
        }
        [global::System.Runtime.InteropServices.DispId(36)]
        public IDisposable AsIDisposable()
        {
            // Same idea for IDisposable: ClrUtils.Wrap is asked for that view of the inner object.
            return ClrUtils.Wrap<IDisposable>(_DomainController);
        }
        #endregion
        #region "IClrObject"
        /// <summary>
        /// Declared without override, so it hides object.GetType; through a wrapper reference it
        /// reports the inner framework type, while code holding the wrapper as object still sees
        /// the wrapper type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        public Type GetType()
        {
            return _DomainController.GetType();
        }
        /// <summary>
        /// base.GetType skips the hiding member above and returns this wrapper class's own runtime
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the live inner reference, not a copy, so changes made through it are seen by
        /// this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(39)]
        public object Unwrap()
        {
            return _DomainController;
        }
        [global::System.Runtime.InteropServices.DispId(40)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the inner object, not for this wrapper.
            return ClrUtils.AsPointer(_DomainController);
        }
        [global::System.Runtime.InteropServices.DispId(41)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DomainController);
        }
        #endregion
    }
    /// <summary>
    /// Read-only view over a framework trust relationship collection; indexing, lookup and
    /// enumeration all go to the inner collection, and items cross the boundary through
    /// TrustRelationshipInformation's implicit operators.
    /// </summary>
    public class TrustRelationshipInformationCollection : IClrObject
    {
        #region "Private Data Members"
        /// <summary>
        /// Sole state, assigned once in the constructor; a null here makes every member throw
        /// NullReferenceException.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection _TrustRelationshipInformationCollection;
        #endregion
        #region "Constructors"
        public TrustRelationshipInformationCollection(global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection trustRelationshipInformationCollection)
        {
            _TrustRelationshipInformationCollection = trustRelationshipInformationCollection;
        }
        /// <summary>
        /// Narrows a ReadOnlyCollectionBase wrapper by asking ClrUtils.UnWrap for the inner trust
        /// collection.
        /// </summary>
        public TrustRelationshipInformationCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection>(readonlycollectionbase)) {}
        #endregion
        #region "Implicit Operators"
        /// <summary>
        /// Null maps to null; any other value gives a new wrapper around the same collection.
        /// </summary>
        public static implicit operator TrustRelationshipInformationCollection(global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection trustRelationshipInformationCollection)
        {
            if (trustRelationshipInformationCollection != null) {
                return new TrustRelationshipInformationCollection(trustRelationshipInformationCollection);
            }
            return null;
        }
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection(TrustRelationshipInformationCollection trustRelationshipInformationCollection)
        {
            if (trustRelationshipInformationCollection != null) {
                return trustRelationshipInformationCollection._TrustRelationshipInformationCollection;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a trust
        /// relationship collection.
        /// </summary>
        public static implicit operator TrustRelationshipInformationCollection(ClrObject rObject)
        {
            if (rObject != null) {
                return new TrustRelationshipInformationCollection((global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(TrustRelationshipInformationCollection trustRelationshipInformationCollection)
        {
            if (trustRelationshipInformationCollection != null) {
                return ClrUtils.AsClrObject(trustRelationshipInformationCollection._TrustRelationshipInformationCollection);
            }
            return null;
        }
        #endregion
        #region "Public Properties"
        /// <summary>
        /// The framework item is converted by TrustRelationshipInformation's implicit operator in
        /// this namespace, which returns null for a null item and otherwise a new wrapper, so
        /// indexing the same position twice gives unequal references that still compare equal
        /// through Equals; out-of-range indexes fail inside the framework collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public TrustRelationshipInformation this[int index]
        {
            get
            {
                return _TrustRelationshipInformationCollection[index];
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                // Count comes straight from the inner collection, so it follows any change there.
                return _TrustRelationshipInformationCollection.Count;
            }
        }
        #endregion
        #region "Public Methods"
        /// <summary>
        /// The wrapper argument is turned back into its inner framework object by the implicit
        /// operator, so the search compares framework objects; a null argument becomes a null
        /// search value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool Contains(TrustRelationshipInformation information)
        {
            return _TrustRelationshipInformationCollection.Contains(information);
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(TrustRelationshipInformation information)
        {
            // Same unwrapping as Contains; the index returned is the framework collection's own
            // answer.
            return _TrustRelationshipInformationCollection.IndexOf(information);
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(TrustRelationshipInformationArray array, int index)
        {
            // The array argument is a wrapper type here, so it depends on a conversion to the
            // framework array the inner CopyTo expects.
            _TrustRelationshipInformationCollection.CopyTo(array, index);
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is handed to ClrUtils.Wrap, so callers iterate through a
            // wrapped IEnumerator and not the raw one.
            return ClrUtils.Wrap<IEnumerator>(_TrustRelationshipInformationCollection.GetEnumerator());
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _TrustRelationshipInformationCollection.ToString();
        }
        #endregion
        #region "Algorithms"
        /// <summary>
        /// Equality and hashing defer to the inner collection, as in DomainController.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _TrustRelationshipInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _TrustRelationshipInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _TrustRelationshipInformationCollection.GetHashCode();
        }
        /// <summary>
        /// These three views give ClrUtils.Wrap the same inner collection typed as its base class
        /// or interfaces; none of them copies items.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_TrustRelationshipInformationCollection);
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_TrustRelationshipInformationCollection);
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_TrustRelationshipInformationCollection);
        }
        #endregion
        #region "IClrObject"
        /// <summary>
        /// Hides object.GetType so that a typed caller sees the framework collection type;
        /// GetWrappedType below reports the wrapper type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return _TrustRelationshipInformationCollection.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _TrustRelationshipInformationCollection;
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TrustRelationshipInformationCollection);
        }
        [global::System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TrustRelationshipInformationCollection);
        }
        #endregion
    }
    /// <summary>
    /// Wrapper for one trust record as handed out by the collection's indexer; it exposes the
    /// record's names and enum values and has no constructor from a base-class wrapper.
    /// </summary>
    public class TrustRelationshipInformation : IClrObject
    {
        #region "Private Data Members"
        /// <summary>
        /// Set once; a null inner record makes each property and method throw
        /// NullReferenceException.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation _TrustRelationshipInformation;
        #endregion
        #region "Constructors"
        public TrustRelationshipInformation(global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation trustRelationshipInformation)
        {
            _TrustRelationshipInformation = trustRelationshipInformation;
        }
        #endregion
        #region "Implicit Operators"
        /// <summary>
        /// Used by the collection indexer: null stays null and any other record gets a new wrapper.
        /// </summary>
        public static implicit operator TrustRelationshipInformation(global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation trustRelationshipInformation)
        {
            if (trustRelationshipInformation != null) {
                return new TrustRelationshipInformation(trustRelationshipInformation);
            }
            return null;
        }
        /// <summary>
        /// Used by Contains and IndexOf to recover the inner record; a null wrapper becomes null.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation(TrustRelationshipInformation trustRelationshipInformation)
        {
            if (trustRelationshipInformation != null) {
                return trustRelationshipInformation._TrustRelationshipInformation;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject does not hold a trust record.
        /// </summary>
        public static implicit operator TrustRelationshipInformation(ClrObject rObject)
        {
            if (rObject != null) {
                return new TrustRelationshipInformation((global::System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Packs the inner record, not the wrapper, into the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(TrustRelationshipInformation trustRelationshipInformation)
        {
            if (trustRelationshipInformation != null) {
                return ClrUtils.AsClrObject(trustRelationshipInformation._TrustRelationshipInformation);
            }
            return null;
        }
        #endregion
        #region "Public Properties"
        [global::System.Runtime.InteropServices.DispId(0)]
        public string SourceName
        {
            get
            {
                // The names are read from the inner record on each access, with no caching here.
                return _TrustRelationshipInformation.SourceName;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public string TargetName
        {
            get
            {
                return _TrustRelationshipInformation.TargetName;
            }
        }
        /// <summary>
        /// TrustType and TrustDirection are returned as the framework enums, with no conversion to
        /// wrapper types.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.DirectoryServices.ActiveDirectory.TrustType TrustType
        {
            get
            {
                return _TrustRelationshipInformation.TrustType;
            }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.DirectoryServices.ActiveDirectory.TrustDirection TrustDirection
        {
            get
            {
                return _TrustRelationshipInformation.TrustDirection;
            }
        }
        #endregion
        #region "Public Methods"
        [global::System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            // Text comes from the inner record.
            return _TrustRelationshipInformation.ToString();
        }
        #endregion
        #region "Algorithms"
        /// <summary>
        /// Equality is decided by the inner record's Equals against what ClrUtils.UnwrapObject
        /// yields for obj, which lets two wrappers from separate indexer reads compare equal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _TrustRelationshipInformation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TrustRelationshipInformation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Matches Equals by using the inner record's hash.
            return _TrustRelationshipInformation.GetHashCode();
        }
        #endregion
        #region "IClrObject"
        [global::System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType to report the framework record type to typed callers.
            return _TrustRelationshipInformation.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class itself, through base.GetType.
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the shared inner reference, not a copy.
            return _TrustRelationshipInformation;
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TrustRelationshipInformation);
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TrustRelationshipInformation);
        }
        #endregion
    }
}
