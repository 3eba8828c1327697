/*
 * Wraps a framework System.Security.Permissions.GacIdentityPermission, the identity permission for
 * code from the global assembly cache, as an IClrObject with dispatch ids. Each constructor leaves
 * one framework instance in _GacIdentityPermission, and every member forwards to it. Wrapper
 * arguments are unwrapped with ClrUtils.UnWrap, and IPermission results are wrapped with
 * ClrUtils.Wrap. The implicit operators convert among the wrapper, the framework type and
 * ClrObject, and they turn null into null. Apart from FromXml, nothing here changes the held
 * permission after construction.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;

namespace VallaRel.Security.Permissions
{
    public class GacIdentityPermission : IClrObject
    {
        /// <summary>
        /// Stores the given instance without wrapping it again. A null argument is kept and only
        /// surfaces when a member uses the field.
        /// </summary>
        public GacIdentityPermission(System.Security.Permissions.GacIdentityPermission gacIdentityPermission)
        {
                _GacIdentityPermission = gacIdentityPermission;
        }
        /// <summary>
        /// Only PermissionState.None or Unrestricted is accepted. The framework rejects any other
        /// value with ArgumentException.
        /// </summary>
        public GacIdentityPermission(System.Security.Permissions.PermissionState state)
        {
                _GacIdentityPermission = new System.Security.Permissions.GacIdentityPermission(state);
        }
        public GacIdentityPermission()
        {
                _GacIdentityPermission = new System.Security.Permissions.GacIdentityPermission();
        }
        /// <summary>
        /// Chains to the wrapping constructor with the framework GacIdentityPermission that UnWrap
        /// extracts from the CodeAccessPermission wrapper.
        /// </summary>
        public GacIdentityPermission(CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.GacIdentityPermission>(codeaccesspermission))
        {
        }

        public static implicit operator GacIdentityPermission(System.Security.Permissions.GacIdentityPermission gacIdentityPermission)
        {
            // The object cast forces a reference comparison, so a null input yields a null
            // wrapper.
            if (!(gacIdentityPermission == (object) null))
                return new GacIdentityPermission(gacIdentityPermission);
            return (GacIdentityPermission) null;
        }
        public static implicit operator System.Security.Permissions.GacIdentityPermission(GacIdentityPermission gacIdentityPermission)
        {
            if (!(gacIdentityPermission == (object) null))
                return gacIdentityPermission._GacIdentityPermission;
            return (System.Security.Permissions.GacIdentityPermission) null;
        }
        public static implicit operator GacIdentityPermission(ClrObject rObject)
        {
            // The unwrapped value is cast directly, so a ClrObject holding another type throws
            // InvalidCastException here.
            if (!(rObject == (ClrObject) null))
                return new GacIdentityPermission((System.Security.Permissions.GacIdentityPermission) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return (GacIdentityPermission) null;
        }
        public static implicit operator ClrObject(GacIdentityPermission gacIdentityPermission)
        {
            if (!(gacIdentityPermission == (object) null))
                return VallaRel.Common.ClrUtils.AsClrObject(gacIdentityPermission._GacIdentityPermission);
            return (ClrObject) null;
        }

        /// <summary>
        /// Assigned only in constructors. No member checks it for null.
        /// </summary>
        private System.Security.Permissions.GacIdentityPermission _GacIdentityPermission;

        /// <summary>
        /// DispIds run from 0 to 21 in this class, and late-bound callers depend on them staying
        /// fixed.
        /// </summary>
        [DispId(0)]
        public IPermission Copy()
        {
            // The framework copy is a new object, so the returned wrapper is independent of this
            // one.
            return VallaRel.Common.ClrUtils.Wrap<IPermission>((System.Security.IPermission) this._GacIdentityPermission.Copy());
        }

        [DispId(1)]
        public bool IsSubsetOf(IPermission target)
        {
            // The target is unwrapped to a framework IPermission before the framework compares the
            // two.
            return this._GacIdentityPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        [DispId(2)]
        public IPermission Intersect(IPermission target)
        {
            // The framework result goes through Wrap, including the null it gives when there is
            // nothing in common.
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._GacIdentityPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(3)]
        public IPermission Union(IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._GacIdentityPermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(4)]
        public SecurityElement ToXml()
        {
            return (SecurityElement) this._GacIdentityPermission.ToXml();
        }

        [DispId(5)]
        public void FromXml(SecurityElement securityElement)
        {
            // Overwrites the held permission's state from the element, which is converted to the
            // framework type by its cast. ToXml above produces the matching form.
            this._GacIdentityPermission.FromXml((System.Security.SecurityElement) securityElement);
        }

        [DispId(6)]
        public void Demand()
        {
            // Runs the framework stack-walk check against the held permission. Assert and
            // PermitOnly below pass straight to the framework stack-walk modifiers.
            this._GacIdentityPermission.Demand();
        }

        [DispId(7)]
        public void Assert()
        {
            this._GacIdentityPermission.Assert();
        }

        [DispId(8)]
        public void PermitOnly()
        {
            this._GacIdentityPermission.PermitOnly();
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._GacIdentityPermission.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the framework comparison runs. GetHashCode also
            // forwards, which keeps equality and hashing consistent.
            return this._GacIdentityPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._GacIdentityPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return this._GacIdentityPermission.GetHashCode();
        }

        /// <summary>
        /// This and the following As methods wrap the same held framework object as one of its base
        /// class or interface wrappers.
        /// </summary>
        [DispId(13)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessPermission>(this._GacIdentityPermission);
        }

        [DispId(14)]
        public IPermission AsIPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._GacIdentityPermission);
        }

        [DispId(15)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityEncodable>(this._GacIdentityPermission);
        }

        [DispId(16)]
        public IStackWalk AsIStackWalk()
        {
            return VallaRel.Common.ClrUtils.Wrap<IStackWalk>(this._GacIdentityPermission);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType to report the framework permission type. GetWrappedType uses
            // base.GetType to get the wrapper class itself.
            return (Type) this._GacIdentityPermission.GetType();
        }
        
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the held framework object itself, the same reference the implicit conversion
            // to the framework type gives.
            return (object) this._GacIdentityPermission;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._GacIdentityPermission);
        }
        
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._GacIdentityPermission);
        }
    }
}
