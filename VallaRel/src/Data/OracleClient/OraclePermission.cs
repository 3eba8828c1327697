/*
 * Wraps a System.Data.OracleClient.OraclePermission so the VallaRel ClrObject layer can use it,
 * giving each member a fixed DispId for dispatch-based callers. Every member forwards to the
 * single wrapped permission. Permission arguments arrive as VallaRel wrappers and are unwrapped
 * with ClrUtils.UnWrap before the call, and permission results are rewrapped with ClrUtils.Wrap.
 * The ClrObject conversion wraps the inner permission rather than this wrapper.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OracleClient
{
    public class OraclePermission : IClrObject
    {
        /// <summary>
        /// The wrapped permission that every member forwards to. Constructors store it without
        /// copying.
        /// </summary>
        private System.Data.OracleClient.OraclePermission _OraclePermission;

        #region Constructors

        /// <summary>
        ///     Creates an instance of an OraclePermission</summary>
        public OraclePermission(System.Data.OracleClient.OraclePermission oraclePermission)
        {
            _OraclePermission = oraclePermission;
        }

        /// <summary>
        ///     Creates an instance of an OraclePermission</summary>
        public OraclePermission(PermissionState state)
        {
            // PermissionState.None starts with no allowed connection entries, while Unrestricted
            // grants all of them.
            _OraclePermission = new System.Data.OracleClient.OraclePermission(state);
        }

        /// <summary>
        ///     Creates an instance of an OraclePermission</summary>
        public OraclePermission(VallaRel.Security.CodeAccessPermission codeaccesspermission)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OracleClient.OraclePermission>(codeaccesspermission)) { }
        #endregion

        #region Operators

        public static implicit operator OraclePermission(System.Data.OracleClient.OraclePermission oraclePermission)
        {
            // Null maps to null in all four conversions.
            if (oraclePermission != null)
                return new OraclePermission(oraclePermission);
            else
                return null;
        }

        public static implicit operator System.Data.OracleClient.OraclePermission(OraclePermission oraclePermission)
        {
            // Returns the wrapped instance itself, so changes made through it, such as Add, affect
            // this wrapper too.
            if (oraclePermission != null)
                return oraclePermission._OraclePermission;
            else
                return null;
        }

        public static implicit operator OraclePermission(ClrObject rObject)
        {
            // The unwrapped value must be a CLR OraclePermission, or the cast throws
            // InvalidCastException.
            if (rObject != null)
                return new OraclePermission((System.Data.OracleClient.OraclePermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(OraclePermission oraclePermission)
        {
            if (oraclePermission != null)
                return VallaRel.Common.ClrUtils.AsClrObject(oraclePermission._OraclePermission);
            else
                return null;
        }

        #endregion

        #region Properties
        
        [DispId(0)]
        public bool AllowBlankPassword
        {
            get { return _OraclePermission.AllowBlankPassword; }
            // Both accessors forward, so the setting lives on the wrapped permission and is shared
            // by every holder of it.
            set { _OraclePermission.AllowBlankPassword = value; }
        }

        #endregion

        #region Methods

        [DispId(1)]
        public void Add(string connectionString, string restrictions, System.Data.KeyRestrictionBehavior behavior)
        {
            // Adds an allowed connection string. behavior decides whether restrictions lists the
            // only permitted keywords (AllowOnly) or the forbidden ones (PreventUsage).
            _OraclePermission.Add(connectionString, restrictions, behavior);
        }

        [DispId(2)]
        public VallaRel.Security.IPermission Copy()
        {
            // Copy produces a new CLR permission, so the wrapped copy is independent of this one.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_OraclePermission.Copy());
        }

        [DispId(3)]
        public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
        {
            // The target is unwrapped to the CLR IPermission before the call and the result is
            // wrapped again; Union and IsSubsetOf unwrap their target the same way.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_OraclePermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(4)]
        public bool IsSubsetOf(VallaRel.Security.IPermission target)
        {
            return _OraclePermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        [DispId(5)]
        public bool IsUnrestricted()
        {
            return _OraclePermission.IsUnrestricted();
        }

        [DispId(6)]
        public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_OraclePermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(7)]
        public void FromXml(VallaRel.Security.SecurityElement securityElement)
        {
            // Relies on a conversion from the VallaRel SecurityElement to
            // System.Security.SecurityElement, and ToXml uses the reverse direction.
            _OraclePermission.FromXml(securityElement);
        }

        [DispId(8)]
        public VallaRel.Security.SecurityElement ToXml()
        {
            return _OraclePermission.ToXml();
        }

        [DispId(9)]
        public void Demand()
        {
            // Throws SecurityException when a caller on the stack lacks this permission. Assert
            // and PermitOnly below change the stack walk for the calling frame instead.
            _OraclePermission.Demand();
        }

        [DispId(10)]
        public void Assert()
        {
            _OraclePermission.Assert();
        }

        [DispId(11)]
        public void PermitOnly()
        {
            _OraclePermission.PermitOnly();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _OraclePermission.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with another wrapper compares the two
            // inner permissions rather than the wrapper instances.
            return _OraclePermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _OraclePermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Forwarded in the same way as Equals, so wrappers that compare equal also hash alike.
            return _OraclePermission.GetHashCode();
        }

        [DispId(16)]
        public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(_OraclePermission);
        }

        [DispId(17)]
        public VallaRel.Security.IPermission AsIPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_OraclePermission);
        }

        [DispId(18)]
        public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_OraclePermission);
        }

        [DispId(19)]
        public VallaRel.Security.IStackWalk AsIStackWalk()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_OraclePermission);
        }

        [DispId(20)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_OraclePermission);
        }

        [DispId(21)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the CLR permission's type. GetWrappedType returns
            // the wrapper's own type.
            return _OraclePermission.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            // Returns the live wrapped permission, not a copy.
            return _OraclePermission;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_OraclePermission);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OraclePermission);
        }

        #endregion
    }
}
