using System;
using System.Linq;

using System.ServiceModel;
using System.ServiceModel.Description;
using VallaRel.Common;

using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Concurrent;
using VallaRel.IdentityModel.Policy;
using VallaRel.Security;

namespace VallaRel.ServiceModel.Description
{
    //
    // Summary:
    //     Defines the authorization behavior of a service that uses either in-process
    //     classes or external applications to evaluate whether the user is allowed to
    //     invoke particular operations.
    public class ServiceAuthorizationBehavior :
        VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped WCF object; all members delegate to it, and it is never replaced after
        /// construction.
        /// </summary>
        private System.ServiceModel.Description.ServiceAuthorizationBehavior _ServiceAuthorizationBehavior;

        /// <summary>
        /// Stores the reference without copying. Null is not rejected here.
        /// </summary>
        public ServiceAuthorizationBehavior(System.ServiceModel.Description.ServiceAuthorizationBehavior serviceAuthorizationBehavior)
        {
            this._ServiceAuthorizationBehavior = serviceAuthorizationBehavior;
        }


        public ServiceAuthorizationBehavior()
        {
            this._ServiceAuthorizationBehavior = new System.ServiceModel.Description.ServiceAuthorizationBehavior();
        }


        /// <summary>
        /// Null maps to null so that missing behaviors pass through to the host unchanged.
        /// </summary>
        public static implicit operator ServiceAuthorizationBehavior(System.ServiceModel.Description.ServiceAuthorizationBehavior serviceAuthorizationBehavior)
        {
            if (serviceAuthorizationBehavior != null)
            {
                return new ServiceAuthorizationBehavior(serviceAuthorizationBehavior);
            }
            else
            {
                return null;
            }
        }


