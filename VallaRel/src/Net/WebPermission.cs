using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Text.RegularExpressions;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Net
{
    /// <summary>
    /// Class WebPermission
    /// </summary>
    public class WebPermission : IClrObject
    {
        /// <summary>
        /// All state lives in this framework permission; the wrapper only forwards calls.
        /// </summary>
        private System.Net.WebPermission _WebPermission;

        /// <summary>
        /// Constructor WebPermission.
        /// </summary>
        /// <param name="webPermission"></param>
        public WebPermission(System.Net.WebPermission webPermission)
        {
            this._WebPermission = webPermission;
        }

        /// <summary>
        /// Constructor WebPermission.
        /// </summary>
        /// <param name="state"></param>
        public WebPermission(System.Security.Permissions.PermissionState state)
        {
            // PermissionState.Unrestricted grants access to every URI, while None starts with
            // empty connect and accept lists.
            this._WebPermission = new System.Net.WebPermission(state);
        }

        /// <summary>
        /// Constructor WebPermission.
        /// </summary>
        public WebPermission()
        {
            this._WebPermission = new System.Net.WebPermission();
        }

        /// <summary>
        /// Constructor WebPermission.
        /// </summary>
        /// <param name="access"></param>
        /// <param name="uriRegex"></param>
        public WebPermission(System.Net.NetworkAccess access, Regex uriRegex)
        {
            // The regex is unwrapped to the framework type; matching is done against the full URI
            // string.
            this._WebPermission = new System.Net.WebPermission(access, (System.Text.RegularExpressions.Regex)uriRegex);
        }

        /// <summary>
        /// Constructor WebPermission.
        /// </summary>
        /// <param name="access"></param>
        /// <param name="uriString"></param>
        public WebPermission(System.Net.NetworkAccess access, string uriString)
        {
            // The URI string is taken literally, not as a pattern.
            this._WebPermission = new System.Net.WebPermission(access, uriString);
        }

        /// <summary>
        /// Constructor WebPermission.
        /// </summary>
        /// <param name="codeaccesspermission"></param>
        public WebPermission(CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<System.Net.WebPermission>(codeaccesspermission))
        {
        }
        /// <summary>
        /// implicit Operator for System.Net.WebPermission
        /// </summary>
        /// <param name="webPermission"></param>
        public static implicit operator WebPermission(System.Net.WebPermission webPermission)
        {
            // A null framework permission gives a null wrapper so hosts can test for null.
            if (webPermission != null)
                return new WebPermission(webPermission);
            return null;
        }

        /// <summary>
        /// implicit Operator for WebPermission
        /// </summary>
        /// <param name="webPermission"></param>
        public static implicit operator System.Net.WebPermission(WebPermission webPermission)
        {
            if (webPermission != null)
                return webPermission._WebPermission;
            return null;
        }

        /// <summary>
        /// implicit Operator for WebPermission
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator WebPermission(ClrObject rObject)
        {
            // A ClrObject holding any other type throws InvalidCastException on this cast.
            if (rObject != null)
                return new WebPermission((System.Net.WebPermission)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// implicit Operator for RObject
        /// </summary>
        /// <param name="webPermission"></param>
        public static implicit operator ClrObject(WebPermission webPermission)
        {
            if (webPermission != null)
                return ClrUtils.AsClrObject(webPermission._WebPermission);
            return null;
        }

        /// <summary>
        /// Property ConnectList.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.IEnumerator ConnectList
        {
            get
            {
                // Enumerates the wrapped connect list directly; changing the permission while
                // enumerating invalidates the enumerator.
                return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._WebPermission.ConnectList);
            }
        }

        /// <summary>
        /// Property AcceptList.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IEnumerator AcceptList
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._WebPermission.AcceptList);
            }
        }

        /// <summary>
        /// Method AddPermission.
        /// </summary>
        /// <param name="access"></param>
        /// <param name="uriString"></param>
        [DispId(2)]
        public void AddPermission(System.Net.NetworkAccess access, string uriString)
        {
            // Adds to the existing list rather than replacing it, so repeated calls widen the
            // grant.
            this._WebPermission.AddPermission(access, uriString);
        }

        /// <summary>
        /// Method AddPermission.
        /// </summary>
        /// <param name="access"></param>
        /// <param name="uriRegex"></param>
        [DispId(3)]
        public void AddPermission(System.Net.NetworkAccess access, Regex uriRegex)
        {
            this._WebPermission.AddPermission(access, (System.Text.RegularExpressions.Regex)uriRegex);
        }

        /// <summary>
        /// Method IsUnrestricted.
        /// </summary>
        [DispId(4)]
        public bool IsUnrestricted()
        {
            return this._WebPermission.IsUnrestricted();
        }

        /// <summary>
        /// Method Copy.
        /// </summary>
        [DispId(5)]
        public VallaRel.Security.IPermission Copy()
        {
            // Copy returns a new permission, so changing the result does not change this one.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._WebPermission.Copy());
        }

        /// <summary>
        /// Method IsSubsetOf.
        /// </summary>
        /// <param name="target"></param>
        [DispId(6)]
        public bool IsSubsetOf(VallaRel.Security.IPermission target)
        {
            // The target is unwrapped first, and the framework throws if it is not a
            // WebPermission.
            return this._WebPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        /// <summary>
        /// Method Union.
        /// </summary>
        /// <param name="target"></param>
        [DispId(7)]
        public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
        {
            // Union and Intersect return new permissions and leave this one unchanged.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._WebPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        /// <summary>
        /// Method Intersect.
        /// </summary>
        /// <param name="target"></param>
        [DispId(8)]
        public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
        {
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._WebPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        /// <summary>
        /// Method FromXml.
        /// </summary>
        /// <param name="securityElement"></param>
        [DispId(9)]
        public void FromXml(VallaRel.Security.SecurityElement securityElement)
        {
            // Replaces the current state with what the XML element describes.
            this._WebPermission.FromXml((System.Security.SecurityElement)securityElement);
        }

        /// <summary>
        /// Method ToXml.
        /// </summary>
        [DispId(10)]
        public VallaRel.Security.SecurityElement ToXml()
        {
            return ((VallaRel.Security.SecurityElement)(this._WebPermission.ToXml()));
        }

        /// <summary>
        /// Method Demand.
        /// </summary>
        [DispId(11)]
        public void Demand()
        {
            // Demand walks the call stack and throws SecurityException if any caller lacks this
            // permission.
            this._WebPermission.Demand();
        }

        /// <summary>
        /// Method Assert.
        /// </summary>
        [DispId(12)]
        public void Assert()
        {
            // Assert stays in effect only for the calling frame, and a second Assert in the same
            // frame throws.
            this._WebPermission.Assert();
        }

        /// <summary>
        /// Method PermitOnly.
        /// </summary>
        [DispId(13)]
        public void PermitOnly()
        {
            this._WebPermission.PermitOnly();
        }

        /// <summary>
        /// Method ToString.
        /// </summary>
        [DispId(14)]
        public override string ToString()
        {
            return this._WebPermission.ToString();
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped permission after unwrapping the argument.
            return this._WebPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return this._WebPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode.
        /// </summary>
        [DispId(17)]
        public override int GetHashCode()
        {
            return this._WebPermission.GetHashCode();
        }

        /// <summary>
        /// Method AsCodeAccessPermission.
        /// </summary>
        [DispId(18)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            // Returns a new wrapper over the same permission object.
            return ClrUtils.Wrap<CodeAccessPermission>(this._WebPermission);
        }

        /// <summary>
        /// Method AsIPermission.
        /// </summary>
        [DispId(19)]
        public VallaRel.Security.IPermission AsIPermission()
        {
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._WebPermission);
        }

        /// <summary>
        /// Method AsISecurityEncodable.
        /// </summary>
        [DispId(20)]
        public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(this._WebPermission);
        }

        /// <summary>
        /// Method AsIStackWalk.
        /// </summary>
        [DispId(21)]
        public VallaRel.Security.IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<VallaRel.Security.IStackWalk>(this._WebPermission);
        }

        /// <summary>
        /// Method AsIUnrestrictedPermission.
        /// </summary>
        [DispId(22)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<IUnrestrictedPermission>(this._WebPermission);
        }

        /// <summary>
        /// Method GetType.
        /// </summary>
        [DispId(23)]
        public new Type GetType()
        {
            // Reports the wrapped framework type; GetWrappedType reports this wrapper class.
            return ((Type)(this._WebPermission.GetType()));
        }

        /// <summary>
        /// Method GetWrappedType.
        /// </summary>
        [DispId(24)]
        public Type GetWrappedType()
        {
            // base.GetType is needed because GetType is hidden above.
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Method Unwrap.
        /// </summary>
        [DispId(25)]
        public object Unwrap()
        {
            return this._WebPermission;
        }

        /// <summary>
        /// Method AsPointer.
        /// </summary>
        [DispId(26)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WebPermission);
        }

        /// <summary>
        /// Method AsClrObject.
        /// </summary>
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._WebPermission);
        }
    }
}
