/*
 * Wraps a framework Active Directory inter-site transport so it can be reached through numbered
 * dispatch members, and forwards each property, method and override to the one inner object.
 * Implicit conversions go four ways: to and from the framework type, and to and from ClrObject.
 * Each of them turns null into null. Property setters change only the inner object, so Save must
 * run for those changes to reach the directory.
 */
using System;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectoryInterSiteTransport : IClrObject
    {
        #region definitions
        /// <summary>
        /// Set only by the constructor and read by every member. No member checks it for null, so a
        /// wrapper built around null fails on its first forwarded call.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransport _ActiveDirectoryInterSiteTransport;
        #endregion

        #region constructors
        public ActiveDirectoryInterSiteTransport(System.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransport activeDirectoryInterSiteTransport)
        {
            this._ActiveDirectoryInterSiteTransport = activeDirectoryInterSiteTransport;
        }
        #endregion

        #region operators
        /// <summary>
        /// A null framework object maps to a null wrapper rather than to a wrapper holding null.
        /// Each non-null conversion builds a new wrapper, so two conversions of the same transport
        /// give two distinct wrappers around one inner object.
        /// </summary>
        public static implicit operator ActiveDirectoryInterSiteTransport(System.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransport activeDirectoryInterSiteTransport)
        {
            if(activeDirectoryInterSiteTransport != null)
            {
                return new ActiveDirectoryInterSiteTransport(activeDirectoryInterSiteTransport);
            }
            return null;
        }

        /// <summary>
        /// Returns the same inner instance, not a copy, so changes made through either side show on
        /// the other.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransport(ActiveDirectoryInterSiteTransport activeDirectoryInterSiteTransport)
        {
            if (activeDirectoryInterSiteTransport != null)
            {
                return activeDirectoryInterSiteTransport._ActiveDirectoryInterSiteTransport;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast straight to the framework transport type. Any other wrapped
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator ActiveDirectoryInterSiteTransport(ClrObject rObject)
        {
            if (rObject != null)
            {

                return new ActiveDirectoryInterSiteTransport((System.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransport)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Wraps the inner framework object, not this wrapper. Converting the result back therefore
        /// goes through the ClrObject conversion above and builds a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(ActiveDirectoryInterSiteTransport activeDirectoryInterSiteTransport)
        {
            if (activeDirectoryInterSiteTransport != null)
            {
                return activeDirectoryInterSiteTransport._ActiveDirectoryInterSiteTransport.AsClrObject();
            }
            return null;
        }
        #endregion


        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType TransportType => this._ActiveDirectoryInterSiteTransport.TransportType;

        [System.Runtime.InteropServices.DispId(1)]
        public bool IgnoreReplicationSchedule { get => this._ActiveDirectoryInterSiteTransport.IgnoreReplicationSchedule; set => this._ActiveDirectoryInterSiteTransport.IgnoreReplicationSchedule = value; }

        [System.Runtime.InteropServices.DispId(2)]
        public bool BridgeAllSiteLinks { get => this._ActiveDirectoryInterSiteTransport.BridgeAllSiteLinks; set => this._ActiveDirectoryInterSiteTransport.BridgeAllSiteLinks = value; }

        /// <summary>
        /// The framework collection is cast to the library's read-only wrapper type on every read,
        /// so each access yields a fresh conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ReadOnlySiteLinkCollection SiteLinks => (ReadOnlySiteLinkCollection)this._ActiveDirectoryInterSiteTransport.SiteLinks;

        [System.Runtime.InteropServices.DispId(4)]
        public ReadOnlySiteLinkBridgeCollection SiteLinkBridges => (ReadOnlySiteLinkBridgeCollection)this._ActiveDirectoryInterSiteTransport.SiteLinkBridges;

        /// <summary>
        /// Commits the IgnoreReplicationSchedule and BridgeAllSiteLinks values set through this
        /// wrapper to the directory.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Save()
        {
            this._ActiveDirectoryInterSiteTransport.Save();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public DirectoryEntry GetDirectoryEntry()
        {
            return (DirectoryEntry)this._ActiveDirectoryInterSiteTransport.GetDirectoryEntry();
        }

        /// <summary>
        /// Disposes the inner transport while this wrapper still holds it, so later forwarded calls
        /// reach a disposed object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Dispose()
        {
            this._ActiveDirectoryInterSiteTransport.Dispose();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._ActiveDirectoryInterSiteTransport.ToString();
        }

        /// <summary>
        /// The argument goes through UnwrapObject first, and the inner transport's own Equals
        /// decides the result. A wrapper and its framework object can therefore compare as equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            return this._ActiveDirectoryInterSiteTransport.Equals( obj.UnwrapObject() );
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._ActiveDirectoryInterSiteTransport.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return this._ActiveDirectoryInterSiteTransport.GetHashCode();
        }

       /// <summary>
       /// Exposes the inner object through its IDisposable contract as a library wrapper, separate
       /// from the Dispose member above.
       /// </summary>
       [System.Runtime.InteropServices.DispId(12)]
        public IDisposable AsIDisposable()
        {
            return this._ActiveDirectoryInterSiteTransport.Wrap<IDisposable>();
        }

        #region IClrObject    ///<summary>"IClrObject Interface default implementation. "</summary> 
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the inner transport, converted to
        /// the library's Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return (Type)this._ActiveDirectoryInterSiteTransport.GetType();
        }
        /// <summary>
        /// Uses base.GetType, so it reports this wrapper class itself, the opposite of what GetType
        /// above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw inner framework object with no wrapper around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._ActiveDirectoryInterSiteTransport;
        }
      
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return this._ActiveDirectoryInterSiteTransport.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)this._ActiveDirectoryInterSiteTransport.AsClrObject();
        }

        #endregion

    }
}
