/*
 * Wraps a System.Data.SqlClient.SqlClientPermission, the SQL Server form of DBDataPermission, for
 * the VallaRel interop layer. The real permission is kept in one private field. A wrapper can
 * start from an existing framework permission, from a PermissionState that builds a new one, or
 * from the DBDataPermission wrapper, whose contents it unwraps. Each call unwraps VallaRel-typed
 * arguments, lets the framework permission do the work and wraps permission results back.
 * AsDBDataPermission goes the other way, handing the same permission to code written against the
 * general wrapper.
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
using VallaRel.Data.SqlClient;
using O = VallaRel.Data.SqlClient.SqlClientPermission;

namespace VallaRel.Data.SqlClient
{
    /// <summary>
    /// DispIds run from 0 to 25, one per public member, and COM late-bound clients use them to
    /// reach members. The numbers differ from the DBDataPermission wrapper's for members with the
    /// same name: Add is DispId 1 here and 5 there.
    /// </summary>
    public class SqlClientPermission : IClrObject
    {
        #region Fields

        /// <summary>
        /// The wrapped permission, assigned only by the constructors. There is no null check, so a
        /// wrapper around null throws NullReferenceException from any member that calls into it.
        /// </summary>
        System.Data.SqlClient.SqlClientPermission _SqlClientPermission;

        #endregion

        #region Constructors

        public SqlClientPermission(System.Data.SqlClient.SqlClientPermission sqlClientPermission)
        {
            // Keeps the reference without copying, so Add and FromXml through this wrapper change
            // the object that other holders see.
            this._SqlClientPermission = sqlClientPermission;
        }
        /// <summary>
        /// Builds a new framework permission from the given state. PermissionState.Unrestricted
        /// grants every connection, while PermissionState.None starts with no connection entries,
        /// which Add then fills.
        /// </summary>
        public SqlClientPermission(System.Security.Permissions.PermissionState state)
        {
            this._SqlClientPermission = new System.Data.SqlClient.SqlClientPermission(state);
        }
        /// <summary>
        /// Takes the general DBDataPermission wrapper, unwraps it typed as SqlClientPermission, and
        /// chains to the first constructor. The typed unwrap expects that wrapper to hold a
        /// SqlClient permission, not another provider's.
        /// </summary>
        public SqlClientPermission(VallaRel.Data.Common.DBDataPermission dbdatapermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.SqlClient.SqlClientPermission>(dbdatapermission)) { }
        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null in both directions, and each non-null conversion creates a new wrapper
        /// around the same framework object.
        /// </summary>
        public static implicit operator O(System.Data.SqlClient.SqlClientPermission sqlClientPermission) { return sqlClientPermission != null ? new O(sqlClientPermission) : null; }
        public static implicit operator System.Data.SqlClient.SqlClientPermission(O sqlClientPermission) { return sqlClientPermission != null ? sqlClientPermission._SqlClientPermission : null; }
        /// <summary>
        /// The object unwrapped from the ClrObject is cast to SqlClientPermission. A
        /// DBDataPermission from another provider makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator O(ClrObject rObject) { return rObject != null ? new O((System.Data.SqlClient.SqlClientPermission)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// Gives the same ClrObject result as AsClrObject on a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(O sqlClientPermission) { return sqlClientPermission != null ? sqlClientPermission._SqlClientPermission.AsClrObject() : null; }

        #endregion

        #region Properties

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/p/P_System_Data_Common_DBDataPermission_AllowBlankPassword.htm</summary>
        [DispId(0)]
        public bool AllowBlankPassword
        {
            // Stored on the wrapped permission, so every wrapper over that permission shares the
            // flag. When it is false, connection strings with an empty password are refused.
            get { return _SqlClientPermission.AllowBlankPassword; }
            set { _SqlClientPermission.AllowBlankPassword = value; }
        }
        #endregion

        #region Methods

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/m/M_System_Data_Common_DBDataPermission_Add.htm</summary>
        [DispId(1)]
        public void Add(
            string connectionString,
            string restrictions,
            System.Data.KeyRestrictionBehavior behavior
        )
        {
            // Adds an allowed connection string. restrictions names keywords, and behavior chooses
            // AllowOnly (only those keywords may vary) or PreventUsage (those keywords are
            // refused).
            _SqlClientPermission.Add(connectionString, restrictions, behavior);
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Copy.htm</summary>
        [DispId(2)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ Copy()
        {
            // Copies the framework permission into a new, independent one and wraps it as a
            // VallaRel IPermission, so later changes here leave the copy alone.
            return _SqlClientPermission.Copy().Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Intersect.htm</summary>
        [DispId(3)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ Intersect(
            VallaRel.Security.IPermission target
        )
        {
            // target is unwrapped to a System.Security.IPermission, the framework intersection
            // runs, and the result is wrapped back.
            return _SqlClientPermission.Intersect(target.UnWrap<System.Security.IPermission>()).Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_IsSubsetOf.htm</summary>
        [DispId(4)]
        public bool IsSubsetOf(
            VallaRel.Security.IPermission target
        )
        {
            // The bool comes straight from the framework check against the unwrapped target, so no
            // wrapping is needed.
            return _SqlClientPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>());
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_FromXml.htm</summary>
        [DispId(5)]
        public void FromXml(
            VallaRel.Security.SecurityElement securityElement
        )
        {
            // Takes the VallaRel SecurityElement where the framework expects
            // System.Security.SecurityElement, through an implicit conversion. It rebuilds the
            // wrapped permission's state from that element in place.
            _SqlClientPermission.FromXml(securityElement);
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_ToXml.htm</summary>
        [DispId(6)]
        public VallaRel.Security.SecurityElement /*System.Security.SecurityElement*/ ToXml()
        {
            // Returns the framework's XML form of the permission, converted implicitly to the
            // VallaRel SecurityElement. FromXml is its counterpart.
            return _SqlClientPermission.ToXml();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/m/M_System_Data_Common_DBDataPermission_IsUnrestricted.htm</summary>
        [DispId(7)]
        public bool IsUnrestricted()
        {
            // True for a permission built with PermissionState.Unrestricted; its connection
            // entries then no longer limit it.
            return _SqlClientPermission.IsUnrestricted();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Union.htm</summary>
        [DispId(8)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ Union(
            VallaRel.Security.IPermission target
        )
        {
            // Returns a new permission covering what either side allows, using the same
            // unwrap-and-wrap path as Intersect.
            return _SqlClientPermission.Union(target.UnWrap<System.Security.IPermission>()).Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Demand.htm</summary>
        [DispId(9)]
        public void Demand()
        {
            // Demand, Assert and PermitOnly drive the code access security stack walk with the
            // wrapped permission. Demand throws SecurityException if a caller lacks it.
            _SqlClientPermission.Demand();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_Assert.htm</summary>
        [DispId(10)]
        public void Assert()
        {
            _SqlClientPermission.Assert();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.codeaccesspermission/m/M_System_Security_CodeAccessPermission_PermitOnly.htm</summary>
        [DispId(11)]
        public void PermitOnly()
        {
            _SqlClientPermission.PermitOnly();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_ToString.htm</summary>
        [DispId(12)]
        public override string /*System.String*/ ToString()
        {
            // The text comes from the framework permission rather than from this wrapper.
            return _SqlClientPermission.ToString();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_Equals.htm</summary>
        [DispId(13)]
        public override bool Equals(
            object obj
        )
        {
            // obj goes through ClrUtils.UnwrapObject before the wrapped permission's Equals
            // compares it.
            return _SqlClientPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_Equals.htm</summary>
        [DispId(14)]
        public bool Equals(
            ClrObject obj
        )
        {
            // ClrObject overload that takes the same unwrap-then-compare route.
            return _SqlClientPermission.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_GetHashCode.htm</summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            // Delegating to the wrapped object keeps the hash consistent with Equals, which also
            // compares through that object.
            return _SqlClientPermission.GetHashCode();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/c/T_System_Data_Common_DBDataPermission.htm</summary>
        [DispId(16)]
        public VallaRel.Data.Common.DBDataPermission /*System.Data.Common.DBDataPermission*/ AsDBDataPermission()
        {
            // Hands the same stored permission to the general DBDataPermission wrapper through
            // Wrap. This is the reverse of the constructor that takes that wrapper.
            return _SqlClientPermission.Wrap<VallaRel.Data.Common.DBDataPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/i/T_System_Security_IPermission.htm</summary>
        [DispId(17)]
        public VallaRel.Security.IPermission /*System.Security.IPermission*/ AsIPermission()
        {
            // This and the remaining As... methods present the stored permission through Wrap as
            // each security interface the framework type implements.
            return _SqlClientPermission.Wrap<VallaRel.Security.IPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/i/T_System_Security_ISecurityEncodable.htm</summary>
        [DispId(18)]
        public VallaRel.Security.ISecurityEncodable /*System.Security.ISecurityEncodable*/ AsISecurityEncodable()
        {
            return _SqlClientPermission.Wrap<VallaRel.Security.ISecurityEncodable>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security/i/T_System_Security_IStackWalk.htm</summary>
        [DispId(19)]
        public VallaRel.Security.IStackWalk /*System.Security.IStackWalk*/ AsIStackWalk()
        {
            return _SqlClientPermission.Wrap<VallaRel.Security.IStackWalk>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.security.permissions/i/T_System_Security_Permissions_IUnrestrictedPermission.htm</summary>
        [DispId(20)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission /*System.Security.Permissions.IUnrestrictedPermission*/ AsIUnrestrictedPermission()
        {
            return _SqlClientPermission.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_GetType.htm</summary>
        [DispId(21)]
        public Type GetType()
        {
            // Hides object.GetType. Called through this wrapper's type, it gives the framework
            // permission's type; called through an object reference, it gives the wrapper's own
            // type.
            return _SqlClientPermission.GetType();
        }
        [DispId(22)]
        public Type GetWrappedType()
        {
            // base.GetType() is this wrapper class's own type, the counterpart of GetType.
            return base.GetType();
        }
        [DispId(23)]
        public object Unwrap()
        {
            // Returns the live framework object, not a copy.
            return _SqlClientPermission;
        }
        [DispId(24)]
        public IntPtr AsPointer()
        {
            // The pointer here and the ClrObject below both come from extension methods on the
            // wrapped permission, so they concern that object rather than this wrapper.
            return _SqlClientPermission.AsPointer();
        }
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _SqlClientPermission.AsClrObject();
        }
        #endregion
    }
}
