/*
 * Wraps one framework Active Directory site link, the object that joins sites for replication, so
 * library and late-bound callers can create, read, change, save and delete it. The constructors
 * taking a DirectoryContext build a new framework link, while the first constructor and the
 * implicit operators wrap an existing one, mapping null to null. Property setters change only the
 * in-memory framework object until Save writes them to the directory. Delete removes the link, and
 * Dispose releases the framework object, after which it throws ObjectDisposedException.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using global::System.Runtime.InteropServices;
    using VallaRel.Common;

    public class ActiveDirectorySiteLink : IClrObject
    {
        /// <summary>
        /// This is the only state, so a wrapper constructed around null throws
        /// NullReferenceException from every forwarding member.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink _ActiveDirectorySiteLink = null;

        public ActiveDirectorySiteLink (global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink activeDirectorySiteLink)
        {
            _ActiveDirectorySiteLink = activeDirectorySiteLink;
        }

        /// <summary>
        /// Creates a new link object for the named link, which is not in the directory until Save
        /// is called. The shorter overloads leave transport and schedule to the framework's
        /// defaults.
        /// </summary>
        public ActiveDirectorySiteLink (DirectoryContext context, string siteLinkName)
        {
            _ActiveDirectorySiteLink = new global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink (context, siteLinkName);
        }

        public ActiveDirectorySiteLink (DirectoryContext context, string siteLinkName, global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            _ActiveDirectorySiteLink = new global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink (context, siteLinkName, transport);
        }

        public ActiveDirectorySiteLink (DirectoryContext context, string siteLinkName, global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport, ActiveDirectorySchedule schedule)
        {
            _ActiveDirectorySiteLink = new global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink (context, siteLinkName, transport, schedule);
        }

        public static implicit operator ActiveDirectorySiteLink (global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink activeDirectorySiteLink)
        {
            return (activeDirectorySiteLink == null) ? null : new ActiveDirectorySiteLink (activeDirectorySiteLink);
        }

        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink (ActiveDirectorySiteLink activeDirectorySiteLink)
        {
            return (activeDirectorySiteLink == null) ? null : activeDirectorySiteLink._ActiveDirectorySiteLink;
        }

        public static implicit operator ActiveDirectorySiteLink (ClrObject rObject)
        {
            return (rObject == null) ? null : new ActiveDirectorySiteLink ((global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink) ClrUtils.UnwrapObject (rObject));
        }

        public static implicit operator ClrObject (ActiveDirectorySiteLink activeDirectorySiteLink)
        {
            return (activeDirectorySiteLink == null) ? null : ClrUtils.AsClrObject (activeDirectorySiteLink._ActiveDirectorySiteLink);
        }

        /// <summary>
        /// DispIds fix each member's late-bound identity, so keep them stable when adding members.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get { return _ActiveDirectorySiteLink.Name; }
        }

        [DispId(1)]
        public global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType TransportType
        {
            get { return _ActiveDirectorySiteLink.TransportType; }
        }

        /// <summary>
        /// Converts through the collection wrapper's implicit operator, which wraps the same
        /// framework collection the link uses. Sites added or removed through the result therefore
        /// change this link's site list, which is written on Save.
        /// </summary>
        [DispId(2)]
        public ActiveDirectorySiteCollection Sites
        {
            get { return _ActiveDirectorySiteLink.Sites; }
        }

        /// <summary>
        /// Changes to Cost and to the settable properties that follow stay local until Save.
        /// </summary>
        [DispId(3)]
        public int Cost
        {
            get { return _ActiveDirectorySiteLink.Cost; }
            set { _ActiveDirectorySiteLink.Cost = value; }
        }

        [DispId(4)]
        public TimeSpan ReplicationInterval
        {
            get { return _ActiveDirectorySiteLink.ReplicationInterval; }
            set { _ActiveDirectorySiteLink.ReplicationInterval = value; }
        }

        [DispId(5)]
        public bool ReciprocalReplicationEnabled
        {
            get { return _ActiveDirectorySiteLink.ReciprocalReplicationEnabled; }
            set { _ActiveDirectorySiteLink.ReciprocalReplicationEnabled = value; }
        }

        [DispId(6)]
        public bool NotificationEnabled
        {
            get { return _ActiveDirectorySiteLink.NotificationEnabled; }
            set { _ActiveDirectorySiteLink.NotificationEnabled = value; }
        }

        [DispId(7)]
        public bool DataCompressionEnabled
        {
            get { return _ActiveDirectorySiteLink.DataCompressionEnabled; }
            set { _ActiveDirectorySiteLink.DataCompressionEnabled = value; }
        }

        /// <summary>
        /// The schedule is converted between the library and framework schedule types on both get
        /// and set.
        /// </summary>
        [DispId(8)]
        public ActiveDirectorySchedule InterSiteReplicationSchedule
        {
            get { return _ActiveDirectorySiteLink.InterSiteReplicationSchedule; }
            set { _ActiveDirectorySiteLink.InterSiteReplicationSchedule = value; }
        }

        /// <summary>
        /// Writes a new link, or any pending property changes, to the directory.
        /// </summary>
        [DispId(9)]
        public void Save ()
        {
            _ActiveDirectorySiteLink.Save ();
        }

        [DispId(10)]
        public void Delete ()
        {
            _ActiveDirectorySiteLink.Delete ();
        }

        [DispId(11)]
        public override string ToString ()
        {
            return _ActiveDirectorySiteLink.ToString ();
        }

        /// <summary>
        /// The framework DirectoryEntry returned is converted implicitly to this namespace's
        /// DirectoryEntry type.
        /// </summary>
        [DispId(12)]
        public DirectoryEntry GetDirectoryEntry ()
        {
            return _ActiveDirectorySiteLink.GetDirectoryEntry ();
        }

        /// <summary>
        /// Forwards to the framework's Dispose, but this wrapper keeps the reference, so later
        /// calls reach a disposed object.
        /// </summary>
        [DispId(13)]
        public void Dispose ()
        {
            _ActiveDirectorySiteLink.Dispose ();
        }

        /// <summary>
        /// Equality and the hash code both come from the wrapped link, with the argument first
        /// passed through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(14)]
        public override bool Equals (object obj)
        {
            return _ActiveDirectorySiteLink.Equals (ClrUtils.UnwrapObject (obj));
        }

        [DispId(15)]
        public bool Equals (ClrObject obj)
        {
            return _ActiveDirectorySiteLink.Equals (ClrUtils.UnwrapObject (obj));
        }

        [DispId(16)]
        public override int GetHashCode ()
        {
            return _ActiveDirectorySiteLink.GetHashCode ();
        }

        /// <summary>
        /// Exposes the framework link through the library's IDisposable type, for callers that
        /// dispose objects generically.
        /// </summary>
        [DispId(17)]
        public IDisposable AsIDisposable ()
        {
            return ClrUtils.Wrap<IDisposable> (_ActiveDirectorySiteLink);
        }

        /// <summary>
        /// Hides object.GetType to report the framework link's type, while GetWrappedType returns
        /// this wrapper's class.
        /// </summary>
        [DispId(18)]
        public new Type GetType ()
        {
            return (Type) _ActiveDirectorySiteLink.GetType ();
        }

        [DispId(19)]
        public Type GetWrappedType ()
        {
            return (Type) base.GetType ();
        }

        [DispId(20)]
        public object Unwrap ()
        {
            return _ActiveDirectorySiteLink;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer (_ActiveDirectorySiteLink);
        }

        [DispId(22)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject (_ActiveDirectorySiteLink);
        }
    }
}
