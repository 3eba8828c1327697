/*
 * Wraps a framework System.Security.Claims.AuthorizationContext behind this library's wrapper
 * types and dispatch identifiers. The constructors set the wrapped instance into one private
 * field, and the members forward to it. Four implicit conversions move values between the wrapper,
 * the framework type and ClrObject, and each maps null to null. Claim collections cross the
 * boundary as GenericCollection: the constructor unwraps them through ClrUtils.UnwrapObject, and
 * the Action and Resource getters hand the framework collections to ClrUtils.Wrap.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

using _AuthorizationContext = System.Security.Claims.AuthorizationContext;
using _Claim = System.Security.Claims.Claim;

namespace VallaRel.Security.Claims
{
    public class AuthorizationContext : IClrObject
    {
        #region Variables
        /// <summary>
        /// This field is the only state, and only the constructors assign it, so a wrapper stays
        /// paired with one framework object.
        /// </summary>
        private _AuthorizationContext _AuthorizationContext;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the argument as given. A null is kept, and members that dereference the field
        /// then throw NullReferenceException.
        /// </summary>
        public AuthorizationContext(_AuthorizationContext authorizationContext)
        {
            _AuthorizationContext = authorizationContext;
        }

        public AuthorizationContext(ClaimsPrincipal principal, String resource, String action)
        {
            _AuthorizationContext = new _AuthorizationContext(principal, resource, action);
        }

        public AuthorizationContext(ClaimsPrincipal principal, GenericCollection resource, GenericCollection action)
        {
            // Each GenericCollection goes through ClrUtils.UnwrapObject and is cast to
            // Collection<Claim>. If the unwrapped value is another type, the cast throws
            // InvalidCastException before the framework object is built.
            _AuthorizationContext = new _AuthorizationContext(principal, (Collection<_Claim>)ClrUtils.UnwrapObject(resource), (Collection<_Claim>)ClrUtils.UnwrapObject(action));
        }
        #endregion
        #region Public Methods
        public static implicit operator AuthorizationContext(_AuthorizationContext authorizationContext)
        {
            if (authorizationContext != null)
                return new AuthorizationContext(authorizationContext);
            else
                return null;
        }

        public static implicit operator _AuthorizationContext(AuthorizationContext authorizationContext)
        {
            if (authorizationContext != null)
                return authorizationContext._AuthorizationContext;
            else
                return null;
        }

        public static implicit operator AuthorizationContext(ClrObject rObject)
        {
            // The unwrapped value is cast to the framework type, so a ClrObject holding anything
            // else throws InvalidCastException.
            if (!(rObject == null))
                return new AuthorizationContext((_AuthorizationContext)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(AuthorizationContext authorizationContext)
        {
            if (authorizationContext != null)
                return ClrUtils.AsClrObject(authorizationContext._AuthorizationContext);
            else
                return null;
        }
        #endregion
        #region Public Members
        [DispId(0)]
        public GenericCollection Action
        {
            get
            {
                return ClrUtils.Wrap<GenericCollection>(_AuthorizationContext.Action);
            }
        }

        [DispId(1)]
        public GenericCollection Resource
        {
            get
            {
                return ClrUtils.Wrap<GenericCollection>(_AuthorizationContext.Resource);
            }
        }

        [DispId(2)]
        public ClaimsPrincipal Principal
        {
            get
            {
                return (ClaimsPrincipal)_AuthorizationContext.Principal;
            }
        }

        [DispId(3)]
        public override String ToString()
        {
            return _AuthorizationContext.ToString();
        }

        [DispId(4)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped before the comparison, so the framework object is compared
            // with whatever ClrUtils.UnwrapObject returns rather than with the wrapper itself.
            return _AuthorizationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _AuthorizationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _AuthorizationContext.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the framework type instead. A caller holding the
        /// wrapper as object still gets the wrapper's type, because new hides the method rather
        /// than overriding it.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _AuthorizationContext.GetType();
        }

        [DispId(8)]
        public new Type GetWrappedType()
        {
            // base.GetType() reports this wrapper class, the counterpart of GetType above.
            return base.GetType();
        }

        [DispId(9)]
        public new object Unwrap()
        {
            return _AuthorizationContext;
        }

        [DispId(10)]
        public new IntPtr AsPointer()
        {
            // The pointer is taken for the framework object, not for this wrapper.
            return ClrUtils.AsPointer(_AuthorizationContext);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AuthorizationContext);
        }
        #endregion
    }
}
