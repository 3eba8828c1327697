/*
 * Wraps a framework System.Security.Claims.ClaimsAuthorizationManager so access checks can be made
 * through this library's types and dispatch identifiers. One private field holds the framework
 * object, and implicit conversions move it between the wrapper, the framework type and ClrObject,
 * keeping null as null. CheckAccess takes this library's AuthorizationContext and relies on that
 * type's implicit conversion to reach the framework call. AsICustomIdentityConfiguration returns a
 * configuration-interface view of the same object.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.IdentityModel.Configuration;
using VallaRel.Common;
using VallaRel.Xml;

using _ClaimsAuthorizationManager = System.Security.Claims.ClaimsAuthorizationManager;

namespace VallaRel.Security.Claims
{
    public class ClaimsAuthorizationManager : IClrObject
    {
        #region Variables
        /// <summary>
        /// Only the constructors set this field, so every forwarded call reaches the same framework
        /// object.
        /// </summary>
        private _ClaimsAuthorizationManager _ClaimsAuthorizationManager;
        #endregion

        #region Constructors
        public ClaimsAuthorizationManager(_ClaimsAuthorizationManager claimsAuthorizationManager)
        {
            _ClaimsAuthorizationManager = claimsAuthorizationManager;
        }

        public ClaimsAuthorizationManager()
        {
            // Builds the framework base class, whose default CheckAccess returns true for every
            // context. Decisions that depend on claims need a derived instance passed to the other
            // constructor.
            _ClaimsAuthorizationManager = new _ClaimsAuthorizationManager();
        }
        #endregion
        #region Public Methods
        public static implicit operator ClaimsAuthorizationManager(_ClaimsAuthorizationManager claimsAuthorizationManager)
        {
            if (claimsAuthorizationManager != null)
                return new ClaimsAuthorizationManager(claimsAuthorizationManager);
            else
                return null;
        }

        public static implicit operator _ClaimsAuthorizationManager(ClaimsAuthorizationManager claimsAuthorizationManager)
        {
            if (claimsAuthorizationManager != null)
                return claimsAuthorizationManager._ClaimsAuthorizationManager;
            else
                return null;
        }

        public static implicit operator ClaimsAuthorizationManager(ClrObject rObject)
        {
            // The unwrapped value is cast to the framework manager type, so a ClrObject holding
            // another type throws InvalidCastException.
            if (!(rObject == null))
                return new ClaimsAuthorizationManager((_ClaimsAuthorizationManager)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ClaimsAuthorizationManager claimsAuthorizationManager)
        {
            if (claimsAuthorizationManager != null)
                return ClrUtils.AsClrObject(claimsAuthorizationManager._ClaimsAuthorizationManager);
            else
                return null;
        }
        #endregion
        #region Public Members
        [DispId(0)]
        public Boolean CheckAccess(AuthorizationContext context)
        {
            // context converts to the framework AuthorizationContext through the operator in
            // AuthorizationContext, so a null context reaches the framework as null.
            return _ClaimsAuthorizationManager.CheckAccess(context);
        }

        [DispId(1)]
        public void LoadCustomConfiguration(XmlNodeList nodelist)
        {
            // The node list is cast to System.Xml.XmlNodeList before it is forwarded.
            _ClaimsAuthorizationManager.LoadCustomConfiguration((System.Xml.XmlNodeList)nodelist);
        }

        [DispId(2)]
        public override String ToString()
        {
            return _ClaimsAuthorizationManager.ToString();
        }

        [DispId(3)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so the comparison uses what ClrUtils.UnwrapObject
            // returns.
            return _ClaimsAuthorizationManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _ClaimsAuthorizationManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ClaimsAuthorizationManager.GetHashCode();
        }

        [DispId(6)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // ClrUtils.Wrap receives the same framework object, so configuration set through that
            // view affects CheckAccess here.
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_ClaimsAuthorizationManager);
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Reports the framework type, and GetWrappedType below reports the wrapper's type.
            return _ClaimsAuthorizationManager.GetType();
        }

        [DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public new object Unwrap()
        {
            return _ClaimsAuthorizationManager;
        }

        [DispId(10)]
        public new IntPtr AsPointer()
        {
            // The pointer refers to the framework object, not this wrapper.
            return ClrUtils.AsPointer(_ClaimsAuthorizationManager);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClaimsAuthorizationManager);
        }
        #endregion
    }
}
