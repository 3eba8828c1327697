/*
 * Wraps a System.Net.WebPermissionAttribute so that its connect and accept settings, security
 * action and unrestricted flag can be read and written through an object with fixed COM dispatch
 * IDs. Every property and method forwards to the one stored attribute. CreatePermission turns the
 * values set so far into a permission wrapped as the VallaRel IPermission. The implicit operators
 * convert between the wrapper, the framework attribute and ClrObject, mapping null to null.
 */
using System.Text.RegularExpressions;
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
    /// Class WebPermissionAttribute
    /// </summary>
    public class WebPermissionAttribute : IClrObject
    {
        /// <summary>
        /// This is the single wrapped attribute, which all members read and write. None of them
        /// checks it for null, so a wrapper built around null fails on first member access.
        /// </summary>
        private System.Net.WebPermissionAttribute _WebPermissionAttribute;

        /// <summary>
        /// Constructor WebPermissionAttribute.
        /// </summary>
        /// <param name="webPermissionAttribute"></param>
        public WebPermissionAttribute(System.Net.WebPermissionAttribute webPermissionAttribute)
        {
            // Stores the given attribute itself, so property changes made through this wrapper
            // also change the caller's attribute.
            this._WebPermissionAttribute = webPermissionAttribute;
        }

        /// <summary>
        /// Constructor WebPermissionAttribute.
        /// </summary>
        /// <param name="action"></param>
        public WebPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            // The SecurityAction given here is what Action returns until it is set again.
            this._WebPermissionAttribute = new System.Net.WebPermissionAttribute(action);
        }

        /// <summary>
        /// Constructor WebPermissionAttribute.
        /// </summary>
        /// <param name="codeaccesssecurityattribute"></param>
        public WebPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Net.WebPermissionAttribute>(codeaccesssecurityattribute))
        {
        }
        /// <summary>
        /// implicit Operator for System.Net.WebPermissionAttribute
        /// </summary>
        /// <param name="webPermissionAttribute"></param>
        public static implicit operator WebPermissionAttribute(System.Net.WebPermissionAttribute webPermissionAttribute)
        {
            // Null stays null rather than becoming a wrapper around nothing.
            if (webPermissionAttribute != null)
                return new WebPermissionAttribute(webPermissionAttribute);
            return null;
        }

        /// <summary>
        /// implicit Operator for WebPermissionAttribute
        /// </summary>
        /// <param name="webPermissionAttribute"></param>
        public static implicit operator System.Net.WebPermissionAttribute(WebPermissionAttribute webPermissionAttribute)
        {
            // Gives back the stored attribute itself, not a copy.
            if (webPermissionAttribute != null)
                return webPermissionAttribute._WebPermissionAttribute;
            return null;
        }

        /// <summary>
        /// implicit Operator for WebPermissionAttribute
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator WebPermissionAttribute(ClrObject rObject)
        {
            // The unwrapped object is cast to System.Net.WebPermissionAttribute, so a ClrObject
            // holding any other type throws InvalidCastException here.
            if (rObject != null)
                return new WebPermissionAttribute((System.Net.WebPermissionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// implicit Operator for RObject
        /// </summary>
        /// <param name="webPermissionAttribute"></param>
        public static implicit operator ClrObject(WebPermissionAttribute webPermissionAttribute)
        {
            if (webPermissionAttribute != null)
                return ClrUtils.AsClrObject(webPermissionAttribute._WebPermissionAttribute);
            return null;
        }

        /// <summary>
        /// Property Connect.
        /// </summary>
        [DispId(0)]
        public string Connect
        {
            get
            {
                return this._WebPermissionAttribute.Connect;
            }
            set
            {
                // Connect holds a URI string that CreatePermission later adds to the permission's
                // connect list.
                this._WebPermissionAttribute.Connect = value;
            }
        }

        /// <summary>
        /// Property Accept.
        /// </summary>
        [DispId(1)]
        public string Accept
        {
            get
            {
                return this._WebPermissionAttribute.Accept;
            }
            set
            {
                // Accept is the matching URI string, added with accept access.
                this._WebPermissionAttribute.Accept = value;
            }
        }

        /// <summary>
        /// Property ConnectPattern.
        /// </summary>
        [DispId(2)]
        public string ConnectPattern
        {
            get
            {
                return this._WebPermissionAttribute.ConnectPattern;
            }
            set
            {
                // ConnectPattern holds a regular expression as text, which is matched against URIs
                // rather than compared as one exact URI like Connect.
                this._WebPermissionAttribute.ConnectPattern = value;
            }
        }

        /// <summary>
        /// Property AcceptPattern.
        /// </summary>
        [DispId(3)]
        public string AcceptPattern
        {
            get
            {
                return this._WebPermissionAttribute.AcceptPattern;
            }
            set
            {
                // AcceptPattern is the regular-expression counterpart of Accept.
                this._WebPermissionAttribute.AcceptPattern = value;
            }
        }

        /// <summary>
        /// Property Action.
        /// </summary>
        [DispId(4)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return this._WebPermissionAttribute.Action;
            }
            set
            {
                // Setting Action changes which SecurityAction the attribute carries, but it does
                // not alter permissions already produced by CreatePermission.
                this._WebPermissionAttribute.Action = value;
            }
        }

        /// <summary>
        /// Property Unrestricted.
        /// </summary>
        [DispId(5)]
        public bool Unrestricted
        {
            get
            {
                return this._WebPermissionAttribute.Unrestricted;
            }
            set
            {
                // When this is true, CreatePermission returns an unrestricted permission and does
                // not consult the URI settings.
                this._WebPermissionAttribute.Unrestricted = value;
            }
        }

        /// <summary>
        /// Property TypeId.
        /// </summary>
        [DispId(6)]
        public object TypeId
        {
            get
            {
                // Returns the framework TypeId as a plain object.
                return this._WebPermissionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Property TypeId_.
        /// </summary>
        [DispId(7)]
        public ClrObject TypeId_
        {
            get
            {
                // Gives the same TypeId value as the property above, but passed through
                // ClrUtils.AsClrObject for callers that take a ClrObject. The trailing underscore
                // keeps the two names apart.
                return ClrUtils.AsClrObject(this._WebPermissionAttribute.TypeId);
            }
        }

        /// <summary>
        /// Method CreatePermission.
        /// </summary>
        [DispId(8)]
        public VallaRel.Security.IPermission CreatePermission()
        {
            // Builds a new permission from the property values current at the time of the call, so
            // later property changes do not alter a permission already returned.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._WebPermissionAttribute.CreatePermission());
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped with ClrUtils.UnwrapObject before the framework attribute compares
            // itself with it.
            return this._WebPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            // This overload is chosen at compile time for ClrObject arguments, and it unwraps the
            // same way.
            return this._WebPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped attribute, so it stays consistent with Equals, which also
            // delegates.
            return this._WebPermissionAttribute.GetHashCode();
        }

        /// <summary>
        /// Method Match.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(12)]
        public bool Match(object obj)
        {
            // Unwraps obj as Equals does, then asks the framework attribute whether the two match.
            return this._WebPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Match.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(13)]
        public bool Match(ClrObject obj)
        {
            return this._WebPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method IsDefaultAttribute.
        /// </summary>
        [DispId(14)]
        public bool IsDefaultAttribute()
        {
            return this._WebPermissionAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Method ToString.
        /// </summary>
        [DispId(15)]
        public override string ToString()
        {
            return this._WebPermissionAttribute.ToString();
        }

        /// <summary>
        /// Method AsCodeAccessSecurityAttribute.
        /// </summary>
        [DispId(16)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            // System.Net.WebPermissionAttribute derives from CodeAccessSecurityAttribute, so the
            // same instance is offered under that wrapper. The constructor taking a
            // CodeAccessSecurityAttribute unwraps in the other direction.
            return ClrUtils.Wrap<CodeAccessSecurityAttribute>(this._WebPermissionAttribute);
        }

        /// <summary>
        /// Method AsIAttribute.
        /// </summary>
        [DispId(17)]
        public _Attribute AsIAttribute()
        {
            // Offers the attribute through its _Attribute COM interface wrapper.
            return ClrUtils.Wrap<_Attribute>(this._WebPermissionAttribute);
        }

        /// <summary>
        /// Method GetType.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            // Hides object.GetType when called through a WebPermissionAttribute reference and
            // reports the wrapped framework type.
            return ((Type)(this._WebPermissionAttribute.GetType()));
        }

        /// <summary>
        /// Method GetWrappedType.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class's own runtime type, not the wrapped one.
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Method Unwrap.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            // Returns the stored reference itself, so changes made to it show through this
            // wrapper.
            return this._WebPermissionAttribute;
        }

        /// <summary>
        /// Method AsPointer.
        /// </summary>
        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WebPermissionAttribute);
        }

        /// <summary>
        /// Method AsClrObject.
        /// </summary>
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._WebPermissionAttribute);
        }
    }
}
