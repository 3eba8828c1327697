/*
 * Wraps a platform System.Security.AccessControl.AuditRule so it can be exposed through
 * IClrObject, forwarding each read-only property and the equality members to the held rule.
 * Implicit conversions move values between this wrapper, the platform rule and ClrObject, and each
 * one turns null into null instead of wrapping it. The DispId attributes number the exposed
 * members 0 through 14 for COM dispatch.
 */
using System;
using System.Security.AccessControl;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Security.Principal;
using VallaRel;

namespace VallaRel.Security.AccessControl
{
    public class AuditRule : IClrObject
    {
        /// <summary>
        /// The single wrapped rule; every member reads through it, and nothing reassigns it after
        /// construction.
        /// </summary>
        private System.Security.AccessControl.AuditRule _AuditRule;

        public AuditRule(System.Security.AccessControl.AuditRule auditRule)
         : base()
        {
            // Stored as given, and the members dereference it, so a wrapper built directly on null
            // throws on first use, while the implicit conversions return null rather than building
            // one.
            _AuditRule = auditRule;
        }

        /// <summary>
        /// Lets a general AuthorizationRule wrapper be narrowed to an audit rule by unwrapping it
        /// to the platform type and chaining to the constructor above.
        /// </summary>
        public AuditRule(AuthorizationRule authorizationrule)
            : this(ClrUtils.UnWrap<System.Security.AccessControl.AuditRule>(authorizationrule))
        { }

        public static implicit operator AuditRule(System.Security.AccessControl.AuditRule auditRule)
        {
            if (auditRule != null)
            {
                return new AuditRule(auditRule);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Security.AccessControl.AuditRule(AuditRule auditRule)
        {
            if (auditRule != null)
            {
                // Hands back the held instance itself rather than a new rule.
                return auditRule._AuditRule;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator AuditRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast, so a ClrObject holding anything other than an
                // audit rule fails here with an InvalidCastException.
                return new AuditRule((System.Security.AccessControl.AuditRule)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(AuditRule auditRule)
        {
            if (auditRule != null)
            {
                return ClrUtils.AsClrObject(auditRule._AuditRule);
            }
            else
            {
                return null;
            }
        }

        [DispId(0)]
        public System.Security.AccessControl.AuditFlags AuditFlags
        {
            get
            {
                return _AuditRule.AuditFlags;
            }
        }

        [DispId(1)]
        public IdentityReference IdentityReference
        {
            get
            {
                // The cast turns the platform identity into the wrapper IdentityReference type
                // that this library exposes.
                return (IdentityReference)_AuditRule.IdentityReference;
            }
        }

        [DispId(2)]
        public bool IsInherited
        {
            get
            {
                return _AuditRule.IsInherited;
            }
        }

        [DispId(3)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _AuditRule.InheritanceFlags;
            }
        }

        [DispId(4)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _AuditRule.PropagationFlags;
            }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _AuditRule.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against either a wrapper or the raw
            // platform rule defers to the held rule's own Equals.
            return _AuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _AuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Delegating here keeps the hash consistent with the delegated Equals above.
            return _AuditRule.GetHashCode();
        }

        [DispId(9)]
        public AuthorizationRule AsAuthorizationRule()
        {
            return ClrUtils.Wrap<AuthorizationRule>(_AuditRule);
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Reports the runtime type of the held rule, while GetWrappedType below reports this
            // wrapper's own type.
            return _AuditRule.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _AuditRule;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AuditRule);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AuditRule);
        }
    }
}
