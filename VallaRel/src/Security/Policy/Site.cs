/*
 * Wraps one framework Site evidence object, which names the web site that code came from, for use
 * through this library's ClrObject conventions. A Site can be adopted from a framework instance,
 * built from a site name, or taken out of an EvidenceBase. Most members then forward to the single
 * readonly inner instance. Framework results such as identity permissions and clones are converted
 * or wrapped on the way out, and the implicit operators map null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{
    public class Site: IClrObject
    {
        /// <summary>
        /// Set once by a constructor. The adopting constructor stores its argument without a null
        /// check, and each forwarding member dereferences it directly.
        /// </summary>
        private readonly System.Security.Policy.Site _Site;

        public Site(System.Security.Policy.Site site)
        {
            _Site = site;
        }

        /// <summary>
        /// The name goes to the framework constructor unchanged, and any rejection of it surfaces
        /// from this constructor.
        /// </summary>
        public Site(string name)
        {
            _Site = new System.Security.Policy.Site(name);
        }

        /// <summary>
        /// Takes the framework Site out of the EvidenceBase with ClrUtils.UnWrap and chains to the
        /// adopting constructor, so no new Site is made.
        /// </summary>
        public Site(EvidenceBase evidencebase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Policy.Site>(evidencebase))
        {
        }

        /// <summary>
        /// Each call makes a new wrapper over the same framework Site, and null stays null.
        /// </summary>
        public static implicit operator Site(System.Security.Policy.Site site)
        {
            if (site == null)
            {
                return null;
            }

            return new Site(site);
        }

        /// <summary>
        /// Returns the inner Site itself rather than a copy.
        /// </summary>
        public static implicit operator System.Security.Policy.Site(Site site)
        {
            if (site == null)
            {
                return null;
            }

            return site._Site;
        }

        /// <summary>
        /// Any unwrapped value that is not a framework Site makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator Site(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new Site((System.Security.Policy.Site)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Site site)
        {
            if (site == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(site._Site);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string Name
        {
            get
            {
                return _Site.Name;
            }
        }

        /// <summary>
        /// Casts the Evidence to the framework type, then wraps the resulting framework permission
        /// as this library's IPermission.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IPermission CreateIdentityPermission(Evidence evidence)
        {
            System.Security.IPermission Retval_ = _Site.CreateIdentityPermission((System.Security.Policy.Evidence)evidence);
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(Retval_);
        }

        /// <summary>
        /// Equality is decided by the inner Site after ClrUtils.UnwrapObject has been applied to
        /// the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0", Justification = "Marshalling")]
        public override bool Equals(object o)
        {
            bool Retval_ = _Site.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Equals(ClrObject o)
        {
            bool Retval_ = _Site.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
            return Retval_;
        }

        /// <summary>
        /// Delegates to the inner Site so that hashing agrees with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override int GetHashCode()
        {
            int Retval_ = _Site.GetHashCode();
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
            System.Security.Policy.EvidenceBase Retval_ = _Site.Clone();
            return Retval_;
        }

        /// <summary>
        /// Returns the framework copy as a raw object; Copy_ returns the same kind of copy wrapped
        /// as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public object Copy()
        {
            object Retval_ = _Site.Copy();
            return Retval_;
        }

        /// <summary>
        /// Calls the framework Copy itself rather than reusing Copy, then wraps the result with
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject Copy_()
        {
            object Retval_ = _Site.Copy();
            return VallaRel.Common.ClrUtils.AsClrObject(Retval_);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override string ToString()
        {
            string Retval_ = _Site.ToString();
            return Retval_;
        }

        /// <summary>
        /// This view and the next are built by ClrUtils.Wrap from the inner Site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public EvidenceBase AsEvidenceBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<EvidenceBase>(_Site);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IIdentityPermissionFactory AsIIdentityPermissionFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<IIdentityPermissionFactory>(_Site);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner Site's type. A call through an object
        /// reference still reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetType()
        {
            Type Retval_ = _Site.GetType();
            return Retval_;
        }

        /// <summary>
        /// base.GetType bypasses the hiding method above and reports this wrapper class.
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
            return _Site;
        }

        /// <summary>
        /// The pointer is obtained for the inner Site, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Site);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Site);
        }
    }
}
