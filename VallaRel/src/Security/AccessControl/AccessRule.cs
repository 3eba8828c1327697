using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Security.Principal;


namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wrapper class for the .NET class AccessRule
	/// </summary>
    public class AccessRule : IClrObject
	{
        /// <summary>
        /// Wrapped .NET rule; every member forwards to it.
        /// </summary>
        private System.Security.AccessControl.AccessRule _AccessRule;

        /// <summary>
        /// Create wrapper for AccessRule instance
        /// </summary>
        public AccessRule(System.Security.AccessControl.AccessRule accessRule)
        {
            // No null check, so a wrapper around null fails only when a member is used.
            _AccessRule = accessRule;
        }
        
        /// <summary>
        /// Constructor with explicit type
        /// </summary>
        public AccessRule(AuthorizationRule authorizationrule): this(ClrUtils.UnWrap<System.Security.AccessControl.AccessRule>(authorizationrule))
        {
        }

        /// <summary>
        /// Converts a .NET object reference (AccessRule) to an instance of the wrapper class
        /// </summary>
        public static implicit operator AccessRule(System.Security.AccessControl.AccessRule accessRule)
        {
            if (accessRule != null)
            {
                return new AccessRule(accessRule);
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (AccessRule) to an instance of the .NET class
        /// </summary>
        public static implicit operator System.Security.AccessControl.AccessRule(AccessRule accessRule)
        {
            if (accessRule != null)
            {
                return accessRule._AccessRule;
            }

            return null;
        }

        // IClrObject implicit operators

        /// <summary>
        /// Converts an IClrObject reference to a reference to this wrapper class (AccessRule)
        /// </summary>
        public static implicit operator AccessRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the handle holds a rule of some other type.
                return new AccessRule((System.Security.AccessControl.AccessRule)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (AccessRule) to an IClrObject reference
        /// </summary>
        public static implicit operator ClrObject(AccessRule accessRule)
        {
            if (accessRule != null)
            {
                // The handle refers to the inner .NET rule, not to this wrapper.
                return accessRule._AccessRule.AsClrObject();
            }

            return null;
        }


        #region Properties

        // AccessControlType
        [DispId(0)]
        public System.Security.AccessControl.AccessControlType AccessControlType
        {
            get
            {
                return _AccessRule.AccessControlType;
            }
        }


        // IdentityReference
        [DispId(1)]
        public IdentityReference IdentityReference
        {
            get
            {
                // The .NET identity is converted through the IdentityReference wrapper's explicit
                // conversion.
                return (IdentityReference)_AccessRule.IdentityReference;
            }
        }


        // IsInherited
        [DispId(2)]
        public bool IsInherited
        {
            get
            {
                return _AccessRule.IsInherited;
            }
        }


        // InheritanceFlags
        [DispId(3)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _AccessRule.InheritanceFlags;
            }
        }


        // PropagationFlags
        [DispId(4)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _AccessRule.PropagationFlags;
            }
        }

        #endregion Properties


        #region Methods

        // ToString
        [DispId(5)]
        public override string ToString()
        {
            return _AccessRule.ToString();
        }


        // Equals
        [DispId(6)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first so wrappers and handles compare by their inner .NET
            // rules.
            return _AccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }


        // Equals (ClrObject version)
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _AccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }


        // GetHashCode
        [DispId(8)]
        public override int GetHashCode()
        {
            return _AccessRule.GetHashCode();
        }


        // AsAuthorizationRule
        [DispId(9)]
        public AuthorizationRule AsAuthorizationRule()
        {
            // Base-class view sharing the same inner rule, so no copy is made.
            return _AccessRule.Wrap<AuthorizationRule>();
        }

        #endregion Methods


        #region IClrObject
        [DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the .NET rule's actual runtime type.
            return _AccessRule.GetType();
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            // The wrapper's own type, reachable only via base.GetType.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _AccessRule;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _AccessRule.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _AccessRule.AsClrObject();
        }
        #endregion
    }
}
