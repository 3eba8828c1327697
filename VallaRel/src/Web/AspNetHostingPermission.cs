/*
 * Wraps a System.Web.AspNetHostingPermission, the code access permission that carries an ASP.NET
 * hosting trust level, behind IClrObject with COM dispatch IDs. Construction either adopts an
 * existing native permission or builds one from a PermissionState, a level, or a
 * CodeAccessPermission wrapper that is unwrapped to this type. Set operations unwrap their
 * IPermission argument to System.Security.IPermission, call the native method and wrap the result,
 * so callers stay in wrapper types throughout. Stack-walk calls, XML encoding and equality all act
 * on the one wrapped instance.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Permissions;
using VallaRel.Security;
using VallaRel.Web;

namespace VallaRel.Web
{
    public class AspNetHostingPermission : IClrObject
    {
        /// <summary>
        /// Shared with callers. The conversion to the native type hands out this same reference, so
        /// a Level change made on either side is seen by both.
        /// </summary>
        private System.Web.AspNetHostingPermission _AspNetHostingPermission;

        public AspNetHostingPermission(System.Web.AspNetHostingPermission aspNetHostingPermission)
        {
            _AspNetHostingPermission = aspNetHostingPermission;
        }

        /// <summary>
        /// Builds a new native permission. PermissionState.Unrestricted gives full hosting
        /// permission and PermissionState.None gives none.
        /// </summary>
        public AspNetHostingPermission(System.Security.Permissions.PermissionState state)
        {
            _AspNetHostingPermission = new System.Web.AspNetHostingPermission(state);
        }

        public AspNetHostingPermission(System.Web.AspNetHostingPermissionLevel level)
        {
            _AspNetHostingPermission = new System.Web.AspNetHostingPermission(level);
        }

        /// <summary>
        /// ClrUtils.UnWrap narrows the CodeAccessPermission wrapper to the ASP.NET type before
        /// chaining to the adopting constructor.
        /// </summary>
        public AspNetHostingPermission(CodeAccessPermission codeaccesspermission)
            : this(ClrUtils.UnWrap<System.Web.AspNetHostingPermission>(codeaccesspermission))
        {
        }

        public static implicit operator AspNetHostingPermission(System.Web.AspNetHostingPermission aspNetHostingPermission)
        {
            if(aspNetHostingPermission != null)  return new AspNetHostingPermission(aspNetHostingPermission);
			return null;
        }

        public static implicit operator System.Web.AspNetHostingPermission(AspNetHostingPermission aspNetHostingPermission)
        {
            if (aspNetHostingPermission != null) return aspNetHostingPermission._AspNetHostingPermission;
			return null;
        }

        /// <summary>
        /// The object cast makes this a reference null test. The hard cast throws
        /// InvalidCastException if the unwrapped object is some other permission type.
        /// </summary>
        public static implicit operator AspNetHostingPermission(ClrObject rObject)
        {
			if ((object)rObject != null) return new AspNetHostingPermission((System.Web.AspNetHostingPermission)ClrUtils.UnwrapObject(rObject));
			return null;
        }

        public static implicit operator ClrObject(AspNetHostingPermission aspNetHostingPermission)
        {
			if (aspNetHostingPermission != null) return ClrUtils.AsClrObject(aspNetHostingPermission._AspNetHostingPermission);
			return null;
        }

        /// <summary>
        /// DispId numbers run from 0 in member order. Clients that bind by number depend on that
        /// order staying fixed.
        /// </summary>
        [DispId(0)]
        public System.Web.AspNetHostingPermissionLevel Level
        {
            get
            {
                return _AspNetHostingPermission.Level;
            }
            set
            {
                _AspNetHostingPermission.Level = value;
            }
        }

        [DispId(1)]
        public bool IsUnrestricted()
        {
            return _AspNetHostingPermission.IsUnrestricted();
        }

        /// <summary>
        /// The native Copy produces a separate permission, so the returned wrapper does not share
        /// state with this one.
        /// </summary>
        [DispId(2)]
        public IPermission Copy()
        {
            return ClrUtils.Wrap<IPermission>(_AspNetHostingPermission.Copy());
        }

        /// <summary>
        /// The target is unwrapped to the native interface before the call, and the result is
        /// wrapped again on return. Intersect and IsSubsetOf below follow the same path.
        /// </summary>
        [DispId(3)]
        public IPermission Union(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(_AspNetHostingPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(4)]
        public IPermission Intersect(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(_AspNetHostingPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(5)]
        public bool IsSubsetOf(IPermission target)
        {
            return _AspNetHostingPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        [DispId(6)]
        public void FromXml(SecurityElement securityElement)
        {
            _AspNetHostingPermission.FromXml(securityElement);
        }

        [DispId(7)]
        public SecurityElement ToXml()
        {
            return (SecurityElement)_AspNetHostingPermission.ToXml();
        }

        /// <summary>
        /// Demand throws a SecurityException when a caller on the stack lacks this permission.
        /// Assert and PermitOnly below change how later stack walks treat it.
        /// </summary>
        [DispId(8)]
        public void Demand()
        {
            _AspNetHostingPermission.Demand();
        }

        [DispId(9)]
        public void Assert()
        {
            _AspNetHostingPermission.Assert();
        }

        [DispId(10)]
        public void PermitOnly()
        {
            _AspNetHostingPermission.PermitOnly();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _AspNetHostingPermission.ToString();
        }

        /// <summary>
        /// Unwrapping the argument lets a wrapper be compared in its native form. GetHashCode
        /// delegates to the same instance to stay consistent with Equals.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _AspNetHostingPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _AspNetHostingPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _AspNetHostingPermission.GetHashCode();
        }

        /// <summary>
        /// This and the As methods below wrap the same native instance under a base class or
        /// interface view, so every view shares its state.
        /// </summary>
        [DispId(15)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            return ClrUtils.Wrap<CodeAccessPermission>(_AspNetHostingPermission);
        }

        [DispId(16)]
        public IPermission AsIPermission()
        {
            return ClrUtils.Wrap<IPermission>(_AspNetHostingPermission);
        }

        [DispId(17)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(_AspNetHostingPermission);
        }

        [DispId(18)]
        public IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<IStackWalk>(_AspNetHostingPermission);
        }

        [DispId(19)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<IUnrestrictedPermission>(_AspNetHostingPermission);
        }

        /// <summary>
        /// Reports the wrapped permission's type. GetWrappedType reports this wrapper's own class
        /// through base.GetType().
        /// </summary>
        [DispId(20)]
        public Type GetType()
        {
            return _AspNetHostingPermission.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public Object Unwrap()
        {
            return _AspNetHostingPermission;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AspNetHostingPermission);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AspNetHostingPermission);
        }


	}
}
