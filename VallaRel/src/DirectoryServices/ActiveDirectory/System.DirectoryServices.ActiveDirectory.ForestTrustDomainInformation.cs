/*
 * Wraps one System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation as an
 * IClrObject; it is the element type that ForestTrustDomainInfoCollection hands out and accepts.
 * Implicit operators convert between the wrapper, the framework object and ClrObject, returning
 * null for null input. The name, SID and status properties read through to the inner object, and
 * Status can also be written through it. Equality, hashing, ToString and the unwrapping helpers
 * all act on the inner object.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ForestTrustDomainInformation : IClrObject
    {
        /// <summary>
        /// The wrapped framework object, set once by the constructor. Members use it without a null
        /// check.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation _ForestTrustDomainInformation;

        public ForestTrustDomainInformation(
  System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation forestTrustDomainInformation)
        {
            _ForestTrustDomainInformation = forestTrustDomainInformation;
        }

        public static implicit operator ForestTrustDomainInformation(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation forestTrustDomainInformation)
        {
            if (forestTrustDomainInformation != null)
                return new ForestTrustDomainInformation(forestTrustDomainInformation);
            return null;
        }

        /// <summary>
        /// The collection's Contains and IndexOf rely on this operator to turn a wrapper back into
        /// the framework object; a null wrapper becomes null.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation(ForestTrustDomainInformation forestTrustDomainInformation)
        {
            if (forestTrustDomainInformation != null)
                return forestTrustDomainInformation._ForestTrustDomainInformation;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding any other type throws
        /// InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator ForestTrustDomainInformation(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ForestTrustDomainInformation((
                    System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)
                    ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ForestTrustDomainInformation forestTrustDomainInformation)
        {
            if (forestTrustDomainInformation != null)
                return ClrUtils.AsClrObject(forestTrustDomainInformation._ForestTrustDomainInformation);

            return null;
        }

        /// <summary>
        /// DnsName, NetBiosName and DomainSid have getters only and return the inner object's
        /// strings unchanged.
        /// </summary>
        [DispId(0)]
        public string DnsName
        {
            get
            {
                return _ForestTrustDomainInformation.DnsName;
            }
        }

        [DispId(1)]
        public string NetBiosName
        {
            get
            {
                return _ForestTrustDomainInformation.NetBiosName;
            }
        }

        [DispId(2)]
        public string DomainSid
        {
            get
            {
                return _ForestTrustDomainInformation.DomainSid;
            }
        }

        /// <summary>
        /// Unlike the name properties, Status has a setter that writes into the inner object, so
        /// any code holding the same framework object sees the change.
        /// </summary>
        [DispId(3)]
        public System.DirectoryServices.ActiveDirectory.ForestTrustDomainStatus
  Status
        {
            get
            {
                return _ForestTrustDomainInformation.Status;
            }
            set
            {
                _ForestTrustDomainInformation.Status = value;
            }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _ForestTrustDomainInformation.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner Equals compares it.
        /// GetHashCode delegates to the same inner object, which keeps the two consistent.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ForestTrustDomainInformation.
  Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ForestTrustDomainInformation.
  Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ForestTrustDomainInformation.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and returns the inner object's runtime type; GetWrappedType returns
        /// this wrapper's type through base.GetType.
        /// </summary>
        [DispId(8)]
        new public Type GetType()
        {
            return (Type)_ForestTrustDomainInformation.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all act on the inner framework object, not on the
        /// wrapper.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _ForestTrustDomainInformation;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ForestTrustDomainInformation);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ForestTrustDomainInformation);
        }

    }
}
