/*
 * Wraps one framework SiteMembershipCondition, the policy test that matches site evidence against
 * a site pattern string, behind this library's ClrObject conventions. The condition is either
 * adopted from an existing instance or built from a site string. Most members then forward to the
 * single readonly inner condition. The XML and policy-level members cast this library's
 * SecurityElement and PolicyLevel to and from the framework types explicitly at each call. The
 * implicit operators convert to and from the framework type and ClrObject, and each maps null to
 * null.
 */
using System;

namespace VallaRel.Security.Policy
{
    public class SiteMembershipCondition: IClrObject
    {
        /// <summary>
        /// Assigned once, though the Site setter and FromXml change the inner condition's state in
        /// place.
        /// </summary>
        private readonly System.Security.Policy.SiteMembershipCondition _SiteMembershipCondition;

        public SiteMembershipCondition(System.Security.Policy.SiteMembershipCondition siteMembershipCondition)
        {
            _SiteMembershipCondition = siteMembershipCondition;
        }

        /// <summary>
        /// The site pattern goes to the framework constructor unchanged. It may start with an
        /// asterisk label, which lets the framework match any host under the rest of the pattern.
        /// </summary>
        public SiteMembershipCondition(string site)
        {
            _SiteMembershipCondition = new System.Security.Policy.SiteMembershipCondition(site);
        }

        /// <summary>
        /// Wraps without copying, so wrappers over the same instance share its pattern.
        /// </summary>
        public static implicit operator SiteMembershipCondition(System.Security.Policy.SiteMembershipCondition siteMembershipCondition)
        {
            if (siteMembershipCondition == null)
            {
                return null;
            }

            return new SiteMembershipCondition(siteMembershipCondition);
        }

        /// <summary>
        /// Returns the inner condition itself rather than a copy, so a framework policy holding it
        /// sees later pattern changes.
        /// </summary>
        public static implicit operator System.Security.Policy.SiteMembershipCondition(SiteMembershipCondition siteMembershipCondition)
        {
            if (siteMembershipCondition == null)
            {
                return null;
            }

            return siteMembershipCondition._SiteMembershipCondition;
        }

        /// <summary>
        /// Any unwrapped value that is not a framework SiteMembershipCondition makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SiteMembershipCondition(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new SiteMembershipCondition((System.Security.Policy.SiteMembershipCondition)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SiteMembershipCondition siteMembershipCondition)
        {
            if (siteMembershipCondition == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(siteMembershipCondition._SiteMembershipCondition);
        }

        /// <summary>
        /// Setting replaces the pattern on the inner condition in place. Every holder of that
        /// instance sees the new pattern at its next Check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string Site
        {
            get
            {
                return _SiteMembershipCondition.Site;
            }
            set
            {
                _SiteMembershipCondition.Site = value;
            }
        }

        /// <summary>
        /// The framework checks the evidence's site against the current pattern, so the answer
        /// follows the most recent Site or FromXml change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Check(Evidence evidence)
        {
            return _SiteMembershipCondition.Check(evidence);
        }

        /// <summary>
        /// Stores the framework copy in a local, then wraps it as this library's
        /// IMembershipCondition rather than as this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IMembershipCondition Copy()
        {
            System.Security.Policy.IMembershipCondition Retval_ = _SiteMembershipCondition.Copy();
            return VallaRel.Common.ClrUtils.Wrap<IMembershipCondition>(Retval_);
        }

        /// <summary>
        /// The framework element is cast explicitly to this library's SecurityElement, through a
        /// conversion defined with that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public VallaRel.Security.SecurityElement ToXml()
        {
            VallaRel.Security.SecurityElement Retval_ = (VallaRel.Security.SecurityElement)_SiteMembershipCondition.ToXml();
            return Retval_;
        }

        /// <summary>
        /// Casts the element to the framework type into a local first, then decodes it into the
        /// inner condition in place, replacing its pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void FromXml(VallaRel.Security.SecurityElement e)
        {
            System.Security.SecurityElement P0_Cast_ = (System.Security.SecurityElement)e;
            _SiteMembershipCondition.FromXml(P0_Cast_);
        }

        /// <summary>
        /// The PolicyLevel is cast to the framework type before the call, and the returned element
        /// is cast back just as in the plain ToXml.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public VallaRel.Security.SecurityElement ToXml(PolicyLevel level)
        {
            VallaRel.Security.SecurityElement Retval_ = (VallaRel.Security.SecurityElement)_SiteMembershipCondition.ToXml((System.Security.Policy.PolicyLevel)level);
            return Retval_;
        }

        /// <summary>
        /// Both the element and the level are cast to framework types, and the element is decoded
        /// into the inner condition in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void FromXml(VallaRel.Security.SecurityElement e, PolicyLevel level)
        {
            System.Security.SecurityElement P0_Cast_ = (System.Security.SecurityElement)e;
            _SiteMembershipCondition.FromXml(P0_Cast_, (System.Security.Policy.PolicyLevel)level);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and the inner condition's Equals
        /// decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0", Justification = "Marshalling")]
        public override bool Equals(object o)
        {
            bool Retval_ = _SiteMembershipCondition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
            return Retval_;
        }

        /// <summary>
        /// Chosen over the object overload whenever the argument's static type is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Equals(ClrObject o)
        {
            bool Retval_ = _SiteMembershipCondition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
            return Retval_;
        }

        /// <summary>
        /// Delegates to the inner condition so that hashing agrees with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override int GetHashCode()
        {
            int Retval_ = _SiteMembershipCondition.GetHashCode();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override string ToString()
        {
            string Retval_ = _SiteMembershipCondition.ToString();
            return Retval_;
        }

        /// <summary>
        /// This and the next two views are built by ClrUtils.Wrap from the inner condition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IMembershipCondition AsIMembershipCondition()
        {
            return VallaRel.Common.ClrUtils.Wrap<IMembershipCondition>(_SiteMembershipCondition);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityEncodable>(_SiteMembershipCondition);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityPolicyEncodable>(_SiteMembershipCondition);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner condition's type. A call through an object
        /// reference still reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetType()
        {
            Type Retval_ = _SiteMembershipCondition.GetType();
            return Retval_;
        }

        /// <summary>
        /// base.GetType reports this wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetWrappedType()
        {
            Type Retval_ = base.GetType();
            return Retval_;
        }

        /// <summary>
        /// The cast to object is only an upcast, and the same inner instance comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public object Unwrap()
        {
            return (object)_SiteMembershipCondition;
        }

        /// <summary>
        /// The pointer is obtained for the inner condition, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SiteMembershipCondition);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SiteMembershipCondition);
        }


    }

}
