/*
 * Exposes a System.Security.Permissions.ReflectionPermission through a class with COM dispatch
 * IDs, so the permission can be created, combined, serialized and enforced by callers that use
 * this library's ClrObject and IPermission wrappers. Most members forward to one held framework
 * instance. Permission arguments are turned into System.Security.IPermission with UnWrap before
 * the framework call, and permission results are wrapped back with Wrap, so set operations such as
 * Union and Intersect run in the framework type. The implicit conversions map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Perm = System.Security.Permissions;
using Sec = System.Security;

namespace VallaRel.Security.Permissions
{
    public class ReflectionPermission : IClrObject
    {

        /// <summary>
        /// Held by reference and never replaced after construction; Flags changes made here are
        /// visible to anyone holding the same framework instance.
        /// </summary>
        private readonly Perm.ReflectionPermission _ReflectionPermission;


        public ReflectionPermission(Perm.ReflectionPermission reflectionPermission)
        {
            this._ReflectionPermission = reflectionPermission;
        }

        /// <summary>
        /// PermissionState.Unrestricted grants every reflection flag and PermissionState.None
        /// grants none.
        /// </summary>
        public ReflectionPermission(Perm.PermissionState state)
        {
            this._ReflectionPermission = new Perm.ReflectionPermission(state);
        }

        /// <summary>
        /// Flags combine bitwise, so passing MemberAccess | RestrictedMemberAccess grants both
        /// kinds of access.
        /// </summary>
        public ReflectionPermission(Perm.ReflectionPermissionFlag flag)
        {
            this._ReflectionPermission = new Perm.ReflectionPermission(flag);
        }

        /// <summary>
        /// Passes the result of UnWrap for ReflectionPermission to the first constructor, which
        /// stores it without a null check.
        /// </summary>
        public ReflectionPermission(CodeAccessPermission codeaccesspermission) : this(codeaccesspermission.UnWrap<Perm.ReflectionPermission>())
        {
        }

        
        public static implicit operator ReflectionPermission(Perm.ReflectionPermission reflectionPermission)
        {
            return reflectionPermission != null ? new ReflectionPermission(reflectionPermission) : null;
        }

        public static implicit operator Perm.ReflectionPermission(ReflectionPermission reflectionPermission)
        {
            return reflectionPermission != null ? reflectionPermission._ReflectionPermission : null;
        }

        public static implicit operator ReflectionPermission(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields
            // another type.
            return (rObject != null) ? new ReflectionPermission((Perm.ReflectionPermission)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ReflectionPermission reflectionPermission)
        {
            return reflectionPermission != null ? reflectionPermission._ReflectionPermission.AsClrObject() : null;
        }


        /// <summary>
        /// Reads or replaces the whole flag set at once; setting NoFlags removes all reflection
        /// access.
        /// </summary>
        [DispId(0)]
        public Perm.ReflectionPermissionFlag Flags
        {
            get { return _ReflectionPermission.Flags; }
            set { _ReflectionPermission.Flags = value; }
        }


        [DispId(1)]
        public Boolean IsUnrestricted()
        {
            return _ReflectionPermission.IsUnrestricted();
        }

        /// <summary>
        /// The other permission is unwrapped to System.Security.IPermission for the framework
        /// Union, whose result is wrapped again; the framework rejects a permission of a different
        /// type with ArgumentException.
        /// </summary>
        [DispId(2)]
        public IPermission Union(IPermission other)
        {
            return _ReflectionPermission.Union(other.UnWrap<Sec.IPermission>()).Wrap<IPermission>();
        }

        [DispId(3)]
        public bool IsSubsetOf(IPermission target)
        {
            return _ReflectionPermission.IsSubsetOf(target.UnWrap<Sec.IPermission>());
        }

        [DispId(4)]
        public IPermission Intersect(IPermission target)
        {
            return _ReflectionPermission.Intersect(target.UnWrap<Sec.IPermission>()).Wrap<IPermission>();
        }

        [DispId(5)]
        public IPermission Copy()
        {
            return _ReflectionPermission.Copy().Wrap<IPermission>();
        }

        /// <summary>
        /// The casts here and in FromXml convert between this library's SecurityElement and
        /// System.Security.SecurityElement, so the XML encoding itself is done by the framework.
        /// </summary>
        [DispId(6)]
        public SecurityElement ToXml()
        {
            return (SecurityElement) _ReflectionPermission.ToXml();
        }

        [DispId(7)]
        public void FromXml(SecurityElement esd)
        {
            _ReflectionPermission.FromXml((Sec.SecurityElement) esd);
        }

        /// <summary>
        /// Walks the call stack through the framework and throws SecurityException when a caller
        /// lacks the held flags.
        /// </summary>
        [DispId(8)]
        public void Demand()
        {
            _ReflectionPermission.Demand();
        }

        [DispId(9)]
        public void Assert()
        {
            _ReflectionPermission.Assert();
        }

        [DispId(10)]
        public void PermitOnly()
        {
            _ReflectionPermission.PermitOnly();
        }

        [DispId(11)]
        public override String ToString()
        {
            return _ReflectionPermission.ToString();
        }

        [DispId(12)]
        public override bool Equals(Object obj)
        {
            return _ReflectionPermission.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _ReflectionPermission.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _ReflectionPermission.GetHashCode();
        }

        [DispId(15)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            return _ReflectionPermission.Wrap<CodeAccessPermission>();
        }

        [DispId(16)]
        public IPermission AsIPermission()
        {
            return _ReflectionPermission.Wrap<IPermission>();
        }
        
        [DispId(17)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return _ReflectionPermission.Wrap<ISecurityEncodable>();
        }

        [DispId(18)]
        public IStackWalk AsIStackWalk()
        {
            return _ReflectionPermission.Wrap<IStackWalk>();
        }

        [DispId(19)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return _ReflectionPermission.Wrap<IUnrestrictedPermission>();
        }

        /// <summary>
        /// Hides object.GetType and reports the framework permission's type; GetWrappedType below
        /// returns the wrapper's own type.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return _ReflectionPermission.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held instance, not a copy.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            return _ReflectionPermission;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return _ReflectionPermission.AsPointer();
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return _ReflectionPermission.AsClrObject();
        }


    }
}
