/*
 * Wraps one framework PublisherMembershipCondition, the policy test that asks whether evidence
 * carries a publisher certificate matching the one it holds. The condition is either adopted from
 * an existing instance or built from an X509Certificate wrapper. Most members then forward to the
 * single readonly inner condition. Its certificate can be read and replaced through Certificate,
 * and XML encoding runs through ToXml and FromXml, with or without a PolicyLevel. The implicit
 * operators convert to and from the framework type and ClrObject, and each maps null to null.
 */
using System;

namespace VallaRel.Security.Policy
{
    public class PublisherMembershipCondition: IClrObject
    {
        /// <summary>
        /// Assigned once and never replaced, but its certificate and XML-loaded state can change in
        /// place through the Certificate setter and FromXml.
        /// </summary>
        private readonly System.Security.Policy.PublisherMembershipCondition _PublisherMembershipCondition;

        public PublisherMembershipCondition(System.Security.Policy.PublisherMembershipCondition publisherMembershipCondition)
        {
            _PublisherMembershipCondition = publisherMembershipCondition;
        }

        /// <summary>
        /// The wrapper is converted through X509Certificate's implicit operator, so the framework
        /// receives that wrapper's inner certificate, or null for a null wrapper.
        /// </summary>
        public PublisherMembershipCondition(VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate)
        {
            _PublisherMembershipCondition = new System.Security.Policy.PublisherMembershipCondition(certificate);
        }

        /// <summary>
        /// Wraps without copying, so every wrapper made from the same instance shares its
        /// certificate and state.
        /// </summary>
        public static implicit operator PublisherMembershipCondition(System.Security.Policy.PublisherMembershipCondition publisherMembershipCondition)
        {
            if (publisherMembershipCondition == null)
            {
                return null;
            }

            return new PublisherMembershipCondition(publisherMembershipCondition);
        }

        /// <summary>
        /// Returns the inner condition itself, so a framework policy that holds it sees later
        /// Certificate or FromXml changes made through this wrapper.
        /// </summary>
        public static implicit operator System.Security.Policy.PublisherMembershipCondition(PublisherMembershipCondition publisherMembershipCondition)
        {
            if (publisherMembershipCondition == null)
            {
                return null;
            }

            return publisherMembershipCondition._PublisherMembershipCondition;
        }

        /// <summary>
        /// Any unwrapped value that is not a framework PublisherMembershipCondition makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator PublisherMembershipCondition(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new PublisherMembershipCondition((System.Security.Policy.PublisherMembershipCondition)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(PublisherMembershipCondition publisherMembershipCondition)
        {
            if (publisherMembershipCondition == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(publisherMembershipCondition._PublisherMembershipCondition);
        }

        /// <summary>
        /// Reading wraps the framework certificate in a new wrapper each time. Writing converts the
        /// wrapper back through its implicit operator, which hands over that wrapper's inner
        /// certificate itself, and a null wrapper arrives as null for the framework setter to deal
        /// with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate Certificate
        {
            get
            {
                return _PublisherMembershipCondition.Certificate;
            }
            set
            {
                _PublisherMembershipCondition.Certificate = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override string ToString()
        {
            return _PublisherMembershipCondition.ToString();
        }

        /// <summary>
        /// The framework condition looks in the evidence for publisher evidence whose certificate
        /// matches the held certificate. The result follows whatever certificate is current at the
        /// time of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Check(Evidence evidence)
        {
            return _PublisherMembershipCondition.Check(evidence);
        }

        /// <summary>
        /// Wraps the framework copy as this library's IMembershipCondition. The result is typed as
        /// that interface, not as this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IMembershipCondition Copy()
        {
            return VallaRel.Common.ClrUtils.Wrap<IMembershipCondition>(_PublisherMembershipCondition.Copy());
        }

        /// <summary>
        /// SecurityElement is passed back without the explicit casts that SiteMembershipCondition
        /// uses, so this code relies on the conversions that type defines.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public SecurityElement ToXml()
        {
            return _PublisherMembershipCondition.ToXml();
        }

        /// <summary>
        /// Decodes the element into the inner condition in place. Later Check calls then test
        /// against the certificate read from the XML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void FromXml(SecurityElement e)
        {
            _PublisherMembershipCondition.FromXml(e);
        }

        /// <summary>
        /// The PolicyLevel overloads forward the level unchanged; this wrapper gives it no role of
        /// its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public SecurityElement ToXml(PolicyLevel level)
        {
            return _PublisherMembershipCondition.ToXml(level);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void FromXml(SecurityElement e, PolicyLevel level)
        {
            _PublisherMembershipCondition.FromXml(e, level);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and the inner condition's Equals
        /// decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override bool Equals(object o)
        {
            return _PublisherMembershipCondition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// Chosen over the object overload whenever the argument's static type is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Equals(ClrObject o)
        {
            return _PublisherMembershipCondition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// Delegates to the inner condition so that hashing agrees with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override int GetHashCode()
        {
            return _PublisherMembershipCondition.GetHashCode();
        }

        /// <summary>
        /// This and the next two views are built by ClrUtils.Wrap from the inner condition, not
        /// from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IMembershipCondition AsIMembershipCondition()
        {
            return VallaRel.Common.ClrUtils.Wrap<IMembershipCondition>(_PublisherMembershipCondition);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityEncodable>(_PublisherMembershipCondition);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityPolicyEncodable>(_PublisherMembershipCondition);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner condition's type. A call through an object
        /// reference still reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetType()
        {
            return _PublisherMembershipCondition.GetType();
        }

        /// <summary>
        /// base.GetType reports this wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public object Unwrap()
        {
            return _PublisherMembershipCondition;
        }

        /// <summary>
        /// The pointer is obtained for the inner condition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_PublisherMembershipCondition);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PublisherMembershipCondition);
        }


    }

}
