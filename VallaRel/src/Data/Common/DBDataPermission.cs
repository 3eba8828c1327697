/*
 * Wraps a System.Data.Common.DBDataPermission so it can be passed through the VallaRel interop
 * layer. The real permission lives in one private field that every member reads. A value can
 * arrive as the framework object itself or as another VallaRel wrapper; the second constructor and
 * the ClrObject conversion unwrap that wrapper before storing it. Calls follow one path: arguments
 * of VallaRel types are unwrapped with UnWrap, the wrapped permission does the work, and
 * permission results go back out through Wrap. The As... methods and the implicit operators
 * present the same stored instance under other wrapper or interop views.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Data.Common;
using O = VallaRel.Data.Common.DBDataPermission;

namespace VallaRel.Data.Common
{
    /// <summary>
    /// Each public member has its own DispId, numbered 0 to 25, and COM late-bound clients call
    /// members by these ids. Changing or reusing an id changes which member an existing client
    /// reaches.
    /// </summary>
    public class DBDataPermission : IClrObject
    {
        #region Fields

        /// <summary>
        /// The wrapped permission, set once by a constructor and never reassigned, so every member
        /// and conversion acts on this one instance. Nothing checks it for null, so a wrapper built
        /// around null throws NullReferenceException from any member that calls into it.
        /// </summary>
        System.Data.Common.DBDataPermission _DBDataPermission;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference without copying. Changes made through this wrapper, such as setting
        /// AllowBlankPassword, are therefore seen by every other holder of the same framework
        /// object.
        /// </summary>
        public DBDataPermission(System.Data.Common.DBDataPermission dBDataPermission)
        {
            this._DBDataPermission = dBDataPermission;
        }
        /// <summary>
        /// Accepts the permission in its VallaRel.Security.CodeAccessPermission wrapper form. It
        /// pulls out the framework object with ClrUtils.UnWrap, typed as DBDataPermission, and
        /// chains to the first constructor to store it.
        /// </summary>
        public DBDataPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.DBDataPermission>(codeaccesspermission)) { }
        #endregion

        #region Operators

        /// <summary>
        /// Null converts to null in both directions instead of producing a wrapper around null. A
        /// non-null framework object gets a new wrapper on every conversion, so two conversions of
        /// the same object are never the same reference.
        /// </summary>
        public static implicit operator O(System.Data.Common.DBDataPermission dBDataPermission) { return dBDataPermission != null ? new O(dBDataPermission) : null; }
        public static implicit operator System.Data.Common.DBDataPermission(O dBDataPermission) { return dBDataPermission != null ? dBDataPermission._DBDataPermission : null; }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result. If the unwrapped
        /// object is not a DBDataPermission, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator O(ClrObject rObject) { return rObject != null ? new O((System.Data.Common.DBDataPermission)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// Gives the same result as calling AsClrObject on a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(O dBDataPermission) { return dBDataPermission != null ? dBDataPermission._DBDataPermission.AsClrObject() : null; }

        #endregion

        #region Properties

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/p/P_System_Data_Common_DBDataPermission_AllowBlankPassword.htm</summary>
        [DispId(0)]
        public bool AllowBlankPassword
        {
            // Reads and writes go straight to the wrapped permission, so the flag is stored there
            // and not in the wrapper. In the framework it decides whether connection strings with
            // an empty password are allowed.
            get { return _DBDataPermission.AllowBlankPassword; }
            set { _DBDataPermission.AllowBlankPassword = value; }
        }
        #endregion

        #region Methods

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Intersect.htm</summary>
        [DispId(1)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ Intersect(
            VallaRel.Security.IPermission target
        )
        {
            // The target is unwrapped to a System.Security.IPermission before the framework
            // intersection runs, and the framework result is wrapped back as a VallaRel
            // IPermission.
            return _DBDataPermission.Intersect(target.UnWrap<System.Security.IPermission>()).Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_IsSubsetOf.htm</summary>
        [DispId(2)]
        public bool IsSubsetOf(
            VallaRel.Security.IPermission target
        )
        {
            // The framework check runs against the unwrapped target. Its bool answer is returned
            // unchanged, since a bool needs no wrapping.
            return _DBDataPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>());
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_FromXml.htm</summary>
        [DispId(3)]
        public void FromXml(
            VallaRel.Security.SecurityElement securityElement
        )
        {
            // The VallaRel SecurityElement is passed where the framework expects
            // System.Security.SecurityElement, so it goes through an implicit conversion. FromXml
            // rebuilds the permission's state in place, and every holder of the wrapped object
            // sees the new state.
            _DBDataPermission.FromXml(securityElement);
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_ToXml.htm</summary>
        [DispId(4)]
        public VallaRel.Security.SecurityElement /*System.Security.SecurityElement*/ ToXml()
        {
            // The framework SecurityElement is converted implicitly to the VallaRel type on
            // return. ToXml and FromXml are the pair for saving and restoring this permission's
            // state as XML.
            return _DBDataPermission.ToXml();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/m/M_System_Data_Common_DBDataPermission_Add.htm</summary>
        [DispId(5)]
        public void Add(
            string connectionString,
            string restrictions,
            System.Data.KeyRestrictionBehavior behavior
        )
        {
            // Adds an allowed connection string to the wrapped permission. restrictions lists
            // connection-string keywords, and behavior says whether those keywords are the only
            // ones that may vary (AllowOnly) or the ones refused (PreventUsage).
            _DBDataPermission.Add(connectionString, restrictions, behavior);
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Copy.htm</summary>
        [DispId(6)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ Copy()
        {
            // The framework Copy returns a new, independent permission, which is then wrapped.
            // Later Add calls on this wrapper leave the copy unchanged.
            return _DBDataPermission.Copy().Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/m/M_System_Data_Common_DBDataPermission_IsUnrestricted.htm</summary>
        [DispId(7)]
        public bool IsUnrestricted()
        {
            // True when the wrapped permission grants unrestricted access; in that case its
            // connection-string entries no longer limit it.
            return _DBDataPermission.IsUnrestricted();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Union.htm</summary>
        [DispId(8)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ Union(
            VallaRel.Security.IPermission target
        )
        {
            // Follows the same unwrap, delegate and wrap path as Intersect, returning the
            // framework union of both permissions.
            return _DBDataPermission.Union(target.UnWrap<System.Security.IPermission>()).Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Demand.htm</summary>
        [DispId(9)]
        public void Demand()
        {
            // Demand, Assert and PermitOnly are the code access security stack-walk operations,
            // and all three act on the wrapped permission. Demand throws SecurityException when a
            // caller up the stack lacks the permission.
            _DBDataPermission.Demand();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Assert.htm</summary>
        [DispId(10)]
        public void Assert()
        {
            _DBDataPermission.Assert();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_PermitOnly.htm</summary>
        [DispId(11)]
        public void PermitOnly()
        {
            _DBDataPermission.PermitOnly();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_ToString.htm</summary>
        [DispId(12)]
        public override string /*System.String*/ ToString()
        {
            // The text comes from the framework permission, so it describes the wrapped object and
            // not this wrapper class.
            return _DBDataPermission.ToString();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_Equals.htm</summary>
        [DispId(13)]
        public override bool Equals(
            object obj
        )
        {
            // obj goes through ClrUtils.UnwrapObject first, so the wrapped permission's own Equals
            // compares against the unwrapped value.
            return _DBDataPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_Equals.htm</summary>
        [DispId(14)]
        public bool Equals(
            ClrObject obj
        )
        {
            // ClrObject overload that uses the same unwrap-then-compare path as the object
            // overload.
            return _DBDataPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_GetHashCode.htm</summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object, so the hash comes from the same instance that
            // Equals compares. This keeps the two consistent.
            return _DBDataPermission.GetHashCode();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/c/T_System_Security_CodeAccessPermission.htm</summary>
        [DispId(16)]
        public VallaRel.Security.CodeAccessPermission /*System.Security.CodeAccessPermission*/ AsCodeAccessPermission()
        {
            // Returns the same stored permission, presented through Wrap as a VallaRel
            // CodeAccessPermission. The next four As... methods do the same for each security
            // interface the framework type implements.
            return _DBDataPermission.Wrap<VallaRel.Security.CodeAccessPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/i/T_System_Security_IPermission.htm</summary>
        [DispId(17)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ AsIPermission()
        {
            return _DBDataPermission.Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/i/T_System_Security_ISecurityEncodable.htm</summary>
        [DispId(18)]
        public VallaRel.Security.ISecurityEncodable /*System.Security.ISecurityEncodable*/ AsISecurityEncodable()
        {
            return _DBDataPermission.Wrap<VallaRel.Security.ISecurityEncodable>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/i/T_System_Security_IStackWalk.htm</summary>
        [DispId(19)]
        public VallaRel.Security.IStackWalk /*System.Security.IStackWalk*/ AsIStackWalk()
        {
            return _DBDataPermission.Wrap<VallaRel.Security.IStackWalk>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.permissions/i/T_System_Security_Permissions_IUnrestrictedPermission.htm</summary>
        [DispId(20)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission /*System.Security.Permissions.IUnrestrictedPermission*/ AsIUnrestrictedPermission()
        {
            return _DBDataPermission.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_GetType.htm</summary>
        [DispId(21)]
        public Type GetType()
        {
            // Hides object.GetType rather than overriding it. Called on a variable typed as this
            // wrapper, it reports the wrapped framework type; called through an object reference,
            // it reports the wrapper type.
            return _DBDataPermission.GetType();
        }
        [DispId(22)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so this returns the wrapper
            // class's own type, the counterpart of GetType above.
            return base.GetType();
        }
        [DispId(23)]
        public object Unwrap()
        {
            // Hands back the stored framework object itself, not a copy, so changes made through
            // it show up in this wrapper too.
            return _DBDataPermission;
        }
        [DispId(24)]
        public IntPtr AsPointer()
        {
            // This method and AsClrObject both forward to extension methods on the wrapped object,
            // so their results describe that object rather than the wrapper.
            return _DBDataPermission.AsPointer();
        }
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _DBDataPermission.AsClrObject();
        }

        #endregion
    }
}
