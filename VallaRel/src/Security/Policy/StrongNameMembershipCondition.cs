/*
 * Wraps the framework's StrongNameMembershipCondition and Url evidence behind IClrObject classes.
 * Each class keeps one framework instance and forwards every member to it. The membership
 * condition takes and returns the wrapper StrongNamePublicKeyBlob and relies on that type's
 * implicit operators to cross into the framework blob. Its setters write straight through to the
 * shared framework object. Url wraps a URL evidence object and exposes only a read-only Value.
 * Both classes carry the same four null-preserving implicit operators and fixed DispId numbers for
 * late-bound callers.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Security.Permissions;

namespace VallaRel.Security.Policy
{
    /// <summary>
    /// Unlike StrongName, this wrapper is mutable: the PublicKey, Name and Version setters and both
    /// FromXml overloads change the wrapped framework condition in place. The conversion to the
    /// framework type returns the stored reference, so every holder of that framework object sees
    /// each change.
    /// </summary>
    public class StrongNameMembershipCondition : IClrObject
    {
        public StrongNameMembershipCondition(System.Security.Policy.StrongNameMembershipCondition strongNameMembershipCondition)
        {
            _StrongNameMembershipCondition = strongNameMembershipCondition;
        }
        
        public static implicit operator StrongNameMembershipCondition(System.Security.Policy.StrongNameMembershipCondition strongNameMembershipCondition)
        {
            if(strongNameMembershipCondition != null)
                return new StrongNameMembershipCondition(strongNameMembershipCondition);
        
            return null;
        }
        public static implicit operator System.Security.Policy.StrongNameMembershipCondition(StrongNameMembershipCondition strongNameMembershipCondition)
        {
            if (strongNameMembershipCondition != null)
                return strongNameMembershipCondition._StrongNameMembershipCondition;
        
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException if ClrUtils.UnwrapObject yields a non-null object of some
        /// other type. The negated == defers to any == overload that ClrObject defines.
        /// </summary>
        public static implicit operator StrongNameMembershipCondition(ClrObject rObject)
        {
            if (!(rObject == null))
                return new StrongNameMembershipCondition((System.Security.Policy.StrongNameMembershipCondition)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }
        public static implicit operator ClrObject(StrongNameMembershipCondition strongNameMembershipCondition)
        {
            if (strongNameMembershipCondition != null)
                return ClrUtils.AsClrObject(strongNameMembershipCondition._StrongNameMembershipCondition);
        
            return null;
        }

        System.Security.Policy.StrongNameMembershipCondition _StrongNameMembershipCondition;

        /// <summary>
        /// The blob wrapper crosses into the framework through its implicit operator. The framework
        /// constructor rejects a null blob.
        /// </summary>
        public StrongNameMembershipCondition(VallaRel.Security.Permissions.StrongNamePublicKeyBlob blob, string name, Version version)
        {
            _StrongNameMembershipCondition = new System.Security.Policy.StrongNameMembershipCondition(blob, name, version);
        }

        /// <summary>
        /// Each get builds a new wrapper around the framework blob. Each set converts the given
        /// wrapper through the implicit operator and stores the resulting framework blob in the
        /// condition.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Permissions.StrongNamePublicKeyBlob PublicKey
        {
            get
            {
                return _StrongNameMembershipCondition.PublicKey;
            }
            set
            {
                _StrongNameMembershipCondition.PublicKey = value;
            }
        }

        /// <summary>
        /// Setting Name changes which strong names Check accepts from then on, for this wrapper and
        /// for any other holder of the same framework condition.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                return _StrongNameMembershipCondition.Name;
            }
            set
            {
                _StrongNameMembershipCondition.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Version Version
        {
            get
            {
                return _StrongNameMembershipCondition.Version;
            }
            set
            {
                _StrongNameMembershipCondition.Version = value;
            }
        }

        /// <summary>
        /// The framework condition alone gives the answer: it looks for StrongName evidence in the
        /// given Evidence and compares it with the current PublicKey, Name and Version.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Check(Evidence evidence)
        {
            return _StrongNameMembershipCondition.Check(evidence);
        }

        /// <summary>
        /// The framework copy is a separate condition, so setters used on the result do not reach
        /// this one. The copy comes back through ClrUtils.Wrap&lt;IMembershipCondition&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IMembershipCondition Copy()
        {
            return ClrUtils.Wrap<IMembershipCondition>(_StrongNameMembershipCondition.Copy());
        }

        /// <summary>
        /// ToXml and FromXml forward to the framework's XML encoding. FromXml overwrites the
        /// wrapped condition's key, name and version in place, so ToXml on one condition followed
        /// by FromXml on another copies the first one's state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public SecurityElement ToXml()
        {
            return _StrongNameMembershipCondition.ToXml();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void FromXml(SecurityElement e)
        {
            _StrongNameMembershipCondition.FromXml(e);
        }

        /// <summary>
        /// The PolicyLevel overloads hand the level straight to the framework. The overloads
        /// without it behave as if the level were null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public SecurityElement ToXml(PolicyLevel level)
        {
            return _StrongNameMembershipCondition.ToXml(level);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void FromXml(SecurityElement e, PolicyLevel level)
        {
            _StrongNameMembershipCondition.FromXml(e, level);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _StrongNameMembershipCondition.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object o)
        {
            return _StrongNameMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject o)
        {
            return _StrongNameMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _StrongNameMembershipCondition.GetHashCode();
        }

        /// <summary>
        /// This method and the next two each pass the same stored framework object to ClrUtils.Wrap
        /// with a different interface type, so callers can reach the condition through that
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public IMembershipCondition AsIMembershipCondition()
        {
            return ClrUtils.Wrap<IMembershipCondition>(this._StrongNameMembershipCondition);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(this._StrongNameMembershipCondition);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
        {
            return ClrUtils.Wrap<ISecurityPolicyEncodable>(this._StrongNameMembershipCondition);
        }

        /// <summary>
        /// Reports the framework condition's type. GetWrappedType reports the wrapper's type
        /// through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            return _StrongNameMembershipCondition.GetType();
        }

    	[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return this._StrongNameMembershipCondition;
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StrongNameMembershipCondition);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StrongNameMembershipCondition);
        }
    }

    /// <summary>
    /// Wraps framework Url evidence. The class has no setters, so a wrapper's URL cannot be changed
    /// after the framework object exists.
    /// </summary>
    public class Url : IClrObject
    {
        public Url(System.Security.Policy.Url url)
        {
            _Url = url;
        }
        
        public static implicit operator Url(System.Security.Policy.Url url)
        {
            if(url != null)
                return new Url(url);
        
            return null;
        }
        public static implicit operator System.Security.Policy.Url(Url url)
        {
            if (url != null)
                return url._Url;
        
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is non-null and not a framework Url.
        /// </summary>
        public static implicit operator Url(ClrObject rObject)
        {
            if (!(rObject == null))
                return new Url((System.Security.Policy.Url)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }
        public static implicit operator ClrObject(Url url)
        {
            if (url != null)
                return ClrUtils.AsClrObject(url._Url);
        
            return null;
        }

        System.Security.Policy.Url _Url;

        /// <summary>
        /// The framework constructor rejects a null string with ArgumentNullException.
        /// </summary>
        public Url(string name)
        {
            _Url = new System.Security.Policy.Url(name);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Value
        {
            get
            {
                return _Url.Value;
            }
        }

        /// <summary>
        /// The evidence goes to the framework unchanged, and the identity permission comes back
        /// through ClrUtils.Wrap&lt;IPermission&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            return ClrUtils.Wrap<IPermission>(_Url.CreateIdentityPermission(evidence));
        }

        /// <summary>
        /// Equality is the framework Url's comparison against whatever ClrUtils.UnwrapObject
        /// returns for the argument, and GetHashCode delegates to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object o)
        {
            return _Url.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject o)
        {
            return _Url.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _Url.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public EvidenceBase Clone()
        {
            return _Url.Clone();
        }

        /// <summary>
        /// Copy returns the framework copy as an object, and Copy_ returns it through
        /// ClrUtils.AsClrObject. The names differ because the two methods differ only in return
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Copy()
        {
            return _Url.Copy();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject Copy_()
        {
            return ClrUtils.AsClrObject(_Url.Copy());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _Url.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public EvidenceBase AsEvidenceBase()
        {
            return ClrUtils.Wrap<EvidenceBase>(this._Url);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IIdentityPermissionFactory AsIIdentityPermissionFactory()
        {
            return ClrUtils.Wrap<IIdentityPermissionFactory>(this._Url);
        }

        /// <summary>
        /// Hides object.GetType to report the framework Url's type. GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return _Url.GetType();
        }

    	[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._Url;
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Url);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Url);
        }

        /// <summary>
        /// Extracts the framework Url with ClrUtils.UnWrap and stores it through the wrapping
        /// constructor.
        /// </summary>
        public Url(EvidenceBase evidencebase)
            : this(ClrUtils.UnWrap<System.Security.Policy.Url>(evidencebase))
        {
        }
    }
}
