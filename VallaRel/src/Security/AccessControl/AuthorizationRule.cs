using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Security.Principal;


namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wrapper class for the .NET class AuthorizationRule
	/// </summary>
    public class AuthorizationRule : IClrObject
	{
        /// <summary>
        /// Wrapped .NET rule; every member forwards to it.
        /// </summary>
        private System.Security.AccessControl.AuthorizationRule _AuthorizationRule;

        /// <summary>
        /// Create wrapper for AuthorizationRule instance
        /// </summary>
        public AuthorizationRule(System.Security.AccessControl.AuthorizationRule authorizationRule)
        {
            // No default constructor exists, so every wrapper starts from an existing .NET rule,
            // which may be null.
            _AuthorizationRule = authorizationRule;
        }
        

        /// <summary>
        /// Converts a .NET object reference (AuthorizationRule) to an instance of the wrapper class
        /// </summary>
        public static implicit operator AuthorizationRule(System.Security.AccessControl.AuthorizationRule authorizationRule)
        {
            if (authorizationRule != null)
            {
                return new AuthorizationRule(authorizationRule);
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (AuthorizationRule) to an instance of the .NET class
        /// </summary>
        public static implicit operator System.Security.AccessControl.AuthorizationRule(AuthorizationRule authorizationRule)
        {
            if (authorizationRule != null)
            {
                return authorizationRule._AuthorizationRule;
            }

            return null;
        }

        // IClrObject implicit operators

        /// <summary>
        /// Converts an IClrObject reference to a reference to this wrapper class (AuthorizationRule)
        /// </summary>
        public static implicit operator AuthorizationRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the handle does not hold an AuthorizationRule or
                // one of its subclasses.
                return new AuthorizationRule((System.Security.AccessControl.AuthorizationRule)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (AuthorizationRule) to an IClrObject reference
        /// </summary>
        public static implicit operator ClrObject(AuthorizationRule authorizationRule)
        {
            if (authorizationRule != null)
            {
                // The handle refers to the inner .NET rule, not to this wrapper.
                return authorizationRule._AuthorizationRule.AsClrObject();
            }

            return null;
        }


        #region Properties

        // IdentityReference
        [DispId(0)]
        public IdentityReference IdentityReference
        {
            get
            {
                // Converted through the IdentityReference wrapper so clients never receive the raw
                // .NET identity.
                return (IdentityReference)_AuthorizationRule.IdentityReference;
            }
        }


        // IsInherited
        [DispId(1)]
        public bool IsInherited
        {
            get
            {
                return _AuthorizationRule.IsInherited;
            }
        }


        // InheritanceFlags
        [DispId(2)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _AuthorizationRule.InheritanceFlags;
            }
        }


        // PropagationFlags
        [DispId(3)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _AuthorizationRule.PropagationFlags;
            }
        }

        #endregion Properties


        #region Methods

        // ToString
        [DispId(4)]
        public override string ToString()
        {
            return _AuthorizationRule.ToString();
        }


        // Equals
        [DispId(5)]
        public override bool Equals(Object obj)
        {
            // Unwrapping the argument makes a wrapper equal to its own inner rule.
            return _AuthorizationRule.Equals(ClrUtils.UnwrapObject(obj));
        }


        // Equals (ClrObject version)
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AuthorizationRule.Equals(ClrUtils.UnwrapObject(obj));
        }


        // GetHashCode
        [DispId(7)]
        public override int GetHashCode()
        {
            return _AuthorizationRule.GetHashCode();
        }

        #endregion Methods


        #region IClrObject
        [DispId(8)]
        public new Type GetType()
        {
            // Reports the runtime .NET type, which may be a subclass such as AccessRule.
            return _AuthorizationRule.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType()
        {
            // base.GetType is the only remaining way to reach the wrapper's own type.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _AuthorizationRule;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _AuthorizationRule.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _AuthorizationRule.AsClrObject();
        }
        #endregion
    }
}
