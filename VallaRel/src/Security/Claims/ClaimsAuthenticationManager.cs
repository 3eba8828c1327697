/*
 * Wraps a framework System.Security.Claims.ClaimsAuthenticationManager so it can be called through
 * this library's types and dispatch identifiers. The wrapped instance sits in one private field,
 * and implicit conversions move it between the wrapper, the framework type and ClrObject, passing
 * null through as null. Authenticate and LoadCustomConfiguration convert their arguments to
 * framework types and forward them. AsICustomIdentityConfiguration exposes the same framework
 * object through the configuration interface view that ClrUtils.Wrap returns.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.IdentityModel.Configuration;
using VallaRel.Common;
using VallaRel.Xml;

using _ClaimsAuthenticationManager = System.Security.Claims.ClaimsAuthenticationManager;

namespace VallaRel.Security.Claims
{
    public class ClaimsAuthenticationManager : IClrObject
    {
        #region Variables
        /// <summary>
        /// This field is set only by the constructors. A derived framework manager passed to the
        /// first constructor keeps its own overrides, because calls go to this field.
        /// </summary>
        private _ClaimsAuthenticationManager _ClaimsAuthenticationManager;
        #endregion

        #region Constructors
        public ClaimsAuthenticationManager(_ClaimsAuthenticationManager claimsAuthenticationManager)
        {
            _ClaimsAuthenticationManager = claimsAuthenticationManager;
        }

        public ClaimsAuthenticationManager()
        {
            // Builds the framework base class, whose default Authenticate hands back the incoming
            // principal unchanged.
            _ClaimsAuthenticationManager = new _ClaimsAuthenticationManager();
        }
        #endregion
        #region Public Methods
        public static implicit operator ClaimsAuthenticationManager(_ClaimsAuthenticationManager claimsAuthenticationManager)
        {
            if (claimsAuthenticationManager != null)
                return new ClaimsAuthenticationManager(claimsAuthenticationManager);
            else
                return null;
        }

        public static implicit operator _ClaimsAuthenticationManager(ClaimsAuthenticationManager claimsAuthenticationManager)
        {
            if (claimsAuthenticationManager != null)
                return claimsAuthenticationManager._ClaimsAuthenticationManager;
            else
                return null;
        }

        public static implicit operator ClaimsAuthenticationManager(ClrObject rObject)
        {
            // The unwrapped value is cast to the framework manager type, so a ClrObject holding
            // another type throws InvalidCastException.
            if (!(rObject == null))
                return new ClaimsAuthenticationManager((_ClaimsAuthenticationManager)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ClaimsAuthenticationManager claimsAuthenticationManager)
        {
            if (claimsAuthenticationManager != null)
                return ClrUtils.AsClrObject(claimsAuthenticationManager._ClaimsAuthenticationManager);
            else
                return null;
        }
        #endregion
        #region Public Members
        [DispId(0)]
        public ClaimsPrincipal Authenticate(String resourceName, ClaimsPrincipal incomingPrincipal)
        {
            // Both arguments pass straight through, and the framework principal that comes back is
            // converted to this namespace's ClaimsPrincipal on return.
            return _ClaimsAuthenticationManager.Authenticate(resourceName, incomingPrincipal);
        }

        [DispId(1)]
        public void LoadCustomConfiguration(XmlNodeList nodelist)
        {
            // The node list is cast to System.Xml.XmlNodeList before it reaches the framework.
            _ClaimsAuthenticationManager.LoadCustomConfiguration((System.Xml.XmlNodeList)nodelist);
        }

        [DispId(2)]
        public override String ToString()
        {
            return _ClaimsAuthenticationManager.ToString();
        }

        [DispId(3)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so the framework object is compared with what
            // ClrUtils.UnwrapObject yields.
            return _ClaimsAuthenticationManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _ClaimsAuthenticationManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ClaimsAuthenticationManager.GetHashCode();
        }

        [DispId(6)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Hands the same framework object to ClrUtils.Wrap, so configuration loaded through
            // that view reaches the object this wrapper uses.
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_ClaimsAuthenticationManager);
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Reports the framework type, whereas GetWrappedType below reports this wrapper's own
            // type through base.GetType().
            return _ClaimsAuthenticationManager.GetType();
        }

        [DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public new object Unwrap()
        {
            return _ClaimsAuthenticationManager;
        }

        [DispId(10)]
        public new IntPtr AsPointer()
        {
            // The pointer refers to the framework object, not to this wrapper.
            return ClrUtils.AsPointer(_ClaimsAuthenticationManager);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClaimsAuthenticationManager);
        }
        #endregion
    }
}
