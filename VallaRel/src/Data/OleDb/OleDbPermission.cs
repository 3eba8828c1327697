/*
 * Wraps a System.Data.OleDb.OleDbPermission held in one private field and forwards its code access
 * security members, each tagged with a DispId. Permission arguments arrive as wrapper interfaces
 * and are unwrapped to System.Security.IPermission before the call, and permission results are
 * wrapped back with Wrap. Implicit conversions map null to null in each direction. Otherwise they
 * move between the wrapper, the framework object and ClrObject without copying the permission, so
 * every wrapper over the same object sees the same state.
 */
using System;
using System.Linq;
using VallaRel.Data.Common;
using VallaRel.Common;
using VallaRel.Security;
using System.Data.OleDb;
using VallaRel.Security.Permissions;
using System.Data;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OleDb
{
    public class OleDbPermission : IClrObject
    {

        /// <summary>
        /// Shared with every other holder of the same framework permission; setting
        /// AllowBlankPassword or calling Add here changes it for them too.
        /// </summary>
        private System.Data.OleDb.OleDbPermission _OleDbPermission;

        public OleDbPermission(System.Data.OleDb.OleDbPermission oleDbPermission)
        {
            _OleDbPermission = oleDbPermission;
        }

        public OleDbPermission(System.Security.Permissions.PermissionState state)
        {
            // PermissionState.None starts with nothing allowed, and Unrestricted allows
            // everything, which IsUnrestricted then reports.
            _OleDbPermission = new System.Data.OleDb.OleDbPermission(state);
        }

        /// <summary>
        /// Unwraps the DBDataPermission to the framework OleDbPermission with ClrUtils.UnWrap and
        /// hands it to the first constructor.
        /// </summary>
        public OleDbPermission(VallaRel.Data.Common.DBDataPermission dbdatapermission)
            : this(ClrUtils.UnWrap<System.Data.OleDb.OleDbPermission>(dbdatapermission))
        {
        }

        public static implicit operator OleDbPermission(System.Data.OleDb.OleDbPermission oleDbPermission)
        {
            // Compares as object so the null test is a plain reference check.
            if (((object)oleDbPermission != null))
            {
                return new OleDbPermission(oleDbPermission);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Data.OleDb.OleDbPermission(VallaRel.Data.OleDb.OleDbPermission oleDbPermission)
        {
            if (((oleDbPermission != null)))
            {
                return oleDbPermission._OleDbPermission;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator OleDbPermission(ClrObject rObject)
        {
            if (((rObject != null)))
            {
                // Casts the unwrapped object, so a ClrObject holding anything other than an
                // OleDbPermission throws InvalidCastException.
                return new OleDbPermission((System.Data.OleDb.OleDbPermission)rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(OleDbPermission oleDbPermission)
        {
            if (((oleDbPermission != null)))
            {
                // Builds the ClrObject from the framework permission rather than from this
                // wrapper.
                return oleDbPermission._OleDbPermission.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        [DispId(0)]
        public Boolean AllowBlankPassword
        {
            get { return _OleDbPermission.AllowBlankPassword; }
            set { _OleDbPermission.AllowBlankPassword = value; }
        }

        [DispId(1)]
		public IPermission Copy()
		{
            return _OleDbPermission.Copy().Wrap<IPermission>();
		}

        [DispId(2)]
		public IPermission Intersect(IPermission target)
		{
            // Unwraps the target to the framework IPermission first, then wraps the framework
            // result again; Union below follows the same path.
            return _OleDbPermission.Intersect(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>();
		}

        [DispId(3)]
		public Boolean IsSubsetOf(IPermission target) 
		{
            return _OleDbPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>());
		}

        [DispId(4)]
		public void FromXml(SecurityElement securityElement)
		{
			_OleDbPermission.FromXml((System.Security.SecurityElement)securityElement);
		}

        [DispId(5)]
		public SecurityElement ToXml()
		{
			return _OleDbPermission.ToXml();
		}

        [DispId(6)]
		public void Add(String connectionString, String restrictions, System.Data.KeyRestrictionBehavior behavior)
		{
			// Adds connection-string restrictions; behavior chooses whether restrictions lists the
			// only keywords allowed or the keywords that are refused.
			_OleDbPermission.Add(connectionString, restrictions, behavior);
		}

        [DispId(7)]
		public Boolean IsUnrestricted()
		{
			return _OleDbPermission.IsUnrestricted();
		}

        [DispId(8)]
		public IPermission Union(IPermission target)
		{
            return _OleDbPermission.Union(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>();
		}

        [DispId(9)]
        public void Demand()
        {
            // Demand, Assert and PermitOnly act on the stack walk of the framework permission, not
            // on this wrapper.
            _OleDbPermission.Demand();
        }

        [DispId(10)]
        public void Assert()
        {
            _OleDbPermission.Assert();
        }

        [DispId(11)]
        public void PermitOnly()
        {
            _OleDbPermission.PermitOnly();
        }

        [DispId(12)]
        public override String ToString()
        {
            return _OleDbPermission.ToString();
        }

        [DispId(13)]
        public override Boolean Equals(object obj)
        {
            // Unwraps obj first, so a wrapper and the framework permission it holds compare
            // through the framework object's Equals.
            return _OleDbPermission.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public Boolean Equals(ClrObject obj)
        {
            return _OleDbPermission.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public override Int32 GetHashCode()
        {
            return _OleDbPermission.GetHashCode();
        }

        [DispId(16)]
        public DBDataPermission AsDBDataPermission()
        {
            return _OleDbPermission.Wrap<VallaRel.Data.Common.DBDataPermission>();
        }

        [DispId(17)]
        public IPermission AsIPermission()
        {
            return _OleDbPermission.Wrap<VallaRel.Security.IPermission>();
        }

        [DispId(18)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return _OleDbPermission.Wrap<VallaRel.Security.ISecurityEncodable>();
        }

        [DispId(19)]
        public IStackWalk AsIStackWalk()
        {
            return _OleDbPermission.Wrap<VallaRel.Security.IStackWalk>();
        }

        [DispId(20)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return _OleDbPermission.Wrap<IUnrestrictedPermission>();
        }

        [DispId(21)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework permission's type; GetWrappedType
            // returns the wrapper's own type.
            return _OleDbPermission.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            return _OleDbPermission;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return _OleDbPermission.AsPointer();
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _OleDbPermission.AsClrObject();
        }
    }

}
