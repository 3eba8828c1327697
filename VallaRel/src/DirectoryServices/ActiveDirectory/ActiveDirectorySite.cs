/*
 * Wraps four System.DirectoryServices.ActiveDirectory types in classes that implement IClrObject:
 * a server-down exception, a site, a domain collection and a subnet collection. Each wrapper holds
 * one private framework instance and passes its properties and most methods straight to that
 * instance. Arguments and results cross between wrapper and framework types by casts or through
 * ClrUtils. Implicit operators convert each wrapper to and from its framework type and ClrObject,
 * and map null to null. The site's Domains and Subnets properties return the collection wrappers
 * defined here, so a caller can move from a site into its lists without handling framework types.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.Versioning;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// This class implements only IClrObject and its base is object, so it is not itself an
    /// exception type and cannot be thrown. Unwrap or AsException hand out the framework exception
    /// when one is needed.
    /// </summary>
    public class ActiveDirectoryServerDownException : IClrObject
    {
        // fields

        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException _ActiveDirectoryServerDownException;

        // constructors

        public ActiveDirectoryServerDownException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException activeDirectoryServerDownException)
            : base(
                )
        {
            // Stores the reference as given, with no copy. Setting HelpLink or Source through this
            // wrapper therefore changes the same object any other holder of that instance sees.
            this._ActiveDirectoryServerDownException = activeDirectoryServerDownException;
        }

        public ActiveDirectoryServerDownException(string message, Exception inner, int errorCode, string name)
            : base(
                )
        {
            // The inner exception is cast to System.Exception before the framework constructor
            // runs. The framework also records errorCode and name, which the ErrorCode and Name
            // properties later read back.
            this._ActiveDirectoryServerDownException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException(message, (System.Exception)inner, errorCode, name);
        }

        public ActiveDirectoryServerDownException(string message, int errorCode, string name)
            : base(
                )
        {
            // Same construction without an inner exception.
            this._ActiveDirectoryServerDownException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException(message, errorCode, name);
        }

        public ActiveDirectoryServerDownException(string message, Exception inner)
            : base(
                )
        {
            this._ActiveDirectoryServerDownException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException(message, (System.Exception)inner);
        }

        public ActiveDirectoryServerDownException(string message)
            : base(
                )
        {
            this._ActiveDirectoryServerDownException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException(message);
        }

        public ActiveDirectoryServerDownException()
            : base(
                )
        {
            // Builds a framework exception with no message, error code or name supplied by this
            // code.
            this._ActiveDirectoryServerDownException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException();
        }

        /// <summary>
        /// Takes an exception on the wrapper side and chains to the storing constructor. It passes
        /// whatever framework exception ClrUtils.UnWrap extracts from the argument.
        /// </summary>
        public ActiveDirectoryServerDownException(Exception exception)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException>(exception))
        {
        }

        // operators

        public static implicit operator ActiveDirectoryServerDownException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException activeDirectoryServerDownException)
        {
            // Null maps to null rather than to a wrapper around null, so a missing exception stays
            // testable with a null check on the wrapper side.
            if ( activeDirectoryServerDownException == null )
            {
                return null;
            }
            return new ActiveDirectoryServerDownException(activeDirectoryServerDownException);
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException(ActiveDirectoryServerDownException activeDirectoryServerDownException)
        {
            if ( activeDirectoryServerDownException == null )
            {
                return null;
            }
            // Returns the stored instance itself, the same object the wrapper was built around.
            return activeDirectoryServerDownException._ActiveDirectoryServerDownException;
        }

        public static implicit operator ActiveDirectoryServerDownException(ClrObject rObject)
        {
            if ( rObject == null )
            {
                return null;
            }
            // ClrUtils.UnwrapObject yields an object that is cast to the framework exception type.
            // An object of any other type makes this cast throw InvalidCastException.
            return new ActiveDirectoryServerDownException((System.DirectoryServices.ActiveDirectory.ActiveDirectoryServerDownException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ActiveDirectoryServerDownException activeDirectoryServerDownException)
        {
            if ( activeDirectoryServerDownException == null )
            {
                return null;
            }
            // Gives the same result as the AsClrObject method below.
            return ClrUtils.AsClrObject(activeDirectoryServerDownException._ActiveDirectoryServerDownException);
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public int ErrorCode
        {
            get
            {
                // Every property reads the framework exception at call time and caches nothing, so
                // values set through HelpLink or Source show up at once.
                return this._ActiveDirectoryServerDownException.ErrorCode;
            }
        }

        /// <summary>
        /// DispId values run from 0 upward in declaration order, properties first and then methods.
        /// Late-bound callers reach members by these numbers, so renumbering changes which member
        /// such a caller gets.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                return this._ActiveDirectoryServerDownException.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get
            {
                return this._ActiveDirectoryServerDownException.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary Data
        {
            get
            {
                // The framework Data dictionary goes through ClrUtils.Wrap as IDictionary rather
                // than through a plain cast as InnerException and TargetSite do.
                return ClrUtils.Wrap<IDictionary>(this._ActiveDirectoryServerDownException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get
            {
                // The framework inner exception is cast to the Exception type visible in this
                // namespace.
                return (Exception)this._ActiveDirectoryServerDownException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)this._ActiveDirectoryServerDownException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get
            {
                // For a framework exception built by one of these constructors and never thrown,
                // StackTrace is null.
                return this._ActiveDirectoryServerDownException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get
            {
                return this._ActiveDirectoryServerDownException.HelpLink;
            }

            set
            {
                // Writes straight into the framework exception, so code holding the unwrapped
                // instance sees the new link.
                this._ActiveDirectoryServerDownException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get
            {
                return this._ActiveDirectoryServerDownException.Source;
            }

            set
            {
                // Replaces the source text on the framework exception itself.
                this._ActiveDirectoryServerDownException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get
            {
                return this._ActiveDirectoryServerDownException.HResult;
            }
        }

        // methods

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            // Both arguments are cast to the System.Runtime.Serialization types before the call,
            // and the framework writes the exception's state into serializationInfo.
            this._ActiveDirectoryServerDownException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to its innermost exception. If there is no inner
            // exception, it returns the framework exception itself. The result is then cast to the
            // Exception type used here.
            return (Exception)this._ActiveDirectoryServerDownException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            // Forwarded unchanged, so the text names the framework exception type, not this
            // wrapper.
            return this._ActiveDirectoryServerDownException.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument first passes through ClrUtils.UnwrapObject, and the framework
            // instance's own Equals then makes the comparison.
            return this._ActiveDirectoryServerDownException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // Overload chosen at compile time when the argument's static type is ClrObject. It
            // unwraps the argument the same way as the object overload.
            return this._ActiveDirectoryServerDownException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Hashes the framework instance, so two wrappers around one framework exception return
            // the same hash code, in line with Equals.
            return this._ActiveDirectoryServerDownException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Exception AsException()
        {
            // The As methods differ only in the interface passed to ClrUtils.Wrap: Exception here,
            // then ISerializable and _Exception below.
            return ClrUtils.Wrap<Exception>(this._ActiveDirectoryServerDownException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._ActiveDirectoryServerDownException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(this._ActiveDirectoryServerDownException);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so a call through this class reports the framework
            // exception's type.
            return (Type)this._ActiveDirectoryServerDownException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so this returns the wrapper's own runtime
            // type. GetType above reports the type of the wrapped framework object.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // Returns the stored framework instance with no wrapping.
            return this._ActiveDirectoryServerDownException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            // Passes the framework instance, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(this._ActiveDirectoryServerDownException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ActiveDirectoryServerDownException);
        }
    }

    /// <summary>
    /// Wraps a framework site object. The setters change the framework site, and Save writes those
    /// changes to the directory.
    /// </summary>
    public class ActiveDirectorySite : IClrObject
    {
        // fields

        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySite _ActiveDirectorySite;

        // constructors

        public ActiveDirectorySite(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite activeDirectorySite)
            : base(
                )
        {
            // Stores the reference unchecked and uncopied, as the exception wrapper does.
            this._ActiveDirectorySite = activeDirectorySite;
        }

        public ActiveDirectorySite(DirectoryContext context, string siteName)
            : base(
                )
        {
            // The context is cast to the framework DirectoryContext. The framework constructor
            // describes a new site with this name, and that site reaches the directory only when
            // Save is called.
            this._ActiveDirectorySite = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySite((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, siteName);
        }

        // operators

        public static implicit operator ActiveDirectorySite(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite activeDirectorySite)
        {
            if ( activeDirectorySite == null )
            {
                return null;
            }
            // A null site never reaches this line, so the resulting wrapper always has an
            // instance.
            return new ActiveDirectorySite(activeDirectorySite);
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySite(ActiveDirectorySite activeDirectorySite)
        {
            if ( activeDirectorySite == null )
            {
                return null;
            }
            return activeDirectorySite._ActiveDirectorySite;
        }

        public static implicit operator ActiveDirectorySite(ClrObject rObject)
        {
            if ( rObject == null )
            {
                return null;
            }
            // An unwrapped object that is not a framework site makes the cast throw
            // InvalidCastException.
            return new ActiveDirectorySite((System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ActiveDirectorySite activeDirectorySite)
        {
            if ( activeDirectorySite == null )
            {
                return null;
            }
            return ClrUtils.AsClrObject(activeDirectorySite._ActiveDirectorySite);
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                // Each property reads the framework site at call time, and nothing is cached in
                // the wrapper.
                return this._ActiveDirectorySite.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DomainCollection Domains
        {
            get
            {
                // The cast runs the implicit operator of the DomainCollection class below. Each
                // read therefore builds a new wrapper, and two reads give separate wrapper
                // objects.
                return (DomainCollection)this._ActiveDirectorySite.Domains;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ActiveDirectorySubnetCollection Subnets
        {
            get
            {
                // Returns the editable subnet collection wrapper defined below. Changes made to it
                // belong to this site's subnet list and are persisted by Save.
                return (ActiveDirectorySubnetCollection)this._ActiveDirectorySite.Subnets;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ReadOnlyDirectoryServerCollection Servers
        {
            get
            {
                // Servers, AdjacentSites and SiteLinks are read-only views. The casts turn
                // framework collections into types of the same names in this namespace.
                return (ReadOnlyDirectoryServerCollection)this._ActiveDirectorySite.Servers;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ReadOnlySiteCollection AdjacentSites
        {
            get
            {
                return (ReadOnlySiteCollection)this._ActiveDirectorySite.AdjacentSites;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ReadOnlySiteLinkCollection SiteLinks
        {
            get
            {
                return (ReadOnlySiteLinkCollection)this._ActiveDirectorySite.SiteLinks;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public DirectoryServer InterSiteTopologyGenerator
        {
            get
            {
                // The server chosen as inter-site topology generator, converted by cast from the
                // framework DirectoryServer.
                return (DirectoryServer)this._ActiveDirectorySite.InterSiteTopologyGenerator;
            }

            set
            {
                // The assigned server is cast to the framework DirectoryServer, and the change is
                // written to the directory by Save.
                this._ActiveDirectorySite.InterSiteTopologyGenerator = (System.DirectoryServices.ActiveDirectory.DirectoryServer)value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteOptions Options
        {
            get
            {
                // Uses the framework ActiveDirectorySiteOptions enum with no wrapper type, so flag
                // combinations pass through bit for bit.
                return this._ActiveDirectorySite.Options;
            }

            set
            {
                this._ActiveDirectorySite.Options = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Location
        {
            get
            {
                return this._ActiveDirectorySite.Location;
            }

            set
            {
                // Setting Location changes the framework site and is saved by Save like the other
                // setters.
                this._ActiveDirectorySite.Location = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ReadOnlyDirectoryServerCollection BridgeheadServers
        {
            get
            {
                // Read-only, unlike the two preferred bridgehead lists below.
                return (ReadOnlyDirectoryServerCollection)this._ActiveDirectorySite.BridgeheadServers;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public DirectoryServerCollection PreferredSmtpBridgeheadServers
        {
            get
            {
                // The preferred SMTP and RPC bridgehead lists are returned as editable
                // DirectoryServerCollection wrappers.
                return (DirectoryServerCollection)this._ActiveDirectorySite.PreferredSmtpBridgeheadServers;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public DirectoryServerCollection PreferredRpcBridgeheadServers
        {
            get
            {
                return (DirectoryServerCollection)this._ActiveDirectorySite.PreferredRpcBridgeheadServers;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ActiveDirectorySchedule IntraSiteReplicationSchedule
        {
            get
            {
                // The schedule is converted by cast in both directions between the framework
                // ActiveDirectorySchedule and the type of that name here.
                return (ActiveDirectorySchedule)this._ActiveDirectorySite.IntraSiteReplicationSchedule;
            }

            set
            {
                // The schedule is cast to the framework type before assignment and is stored on
                // the directory when Save runs.
                this._ActiveDirectorySite.IntraSiteReplicationSchedule = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule)value;
            }
        }

        // methods

        [System.Runtime.InteropServices.DispId(13)]
        public void Save()
        {
            // Writes pending changes of the framework site to the directory. For a site made by
            // the context-and-name constructor, this call creates it there.
            this._ActiveDirectorySite.Save();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Delete()
        {
            // Removes the site from the directory through the framework site object.
            this._ActiveDirectorySite.Delete();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return this._ActiveDirectorySite.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public DirectoryEntry GetDirectoryEntry()
        {
            // The framework directory entry for the site, cast to the DirectoryEntry type used
            // here.
            return (DirectoryEntry)this._ActiveDirectorySite.GetDirectoryEntry();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Dispose()
        {
            // Disposes the framework site. The wrapper keeps its reference, so later calls through
            // this wrapper reach a disposed object.
            this._ActiveDirectorySite.Dispose();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped by ClrUtils.UnwrapObject, and the framework site's Equals
            // decides the result.
            return this._ActiveDirectorySite.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return this._ActiveDirectorySite.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        {
            // Hash of the framework site, so wrappers around one site hash alike.
            return this._ActiveDirectorySite.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IDisposable AsIDisposable()
        {
            // Exposes the framework site as IDisposable through ClrUtils.Wrap, so a caller can
            // dispose it without holding this wrapper.
            return ClrUtils.Wrap<IDisposable>(this._ActiveDirectorySite);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType()
        {
            return (Type)this._ActiveDirectorySite.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type through object.GetType, while GetType above reports
            // the framework site's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            // Returns the framework site itself.
            return this._ActiveDirectorySite;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ActiveDirectorySite);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ActiveDirectorySite);
        }
    }

    /// <summary>
    /// Read-only wrapper over a framework domain list, such as the one ActiveDirectorySite.Domains
    /// returns. It offers no members that change the list.
    /// </summary>
    public class DomainCollection : IClrObject
    {
        // fields

        private System.DirectoryServices.ActiveDirectory.DomainCollection _DomainCollection;

        // constructors

        public DomainCollection(System.DirectoryServices.ActiveDirectory.DomainCollection domainCollection)
            : base(
                )
        {
            this._DomainCollection = domainCollection;
        }

        /// <summary>
        /// Chains to the storing constructor with the framework DomainCollection that
        /// ClrUtils.UnWrap extracts from the given base collection.
        /// </summary>
        public DomainCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.DomainCollection>(readonlycollectionbase))
        {
        }

        // operators

        public static implicit operator DomainCollection(System.DirectoryServices.ActiveDirectory.DomainCollection domainCollection)
        {
            if ( domainCollection == null )
            {
                return null;
            }
            // Used by the Domains property of ActiveDirectorySite. Each call makes a new wrapper
            // around the same framework list.
            return new DomainCollection(domainCollection);
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.DomainCollection(DomainCollection domainCollection)
        {
            if ( domainCollection == null )
            {
                return null;
            }
            return domainCollection._DomainCollection;
        }

        public static implicit operator DomainCollection(ClrObject rObject)
        {
            if ( rObject == null )
            {
                return null;
            }
            return new DomainCollection((System.DirectoryServices.ActiveDirectory.DomainCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DomainCollection domainCollection)
        {
            if ( domainCollection == null )
            {
                return null;
            }
            return ClrUtils.AsClrObject(domainCollection._DomainCollection);
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public Domain this[int index]
        {
            get
            {
                // The index is passed on unchecked. The framework collection throws
                // ArgumentOutOfRangeException for values outside 0 to Count-1; for example, index
                // 2 fails in a list of two domains.
                return (Domain)this._DomainCollection[index];
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                // Live count of the framework list, read on each call.
                return this._DomainCollection.Count;
            }
        }

        // methods

        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(Domain domain)
        {
            // The domain is cast to the framework Domain, and the framework collection decides
            // whether it is present.
            return this._DomainCollection.Contains((System.DirectoryServices.ActiveDirectory.Domain)domain);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(Domain domain)
        {
            // Returns the zero-based position of the domain, or -1 when it is not in the list.
            return this._DomainCollection.IndexOf((System.DirectoryServices.ActiveDirectory.Domain)domain);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(DomainArray domains, int index)
        {
            // The DomainArray is cast to a framework Domain[]. Copying starts at position index of
            // that array and covers all Count items.
            this._DomainCollection.CopyTo((System.DirectoryServices.ActiveDirectory.Domain[])domains, index);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is returned through ClrUtils.Wrap as IEnumerator.
            return ClrUtils.Wrap<IEnumerator>(this._DomainCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._DomainCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the framework collection after ClrUtils.UnwrapObject has
            // processed the argument.
            return this._DomainCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._DomainCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._DomainCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            // The three As methods expose the framework list through ClrUtils.Wrap under its base
            // class and under the ICollection and IEnumerable interfaces.
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(this._DomainCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._DomainCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(this._DomainCollection);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return (Type)this._DomainCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type through object.GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._DomainCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DomainCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DomainCollection);
        }
    }


    /// <summary>
    /// Editable wrapper over a framework subnet list, such as the one ActiveDirectorySite.Subnets
    /// returns. Unlike DomainCollection, it supports adding, inserting and removing items.
    /// </summary>
    public class ActiveDirectorySubnetCollection : IClrObject
    {
        // fields

        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection _ActiveDirectorySubnetCollection;

        // constructors

        public ActiveDirectorySubnetCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection activeDirectorySubnetCollection)
            : base(
                )
        {
            this._ActiveDirectorySubnetCollection = activeDirectorySubnetCollection;
        }

        /// <summary>
        /// Chains to the storing constructor with the framework subnet collection that
        /// ClrUtils.UnWrap extracts from the given CollectionBase.
        /// </summary>
        public ActiveDirectorySubnetCollection(CollectionBase collectionbase)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection>(collectionbase))
        {
        }

        // operators

        public static implicit operator ActiveDirectorySubnetCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection activeDirectorySubnetCollection)
        {
            if ( activeDirectorySubnetCollection == null )
            {
                return null;
            }
            return new ActiveDirectorySubnetCollection(activeDirectorySubnetCollection);
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection(ActiveDirectorySubnetCollection activeDirectorySubnetCollection)
        {
            if ( activeDirectorySubnetCollection == null )
            {
                return null;
            }
            return activeDirectorySubnetCollection._ActiveDirectorySubnetCollection;
        }

        public static implicit operator ActiveDirectorySubnetCollection(ClrObject rObject)
        {
            if ( rObject == null )
            {
                return null;
            }
            return new ActiveDirectorySubnetCollection((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ActiveDirectorySubnetCollection activeDirectorySubnetCollection)
        {
            if ( activeDirectorySubnetCollection == null )
            {
                return null;
            }
            return ClrUtils.AsClrObject(activeDirectorySubnetCollection._ActiveDirectorySubnetCollection);
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public ActiveDirectorySubnet this[int index]
        {
            get
            {
                // The index must lie in 0 to Count-1, or the framework collection throws
                // ArgumentOutOfRangeException.
                return (ActiveDirectorySubnet)this._ActiveDirectorySubnetCollection[index];
            }

            set
            {
                // Replaces the item at index with the subnet after casting it to the framework
                // type. The count does not change.
                this._ActiveDirectorySubnetCollection[index] = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get
            {
                // Size of the backing store from CollectionBase, which is at least Count.
                return this._ActiveDirectorySubnetCollection.Capacity;
            }

            set
            {
                // Setting a value below Count makes the framework throw
                // ArgumentOutOfRangeException. For example, a capacity of 2 fails for a list of
                // three subnets.
                this._ActiveDirectorySubnetCollection.Capacity = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return this._ActiveDirectorySubnetCollection.Count;
            }
        }

        // methods

        [System.Runtime.InteropServices.DispId(3)]
        public int Add(ActiveDirectorySubnet subnet)
        {
            // Appends the subnet and returns its index, which is the Count from before the call; a
            // list of three items returns 3.
            return this._ActiveDirectorySubnetCollection.Add((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)subnet);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void AddRange(ActiveDirectorySubnetArray subnets)
        {
            // The array is cast to a framework ActiveDirectorySubnet[], and its subnets are added
            // in array order.
            this._ActiveDirectorySubnetCollection.AddRange((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[])subnets);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(ActiveDirectorySubnetCollection subnets)
        {
            // Overload for another collection wrapper, which is cast back to the framework
            // collection before its items are added.
            this._ActiveDirectorySubnetCollection.AddRange((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnetCollection)subnets);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(ActiveDirectorySubnet subnet)
        {
            return this._ActiveDirectorySubnetCollection.Contains((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)subnet);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(ActiveDirectorySubnetArray array, int index)
        {
            // Copies into a framework ActiveDirectorySubnet[] cast from the array wrapper,
            // starting at position index.
            this._ActiveDirectorySubnetCollection.CopyTo((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[])array, index);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(ActiveDirectorySubnet subnet)
        {
            // Returns the zero-based position of the subnet, or -1 when it is absent.
            return this._ActiveDirectorySubnetCollection.IndexOf((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)subnet);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, ActiveDirectorySubnet subnet)
        {
            // Items at index and after move up one place. Index may equal Count to append, so
            // Insert(3, s) on three items places s last.
            this._ActiveDirectorySubnetCollection.Insert(index, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)subnet);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove(ActiveDirectorySubnet subnet)
        {
            // Removes the matching subnet after casting it to the framework type, and later items
            // move down one place.
            this._ActiveDirectorySubnetCollection.Remove((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)subnet);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Clear()
        {
            // Empties the list so Count becomes 0. CollectionBase does not lower Capacity when
            // clearing.
            this._ActiveDirectorySubnetCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void RemoveAt(int index)
        {
            // Later items shift down one place. Removing index 0 from a three-item list moves the
            // old items 1 and 2 to positions 0 and 1.
            this._ActiveDirectorySubnetCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is handed out through ClrUtils.Wrap. Enumeration follows
            // the framework list's current order.
            return ClrUtils.Wrap<IEnumerator>(this._ActiveDirectorySubnetCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return this._ActiveDirectorySubnetCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return this._ActiveDirectorySubnetCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return this._ActiveDirectorySubnetCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return this._ActiveDirectorySubnetCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public CollectionBase AsCollectionBase()
        {
            // The As methods expose the framework list through ClrUtils.Wrap under CollectionBase
            // and the IList, ICollection and IEnumerable interfaces. Changes made through them act
            // on the same list.
            return ClrUtils.Wrap<CollectionBase>(this._ActiveDirectorySubnetCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(this._ActiveDirectorySubnetCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._ActiveDirectorySubnetCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(this._ActiveDirectorySubnetCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType()
        {
            return (Type)this._ActiveDirectorySubnetCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type rather than the framework collection's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return this._ActiveDirectorySubnetCollection;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            // Passes the framework collection, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(this._ActiveDirectorySubnetCollection);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ActiveDirectorySubnetCollection);
        }
    }
}
