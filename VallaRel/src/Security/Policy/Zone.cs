/*
 * Wraps the framework's Zone evidence behind an IClrObject class that keeps one framework instance
 * and forwards every member to it. It has null-preserving implicit operators to and from the
 * framework type and ClrObject. A Zone is read-only once built, whether from a SecurityZone value,
 * an existing framework object or an EvidenceBase. ZoneHelper exposes the framework's static
 * CreateFromUrl, and the framework Zone it returns becomes a wrapper through the implicit
 * operator.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Security.Permissions;

namespace VallaRel.Security.Policy
{
    public class Zone : IClrObject
    {
        public Zone(System.Security.Policy.Zone zone)
        {
            _Zone = zone;
        }
        
        public static implicit operator Zone(System.Security.Policy.Zone zone)
        {
            if(zone != null)
                return new Zone(zone);
        
            return null;
        }
        public static implicit operator System.Security.Policy.Zone(Zone zone)
        {
            if (zone != null)
                return zone._Zone;
        
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException if ClrUtils.UnwrapObject yields a non-null object
        /// that is not a framework Zone.
        /// </summary>
        public static implicit operator Zone(ClrObject rObject)
        {
            if (!(rObject == null))
                return new Zone((System.Security.Policy.Zone)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }
        public static implicit operator ClrObject(Zone zone)
        {
            if (zone != null)
                return ClrUtils.AsClrObject(zone._Zone);
        
            return null;
        }

        System.Security.Policy.Zone _Zone;

        /// <summary>
        /// The enum value goes to the framework constructor as given, and SecurityZone below reads
        /// it back.
        /// </summary>
        public Zone(System.Security.SecurityZone zone)
        {
            _Zone = new System.Security.Policy.Zone(zone);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.SecurityZone SecurityZone
        {
            get
            {
                return _Zone.SecurityZone;
            }
        }

        /// <summary>
        /// The evidence goes to the framework unchanged, and its identity permission comes back
        /// through ClrUtils.Wrap&lt;IPermission&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            return ClrUtils.Wrap<IPermission>(_Zone.CreateIdentityPermission(evidence));
        }

        /// <summary>
        /// Equality is the framework Zone's comparison against whatever ClrUtils.UnwrapObject
        /// returns for the argument, and GetHashCode delegates the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object o)
        {
            return _Zone.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject o)
        {
            return _Zone.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _Zone.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public EvidenceBase Clone()
        {
            return _Zone.Clone();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Copy()
        {
            return _Zone.Copy();
        }

        /// <summary>
        /// Returns the same kind of framework copy as Copy, passed through ClrUtils.AsClrObject.
        /// The separate name is needed because the two methods differ only by return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject Copy_()
        {
            return ClrUtils.AsClrObject(_Zone.Copy());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _Zone.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public EvidenceBase AsEvidenceBase()
        {
            return ClrUtils.Wrap<EvidenceBase>(this._Zone);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IIdentityPermissionFactory AsIIdentityPermissionFactory()
        {
            return ClrUtils.Wrap<IIdentityPermissionFactory>(this._Zone);
        }

        /// <summary>
        /// Hides object.GetType to report the framework Zone's type, while GetWrappedType reports
        /// the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return _Zone.GetType();
        }

    	[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._Zone;
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Zone);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Zone);
        }

        /// <summary>
        /// Extracts the framework Zone with ClrUtils.UnWrap and hands it to the storing
        /// constructor.
        /// </summary>
        public Zone(EvidenceBase evidencebase)
            : this(ClrUtils.UnWrap<System.Security.Policy.Zone>(evidencebase))
        {
        }
    }

    /// <summary>
    /// Holds no state. An instance exists only to offer CreateFromUrl as a member with a dispatch
    /// id.
    /// </summary>
    public class ZoneHelper
    {
        /// <summary>
        /// The framework result converts to the wrapper through Zone's implicit operator, which
        /// maps null to null. The framework rejects a null url with ArgumentNullException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Zone CreateFromUrl(string url)
        {
            return System.Security.Policy.Zone.CreateFromUrl(url);
        }
    }
}
