/*
 * Exposes a System.ServiceProcess.ServiceControllerPermissionAttribute through a wrapper that
 * holds one framework instance and forwards property reads, writes and method calls to it.
 * Instances come from the constructors or from implicit conversions between the wrapper, the
 * framework type and ClrObject, and each of those conversions turns null into null.
 * Framework-typed results, such as the created permission or TypeId, are handed back through
 * ClrUtils.Wrap or AsClrObject. Arguments to Equals and Match go through ClrUtils.UnwrapObject
 * first. Each property and method carries a fixed DispId for late-bound callers.
 */
using System;

using VallaRel.Common;

using VallaRel.Security.Permissions;
using VallaRel.Security;
using System.Runtime.InteropServices;
using cS = System;

#pragma warning disable 1591
#pragma warning disable 1573 //disables warnings about missing documentation on parameters

namespace VallaRel.ServiceProcess
{
    
    public class ServiceControllerPermissionAttribute : IClrObject
    {

        #region Fields
        
        /// <summary>
        /// The only state the wrapper holds. Every forwarding member dereferences it without a null
        /// check, and the setters change this shared instance, so anyone else holding it sees the
        /// change.
        /// </summary>
        private cS.ServiceProcess.ServiceControllerPermissionAttribute _ServiceControllerPermissionAttribute;
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Stores the given instance as is. Null is not rejected here, but any later member call
        /// then throws NullReferenceException; the implicit conversions avoid this by returning
        /// null instead of wrapping null.
        /// </summary>
        public  ServiceControllerPermissionAttribute(cS.ServiceProcess.ServiceControllerPermissionAttribute serviceControllerPermissionAttribute)
        {
        
            _ServiceControllerPermissionAttribute = serviceControllerPermissionAttribute;
        }
        
        public  ServiceControllerPermissionAttribute(cS.Security.Permissions.SecurityAction action)
        {

            // Builds a new framework attribute for the given security action. MachineName,
            // ServiceName, PermissionAccess and Unrestricted keep the framework's starting values
            // until set through the properties below.
            _ServiceControllerPermissionAttribute = new cS.ServiceProcess.ServiceControllerPermissionAttribute(action);
        }
        
        /// <summary>
        /// Turns the CodeAccessSecurityAttribute wrapper into the framework attribute type with
        /// ClrUtils.UnWrap, then hands the result to the storing constructor above.
        /// </summary>
        public  ServiceControllerPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute):this(VallaRel.Common.ClrUtils.UnWrap<cS.ServiceProcess.ServiceControllerPermissionAttribute>(codeaccesssecurityattribute))
        {

        }
        #endregion Constructors

        #region Implicit Operators

        /// <summary>
        /// Each conversion into the wrapper allocates a new wrapper. Converting one framework
        /// object twice therefore gives two distinct references over one inner instance, so compare
        /// them with Equals, not ==.
        /// </summary>
        public static implicit operator ServiceControllerPermissionAttribute( cS.ServiceProcess.ServiceControllerPermissionAttribute serviceControllerPermissionAttribute)
        {
            if (serviceControllerPermissionAttribute != null)
                return new ServiceControllerPermissionAttribute(serviceControllerPermissionAttribute);

            return null;
        }

        /// <summary>
        /// Returns the held instance itself, so changes made through the wrapper's setters show on
        /// the converted value, and the reverse.
        /// </summary>
        public static implicit operator cS.ServiceProcess.ServiceControllerPermissionAttribute(ServiceControllerPermissionAttribute serviceControllerPermissionAttribute)
        {
            if (serviceControllerPermissionAttribute != null)
                return serviceControllerPermissionAttribute._ServiceControllerPermissionAttribute;

            return null;
        }

