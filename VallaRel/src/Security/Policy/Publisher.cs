/*
 * Wraps one framework Publisher evidence object, which ties evidence to a signing certificate, and
 * exposes it through this library's ClrObject conventions. A wrapper can adopt an existing
 * Publisher, build one from an X509Certificate wrapper, or take one out of an EvidenceBase. Most
 * members then forward to the single readonly inner instance. Certificates and permissions that
 * come back from the inner object are wrapped on the way out, and the implicit operators map null
 * to null in every direction.
 */
using System;

namespace VallaRel.Security.Policy
{
    public class Publisher: IClrObject
    {
        /// <summary>
        /// Fixed at construction. The adopting constructor stores its argument without a null
        /// check, and every forwarding member dereferences it directly.
        /// </summary>
        private readonly System.Security.Policy.Publisher _Publisher;

        public Publisher(System.Security.Policy.Publisher publisher)
        {
            _Publisher = publisher;
        }

        /// <summary>
        /// The certificate wrapper converts to the framework type through its own implicit
        /// operator. The framework Publisher therefore receives that wrapper's inner certificate,
        /// or null for a null wrapper.
        /// </summary>
        public Publisher(VallaRel.Security.Cryptography.X509Certificates.X509Certificate cert)
        {
            _Publisher = new System.Security.Policy.Publisher(cert);
        }

        /// <summary>
        /// Takes the framework Publisher out of the EvidenceBase with ClrUtils.UnWrap and chains to
        /// the adopting constructor, so no new Publisher is created here.
        /// </summary>
        public Publisher(EvidenceBase evidencebase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Policy.Publisher>(evidencebase))
        {
        }

        /// <summary>
        /// Wraps without copying. Each call makes a new wrapper over the given instance, and null
        /// stays null.
        /// </summary>
        public static implicit operator Publisher(System.Security.Policy.Publisher publisher)
        {
            if (publisher == null)
            {
                return null;
            }

            return new Publisher(publisher);
        }

        /// <summary>
        /// Returns the inner Publisher itself, so framework code works on the same object this
        /// wrapper forwards to.
        /// </summary>
        public static implicit operator System.Security.Policy.Publisher(Publisher publisher)
        {
            if (publisher == null)
            {
                return null;
            }

            return publisher._Publisher;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework Publisher, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator Publisher(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new Publisher((System.Security.Policy.Publisher)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Publisher publisher)
        {
            if (publisher == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(publisher._Publisher);
        }

        /// <summary>
        /// Each read converts the framework certificate into a new X509Certificate wrapper through
        /// that class's implicit operator. Repeated reads therefore give distinct references, so
        /// compare them with Equals, not ==.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate Certificate
        {
            get
            {
                return _Publisher.Certificate;
            }
        }

        /// <summary>
        /// Casts the Evidence to the framework type before the call, then wraps the framework
        /// permission as this library's IPermission through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            System.Security.IPermission Retval_ = _Publisher.CreateIdentityPermission((System.Security.Policy.Evidence)evidence);
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(Retval_);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and the inner Publisher's Equals
        /// decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0", Justification = "Marshalling")]
        public override bool Equals(object o)
        {
            bool Retval_ = _Publisher.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Equals(ClrObject o)
        {
            bool Retval_ = _Publisher.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
            return Retval_;
        }

        /// <summary>
        /// Delegates to the inner Publisher so that hashing stays consistent with the delegated
        /// Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override int GetHashCode()
        {
            int Retval_ = _Publisher.GetHashCode();
            return Retval_;
        }

        /// <summary>
        /// The framework EvidenceBase becomes this library's EvidenceBase on return, through a
        /// conversion defined with that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public EvidenceBase Clone()
        {
            System.Security.Policy.EvidenceBase Retval_ = _Publisher.Clone();
            return Retval_;
        }

        /// <summary>
        /// Returns the framework copy as a raw object, with no wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public object Copy()
        {
            object Retval_ = _Publisher.Copy();
            return Retval_;
        }

        /// <summary>
        /// Calls the framework Copy again rather than reusing Copy, and wraps the result with
        /// ClrUtils.AsClrObject for callers that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject Copy_()
        {
            object Retval_ = _Publisher.Copy();
            return VallaRel.Common.ClrUtils.AsClrObject(Retval_);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override string ToString()
        {
            string Retval_ = _Publisher.ToString();
            return Retval_;
        }

        /// <summary>
        /// This view and the next are built by ClrUtils.Wrap from the inner Publisher, not from
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public EvidenceBase AsEvidenceBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<EvidenceBase>(_Publisher);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IIdentityPermissionFactory AsIIdentityPermissionFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<IIdentityPermissionFactory>(_Publisher);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner Publisher's type. A call through an object
        /// reference still reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetType()
        {
            Type Retval_ = _Publisher.GetType();
            return Retval_;
        }

        /// <summary>
        /// base.GetType reports this wrapper class, bypassing the hiding GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetWrappedType()
        {
            Type Retval_ = base.GetType();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public object Unwrap()
        {
            return _Publisher;
        }

        /// <summary>
        /// The pointer is obtained for the inner Publisher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Publisher);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Publisher);
        }


    }

}
