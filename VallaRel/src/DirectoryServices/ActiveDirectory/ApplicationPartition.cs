/*
 * Wraps a library ApplicationPartition in a COM-visible class so dispatch callers can locate
 * directory servers for the partition, save it, delete it and dispose it. Each member forwards to
 * the single _ApplicationPartition field. Return values rely on conversions from the library types
 * to the same-named types in this namespace. Instances come either from constructors, which build
 * a new library partition from a DirectoryContext or adopt an existing one, or from implicit
 * conversions, which map null to null in each direction.
 */
using System;

using System.Runtime.InteropServices;

using System.DirectoryServices.ActiveDirectory;

using VallaRel.Collections.ObjectModel;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B034375B-C17B-4cfa-AC90-6179491980B0")]

    public class ApplicationPartition : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. The conversion back to the library type, Unwrap and
        /// AsClrObject all hand out this same reference.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ApplicationPartition _ApplicationPartition;

        /// <summary>
        /// Adopts the given partition without copying it, so Save, Delete or Dispose here act on
        /// the caller's object as well.
        /// </summary>
        public ApplicationPartition(System.DirectoryServices.ActiveDirectory.ApplicationPartition applicationPartition)
        {
            _ApplicationPartition = applicationPartition; // going to let this work the "bad way", by retaining the original object reference
        }

        public ApplicationPartition(DirectoryContext context, string distinguishedName)
        {
            // The DirectoryContext wrapper is converted to the library type by the cast, and the
            // library builds its own partition object for distinguishedName.
            _ApplicationPartition = new System.DirectoryServices.ActiveDirectory.ApplicationPartition((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, distinguishedName);
        }

        public ApplicationPartition(DirectoryContext context, string distinguishedName, string objectClass)
        {
            _ApplicationPartition = new System.DirectoryServices.ActiveDirectory.ApplicationPartition((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, distinguishedName, objectClass);
        }

        /// <summary>
        /// Unwraps the generic partition wrapper to a library ApplicationPartition, then reuses the
        /// adopting constructor.
        /// </summary>
        public ApplicationPartition(ActiveDirectoryPartition activedirectorypartition)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ApplicationPartition>(activedirectorypartition))
        {
        }

        public static implicit operator ApplicationPartition(System.DirectoryServices.ActiveDirectory.ApplicationPartition applicationPartition)
        {
            if (applicationPartition != null)
                return new ApplicationPartition(applicationPartition);
            else
                return null;
        }

        /// <summary>
        /// Returns the wrapped library object itself, not a copy.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ApplicationPartition(ApplicationPartition applicationPartition)
        {
            if (applicationPartition != null)
            {
                return applicationPartition._ApplicationPartition;
            }
            else
                return null;
        }

        public static implicit operator ApplicationPartition(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the ClrObject unwraps to anything other
                // than a library ApplicationPartition.
                return new ApplicationPartition((System.DirectoryServices.ActiveDirectory.ApplicationPartition)ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        
        public static implicit operator ClrObject(ApplicationPartition applicationPartition)
        {
            if (applicationPartition != null)
            {
                // Wraps the library object rather than this wrapper.
                return ClrUtils.AsClrObject(applicationPartition._ApplicationPartition);
            }
            else
                return null;
        }

        [DispId(0)]
        public DirectoryServerCollection DirectoryServers
        {
            get { return _ApplicationPartition.DirectoryServers; }
        }

        [DispId(1)]
        public string SecurityReferenceDomain
        {
            get { return _ApplicationPartition.SecurityReferenceDomain; }
            set { _ApplicationPartition.SecurityReferenceDomain = value; }
        }

        [DispId(2)]
        public string Name
        {
            get { return _ApplicationPartition.Name; }
        }

        [DispId(3)]
        public DirectoryServer FindDirectoryServer()
        {
            return _ApplicationPartition.FindDirectoryServer();
        }

        [DispId(4)]
        public DirectoryServer FindDirectoryServer(string siteName)
        {
            return _ApplicationPartition.FindDirectoryServer(siteName);
        }

        [DispId(5)]
        public DirectoryServer FindDirectoryServer(bool forceRediscovery)
        {
            // With forceRediscovery true, the library locates a server again instead of returning
            // one it found before.
            return _ApplicationPartition.FindDirectoryServer(forceRediscovery);
        }

        [DispId(6)]
        public DirectoryServer FindDirectoryServer(string siteName, bool forceRediscovery)
        {
            return _ApplicationPartition.FindDirectoryServer(siteName, forceRediscovery);
        }

        [DispId(7)]
        public ReadOnlyDirectoryServerCollection FindAllDirectoryServers()
        {
            // The library's read-only server collection is converted to the wrapper type on
            // return.
            return _ApplicationPartition.FindAllDirectoryServers();
        }

        [DispId(8)]
        public ReadOnlyDirectoryServerCollection FindAllDirectoryServers(string siteName)
        {
            return _ApplicationPartition.FindAllDirectoryServers(siteName);
        }

        [DispId(9)]
        public ReadOnlyDirectoryServerCollection FindAllDiscoverableDirectoryServers()
        {
            return _ApplicationPartition.FindAllDiscoverableDirectoryServers();
        }

        [DispId(10)]
        public ReadOnlyDirectoryServerCollection FindAllDiscoverableDirectoryServers(string siteName)
        {
            return _ApplicationPartition.FindAllDiscoverableDirectoryServers(siteName);
        }

        [DispId(11)]
        public void Delete()
        {
            // Acts on the shared library object, so every wrapper around it sees the deletion.
            _ApplicationPartition.Delete();
        }

        [DispId(12)]
        public void Save()
        {
            _ApplicationPartition.Save();
        }

        [DispId(13)]
        public DirectoryEntry GetDirectoryEntry()
        {
            return _ApplicationPartition.GetDirectoryEntry();
        }

        [DispId(14)]
        public void Dispose()
        {
            // Disposes the shared library object, and this wrapper keeps the reference; other
            // holders of the same object see it disposed too.
            _ApplicationPartition.Dispose();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _ApplicationPartition.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the library's Equals, so the
            // wrapped partition decides equality, not this wrapper.
            return _ApplicationPartition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationPartition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            // Taken from the wrapped partition, matching Equals, which also delegates there.
            return _ApplicationPartition.GetHashCode();
        }

        [DispId(19)]
        public ActiveDirectoryPartition AsActiveDirectoryPartition()
        {
            return ClrUtils.Wrap<ActiveDirectoryPartition>(_ApplicationPartition);
        }

        [DispId(20)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ApplicationPartition);
        }

        [DispId(21)]
        public Type GetType()
        {
            // Reports the library object's type; GetWrappedType below gives this wrapper's own
            // type.
            return _ApplicationPartition.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, skipping the GetType declared above.
            return (Type)base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            // Returns the live library object, the same reference the conversions expose.
            return _ApplicationPartition;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ApplicationPartition);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ApplicationPartition);
        }
    }
}
