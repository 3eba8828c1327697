/*
 * Wraps a System.Security.Policy.ApplicationTrust, which records whether an application may run
 * and with what grant set, forwarding each member to one inner instance. Constructors either wrap
 * an existing trust or wrap what ClrUtils.UnWrap yields from an EvidenceBase wrapper. They can
 * also build a new trust from an identity, or from a grant set plus full-trust assemblies,
 * converting each argument to its System type first. ExtraInfo comes in a raw form and a ClrObject
 * form over the same inner value. AsEvidenceBase and AsISecurityEncodable re-wrap the same inner
 * trust under its base class and interface.
 */
using System;
using System.Security;
using System.Security.Policy;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
    public class ApplicationTrust : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this one instance. The implicit conversion to the System
        /// type returns it directly, so an AppDomainSetup given this trust shares it.
        /// </summary>
        private System.Security.Policy.ApplicationTrust _ApplicationTrust;
        
        public ApplicationTrust(System.Security.Policy.ApplicationTrust applicationTrust) { _ApplicationTrust = applicationTrust; }
        public ApplicationTrust(ApplicationIdentity applicationIdentity) { _ApplicationTrust = new System.Security.Policy.ApplicationTrust((System.ApplicationIdentity)applicationIdentity); }
        public ApplicationTrust() { _ApplicationTrust = new System.Security.Policy.ApplicationTrust(); }
        
        /// <summary>
        /// The full-trust list is unwrapped and cast to IEnumerable&lt;StrongName&gt;. An unwrapped
        /// object that does not implement that interface throws InvalidCastException before any
        /// trust is built.
        /// </summary>
        public ApplicationTrust(PermissionSet defaultGrantSet, GenericIEnumerable fullTrustAssemblies) { _ApplicationTrust = new System.Security.Policy.ApplicationTrust((System.Security.PermissionSet)defaultGrantSet, (System.Collections.Generic.IEnumerable<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(fullTrustAssemblies)); }
        /// <summary>
        /// Passes the EvidenceBase wrapper to ClrUtils.UnWrap typed as the System ApplicationTrust,
        /// then chains to the wrapping constructor. The new wrapper holds whatever UnWrap returns
        /// rather than a newly constructed trust.
        /// </summary>
        public ApplicationTrust(EvidenceBase evidencebase)
            : this(ClrUtils.UnWrap<System.Security.Policy.ApplicationTrust>(evidencebase))
        {
        }
        
        public static implicit operator ApplicationTrust(System.Security.Policy.ApplicationTrust applicationTrust) { return applicationTrust != null ? new ApplicationTrust(applicationTrust) : null; }
        public static implicit operator System.Security.Policy.ApplicationTrust(ApplicationTrust applicationTrust) { return applicationTrust != null ? applicationTrust._ApplicationTrust : null; }
        /// <summary>
        /// The unwrapped value is cast to the System trust type, so a ClrObject holding another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator ApplicationTrust(ClrObject rObject) { return rObject != null ? new ApplicationTrust((System.Security.Policy.ApplicationTrust)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ApplicationTrust applicationTrust) { return applicationTrust != null ? ClrUtils.AsClrObject(applicationTrust._ApplicationTrust) : null; }
        
        [System.Runtime.InteropServices.DispId(0)]
        public ApplicationIdentity ApplicationIdentity
        {
            get
            {
                return (ApplicationIdentity)(_ApplicationTrust.ApplicationIdentity);
            }
            set
            {
                _ApplicationTrust.ApplicationIdentity = (System.ApplicationIdentity)value;
            }
        }
        
        /// <summary>
        /// Typed as PolicyStatement, although the constructor above takes a PermissionSet for the
        /// default grant. Both directions convert by cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public PolicyStatement DefaultGrantSet
        {
            get
            {
                return (PolicyStatement)(_ApplicationTrust.DefaultGrantSet);
            }
            set
            {
                _ApplicationTrust.DefaultGrantSet = (System.Security.Policy.PolicyStatement)value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public GenericIList FullTrustAssemblies
        {
            get
            {
                // There is no setter. Each read passes the inner FullTrustAssemblies list to
                // ClrUtils.Wrap typed as GenericIList.
                return (GenericIList)ClrUtils.Wrap<GenericIList>(_ApplicationTrust.FullTrustAssemblies);
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsApplicationTrustedToRun
        {
            get
            {
                return _ApplicationTrust.IsApplicationTrustedToRun;
            }
            set
            {
                _ApplicationTrust.IsApplicationTrustedToRun = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public bool Persist
        {
            get
            {
                return _ApplicationTrust.Persist;
            }
            set
            {
                _ApplicationTrust.Persist = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public object ExtraInfo
        {
            get
            {
                return _ApplicationTrust.ExtraInfo;
            }
            set
            {
                _ApplicationTrust.ExtraInfo = value;
            }
        }
        
        /// <summary>
        /// Shares the inner ExtraInfo with the property above. The getter converts the value to
        /// ClrObject, and the setter stores what ClrUtils.UnwrapObject returns. A value set here
        /// therefore reads back through ExtraInfo in unwrapped form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject ExtraInfo_
        {
            get
            {
                return (ClrObject)ClrUtils.AsClrObject(_ApplicationTrust.ExtraInfo);
            }
            set
            {
                _ApplicationTrust.ExtraInfo = ClrUtils.UnwrapObject(value);
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public SecurityElement ToXml()
        {
            return (SecurityElement)_ApplicationTrust.ToXml();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public void FromXml(SecurityElement element)
        {
            // Rebuilds this inner trust from a SecurityElement, such as one produced by ToXml
            // above. The wrapper element is converted by cast before the call.
            _ApplicationTrust.FromXml((System.Security.SecurityElement)element);
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public EvidenceBase Clone()
        {
            // Returns the clone as an EvidenceBase wrapper, not an ApplicationTrust. To get the
            // trust view back, pass the result to the EvidenceBase constructor above.
            return (EvidenceBase)_ApplicationTrust.Clone();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _ApplicationTrust.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _ApplicationTrust.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationTrust.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ApplicationTrust.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public EvidenceBase AsEvidenceBase()
        {
            // This method and AsISecurityEncodable below pass the same inner trust to
            // ClrUtils.Wrap, typed once as the base class and once as the interface.
            return ClrUtils.Wrap<EvidenceBase>(_ApplicationTrust);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(_ApplicationTrust);
        }
        
        /// <summary>
        /// Reports the inner trust's runtime type, while GetWrappedType reports the wrapper's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType() { return (Type)_ApplicationTrust.GetType(); }
        
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        
        [System.Runtime.InteropServices.DispId(18)]
        public new object Unwrap() { return _ApplicationTrust; }
        
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ApplicationTrust); }
        
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ApplicationTrust); }
    }
}