        public static implicit operator System.ServiceModel.Description.ServiceAuthorizationBehavior(ServiceAuthorizationBehavior serviceAuthorizationBehavior)
        {
            if (serviceAuthorizationBehavior != null)
            {
                return serviceAuthorizationBehavior._ServiceAuthorizationBehavior;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// A handle holding a different type fails with InvalidCastException at the cast.
        /// </summary>
        public static implicit operator ServiceAuthorizationBehavior(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new ServiceAuthorizationBehavior((System.ServiceModel.Description.ServiceAuthorizationBehavior)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Conversions in both directions preserve null and identity, so a round trip returns the
        /// same WCF instance.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ServiceAuthorizationBehavior serviceAuthorizationBehavior)
        {   
            if (serviceAuthorizationBehavior != null)
            {
                return Common.ClrUtils.AsClrObject(serviceAuthorizationBehavior._ServiceAuthorizationBehavior);
            }
            else
            {
                return null;
            }
        }


        //
        // Summary:
        //     Gets or sets a generic collection (Common.Collections.Generic.GenericCollection)
        //     of authorization policies that evaluate the security context from outside
        //     of the current Common.ServiceModel.ServiceHost implementation.
        //
        // Returns:
        //     A collection of authorization policies (System.IdentityModel.Policy.IAuthorizationPolicy)
        //     that evaluate the security context from outside of the Common.ServiceModel.ServiceHost
        //     implementation.
        [System.Runtime.InteropServices.DispId(0)]
        public Collections.ObjectModel.GenericReadOnlyCollection ExternalAuthorizationPolicies
        {
            get
            {
                // The collection is wrapped as a read-only view for the host; edits need a new
                // collection assigned through the setter.
                return this._ServiceAuthorizationBehavior.ExternalAuthorizationPolicies.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
            }
            set
            {
                // The host collection must unwrap to a ReadOnlyCollection of IAuthorizationPolicy.
                // A null value makes the UnWrap extension call run on null, and the shown code
                // does not say what it then yields.
                this._ServiceAuthorizationBehavior.ExternalAuthorizationPolicies = value.UnWrap<System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>>();
            }
        }


        //
        // Summary:
        //     Gets or sets the Common.ServiceModel.ServiceAuthorizationManager that performs
        //     authorization checks for the service.
        //
        // Returns:
        //     The Common.ServiceModel.ServiceAuthorizationManager to be used.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The value being assigned is null.
        //
        //   System.InvalidOperationException:
        //     The Common.ServiceModel.ServiceAuthorizationManager cannot be set after communication
        //     has started.
        [System.Runtime.InteropServices.DispId(1)]
        public ServiceAuthorizationManager ServiceAuthorizationManager
        {
            get
            {
                return (ServiceAuthorizationManager)this._ServiceAuthorizationBehavior.ServiceAuthorizationManager;
            }
            set
            {
                // WCF itself enforces the null and after-open rules listed above; the wrapper adds
                // no checks of its own.
                this._ServiceAuthorizationBehavior.ServiceAuthorizationManager = (System.ServiceModel.ServiceAuthorizationManager)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the enumeration value that determines whether the Common.ServiceModel.Dispatcher.ChannelDispatcherBase
        //     of the Common.ServiceModel.ServiceHostBase object uses the Common.Security.Principal.IPrincipal
        //     of the user who is invoking the operation or the Common.Security.Principal.IPrincipal
        //     of the Common.Web.Security.RoleProvider.
        //
        // Returns:
        //     An enumeration value that determines whether the Common.ServiceModel.Dispatcher.ChannelDispatcherBase
        //     of the Common.ServiceModel.ServiceHostBase object uses the Common.Security.Principal.IPrincipal
        //     of the user who is invoking the operation or the Common.Security.Principal.IPrincipal
        //     of the Common.Web.Security.RoleProvider.
        [System.Runtime.InteropServices.DispId(2)]
        public System.ServiceModel.Description.PrincipalPermissionMode PrincipalPermissionMode
        {
            get
            {
                return this._ServiceAuthorizationBehavior.PrincipalPermissionMode;
            }
            set
            {
                this._ServiceAuthorizationBehavior.PrincipalPermissionMode = value;
            }
        }


        //
        // Summary:
        //     Gets or sets a provider that implements the Common.Web.Security.RoleProvider
        //     class to indicate whether a user is allowed to perform a particular task.
        //
        // Returns:
        //     The Common.Web.Security.RoleProvider to be used.
        //
        // Exceptions:
        //   System.InvalidOperationException:
        //     An error occurred while attempting to set the RoleProvider property. Possible
        //     reasons include specifying PrincipalPermissionMode.None or PrincipalPermissionMode.Always
        //     as the authorization mode, or calling Class.ChannelFactory.Open or Common.ServiceModel.ServiceHostingEnvironment.ServiceHostBase.Open
        //     before setting the RoleProvider property.
        //
        //   System.ArgumentNullException:
        //     The value being assigned is null.
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Web.Security.RoleProvider RoleProvider
        {
            get
            {
                return (VallaRel.Web.Security.RoleProvider)this._ServiceAuthorizationBehavior.RoleProvider;
            }
            set
            {
                // Converted to System.Web's RoleProvider. WCF rejects the value for some
                // PrincipalPermissionMode settings, so set PrincipalPermissionMode first.
                this._ServiceAuthorizationBehavior.RoleProvider = (System.Web.Security.RoleProvider)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value that causes the middleware to impersonate a call before
        //     performing end user work.
        //
        // Returns:
        //     true to enable impersonation of a call before performing end user work; otherwise,
        //     false. The default is false.
        [System.Runtime.InteropServices.DispId(4)]
        public bool ImpersonateCallerForAllOperations
        {
            get
            {
                return this._ServiceAuthorizationBehavior.ImpersonateCallerForAllOperations;
            }
            set
            {
                this._ServiceAuthorizationBehavior.ImpersonateCallerForAllOperations = value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value that determines whether the middleware should impersonate
        //     a Windows client account on which to base access control checks.
        //
        // Returns:
        //     true to instruct the middleware to impersonate the identity provided by a
        //     Windows client token on which to base the access control checks; otherwise,
        //     false. The default is true.
        [System.Runtime.InteropServices.DispId(5)]
        public bool ImpersonateOnSerializingReply
        {
            get
            {
                return this._ServiceAuthorizationBehavior.ImpersonateOnSerializingReply;
            }
            set
            {
                this._ServiceAuthorizationBehavior.ImpersonateOnSerializingReply = value;
            }
        }


        //
        // Summary:
        //     Determines whether to serialize the Common.Collections.Generic.GenericCollection for the ExternalAuthorizationPolicies property.
        //
        // Returns:
        //     A System.Boolean data value that specifies whether the Common.Collections.Generic.GenericCollection
        //     should be serialized for the Common.ServiceModel.Description.ServiceAuthorizationBehavior.ExternalAuthorizationPolicies
        //     property. true if the Common.Collections.Generic.GenericCollection is not null;
        //     otherwise, false.
        [System.Runtime.InteropServices.DispId(6)]
        public bool ShouldSerializeExternalAuthorizationPolicies()
        {
            return this._ServiceAuthorizationBehavior.ShouldSerializeExternalAuthorizationPolicies();
        }


        //
        // Summary:
        //     Determines whether the ServiceAuthorizationManager property should be serialized.
        //
        // Returns:
        //     true if the ServiceAuthorizationManager property should be serialized;
        //     otherwise, false.
        [System.Runtime.InteropServices.DispId(7)]
        public bool ShouldSerializeServiceAuthorizationManager()
        {
            return this._ServiceAuthorizationBehavior.ShouldSerializeServiceAuthorizationManager();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._ServiceAuthorizationBehavior.ToString();
        }


        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets wrapped and raw forms of one behavior compare equal.
            return this._ServiceAuthorizationBehavior.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._ServiceAuthorizationBehavior.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return this._ServiceAuthorizationBehavior.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(12)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // Lets the host register this object as a service behavior without unwrapping it.
            return this._ServiceAuthorizationBehavior.Wrap<IServiceBehavior>();
        }


        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Reports the wrapped type rather than the wrapper's type.
            return (Type)this._ServiceAuthorizationBehavior.GetType();
        }


        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's runtime type via base.GetType.
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._ServiceAuthorizationBehavior;
        }


        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._ServiceAuthorizationBehavior);
        }


        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._ServiceAuthorizationBehavior);
        }
    }
}