        public static implicit operator ServiceControllerPermissionAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new ServiceControllerPermissionAttribute((cS.ServiceProcess.ServiceControllerPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject( ServiceControllerPermissionAttribute serviceControllerPermissionAttribute)
        {
            if (serviceControllerPermissionAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(serviceControllerPermissionAttribute._ServiceControllerPermissionAttribute);

            return null;
        }
        #endregion Implicit Operators

        
        /// <summary>
        /// DispIds run from 0 to 21 in member order. Renumbering them changes the identifiers that
        /// late-bound callers rely on.
        /// </summary>
        [DispId(0)]
        public String MachineName 
        {
            get
            {
                return _ServiceControllerPermissionAttribute.MachineName;
            }
            set
            {
                _ServiceControllerPermissionAttribute.MachineName = value;
            }
        }
        
        [DispId(1)]
        public cS.ServiceProcess.ServiceControllerPermissionAccess PermissionAccess 
        {
            get
            {
                return _ServiceControllerPermissionAttribute.PermissionAccess;
            }
            set
            {
                _ServiceControllerPermissionAttribute.PermissionAccess = value;
            }
        }
        
        [DispId(2)]
        public String ServiceName 
        {
            get
            {
                return _ServiceControllerPermissionAttribute.ServiceName;
            }
            set
            {
                _ServiceControllerPermissionAttribute.ServiceName = value;
            }
        }
        
        [DispId(3)]
        public cS.Security.Permissions.SecurityAction Action 
        {
            get
            {
                return _ServiceControllerPermissionAttribute.Action;
            }
            set
            {
                _ServiceControllerPermissionAttribute.Action = value;
            }
        }

        
        [DispId(4)]
        public Boolean Unrestricted 
        {
            get
            {
                return _ServiceControllerPermissionAttribute.Unrestricted;
            }
            set
            {
                _ServiceControllerPermissionAttribute.Unrestricted = value;
            }
        }
        
        [DispId(5)]
        public Object TypeId 
        {
            get
            {
                // Comes from the framework's Attribute.TypeId as a plain object; TypeId_ below
                // returns the same value passed through ClrUtils.AsClrObject.
                return _ServiceControllerPermissionAttribute.TypeId;
            }
        }
        
        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ServiceControllerPermissionAttribute.TypeId);
            }
        }
        
        [DispId(7)]
        public IPermission CreatePermission()
        {
            // The framework builds a new permission from the attribute's current property values,
            // so set them before calling. The result comes back through ClrUtils.Wrap as an
            // IPermission.
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ServiceControllerPermissionAttribute.CreatePermission());
        }
        
        [DispId(8)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped before the framework attribute's Equals compares against
            // it. GetHashCode also forwards to the same instance, so both answers come from the
            // framework object.
            return _ServiceControllerPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
            return _ServiceControllerPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public override Int32 GetHashCode()
        {
            return _ServiceControllerPermissionAttribute.GetHashCode();
        }
        
        [DispId(11)]
        public Boolean Match(Object obj)
        {
            // Unwraps the argument as Equals does, then lets the framework's Attribute.Match
            // decide.
            return _ServiceControllerPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public Boolean Match(ClrObject obj)
        {
            return _ServiceControllerPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public Boolean IsDefaultAttribute()
        {
            return _ServiceControllerPermissionAttribute.IsDefaultAttribute();
        }
        
        [DispId(14)]
        public override String ToString()
        {
            return _ServiceControllerPermissionAttribute.ToString();
        }

        [DispId(15)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            // Wraps the held instance as its CodeAccessSecurityAttribute base type; AsIAttribute
            // does the same for the _Attribute interface.
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessSecurityAttribute>(_ServiceControllerPermissionAttribute);
        }
        
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ServiceControllerPermissionAttribute);
        }
        
        [DispId(17)]
        public  new Type GetType()
        {
            // Hides object.GetType and returns the runtime type of the held framework attribute,
            // whereas GetWrappedType returns the type of this wrapper class.
            return _ServiceControllerPermissionAttribute.GetType();
        }
        
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(19)]
        public Object Unwrap()
        {
            // Returns the live held instance, so mutating it affects this wrapper as well.
            return _ServiceControllerPermissionAttribute;
        }
        
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceControllerPermissionAttribute);
        }
        
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceControllerPermissionAttribute);
        }
    }
}

#pragma warning restore 1573 //restores warnings about missing documentation on parameters
#pragma warning restore 1591
