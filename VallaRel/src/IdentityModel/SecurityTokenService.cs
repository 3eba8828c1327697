/*
 * Wraps a System.IdentityModel.SecurityTokenService instance so that callers using VallaRel types
 * and ClrObject handles can reach it, and every member forwards to that one stored instance.
 * VallaRel arguments are cast to their framework counterparts on the way in, and framework results
 * are cast back, or passed through ClrUtils.Wrap, on the way out. Four implicit operators convert
 * among the wrapper, the framework object and ClrObject, and each one maps null to null. Each
 * Begin method returns a wrapped IAsyncResult, and the matching End method applies ClrUtils.UnWrap
 * to its argument, so a Begin result should go back into the End call of the same operation.
 */
using System;
using VallaRel.Common;
using System.IdentityModel;
using System.IdentityModel.Configuration;
using System.IdentityModel.Protocols;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Runtime.Remoting;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.ServiceModel.Channels;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Description;
using System.Runtime.Serialization.Json;
using System.Configuration;
using System.Runtime.Serialization.Formatters.Soap;
using System.ServiceModel.Dispatcher;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.ServiceProcess;
using System.IdentityModel.Policy;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using VallaRel.Diagnostics;
using VallaRel.Runtime.Serialization;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Security;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel;
using VallaRel.ServiceModel;
using VallaRel.Xml.Serialization;
using VallaRel.Security.Claims;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.IdentityModel.Configuration;
using VallaRel.ServiceModel.Description;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.ServiceModel.Channels;
using VallaRel.Runtime.Caching;
using VallaRel.Globalization;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Security;
using VallaRel.IdentityModel.Policy;


namespace VallaRel.IdentityModel
{
    /// <summary>
    /// Members carry sequential DispId values starting at zero, which give late-bound callers a
    /// fixed dispatch identifier per member, so inserting a member or renumbering one changes which
    /// member an existing identifier reaches.
    /// </summary>
    public class SecurityTokenService : IClrObject
    {
        #region Fields
        /// <summary>
        /// This is the only state. Every member reads it, and nothing reassigns it after
        /// construction, so several wrappers created around one framework object share its
        /// Principal, Request and Scope.
        /// </summary>
        private System.IdentityModel.SecurityTokenService _SecurityTokenService;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the argument without a null check, so a wrapper built here around null throws
        /// NullReferenceException on its first member access. The implicit operators avoid this by
        /// returning null instead of wrapping null.
        /// </summary>
        public SecurityTokenService(System.IdentityModel.SecurityTokenService securityTokenService)
        {
            this._SecurityTokenService = securityTokenService;
        }
        #endregion

        #region Operators
        public static implicit operator SecurityTokenService(System.IdentityModel.SecurityTokenService securityTokenService)
        {
            // Each conversion allocates a new wrapper, so converting the same framework object
            // twice gives two distinct wrapper references over one shared instance.
            return securityTokenService == null ? null : new SecurityTokenService(securityTokenService);
        }

        public static implicit operator System.IdentityModel.SecurityTokenService(SecurityTokenService securityTokenService)
        {
            // Returns the stored reference itself, so changes made through the result are visible
            // through this wrapper.
            return securityTokenService == null ? null : securityTokenService._SecurityTokenService;
        }

        public static implicit operator SecurityTokenService(ClrObject rObject)
        {
            // The handle is unwrapped and then cast to the framework type, so a handle that holds
            // some other type makes the cast throw InvalidCastException instead of producing null.
            return rObject == null ? null : new SecurityTokenService((System.IdentityModel.SecurityTokenService)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SecurityTokenService securityTokenService)
        {
            // Uses the same ClrUtils.AsClrObject call as the AsClrObject method, so both routes
            // build the handle from the framework object and not from the wrapper.
            return securityTokenService == null ? null : ClrUtils.AsClrObject(securityTokenService._SecurityTokenService);
        }
        #endregion

        #region SecurityTokenService Members

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration SecurityTokenServiceConfiguration
        {
            get
            {
			    // The property is read-only, and the framework configuration is converted by cast
			    // on every read, because nothing is cached in this wrapper.
			    return (VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration)this._SecurityTokenService.SecurityTokenServiceConfiguration;
            }
        }          

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Security.Claims.ClaimsPrincipal Principal
        {			
            get
            {
			    // The getter and the setter convert in opposite directions: a read casts the
			    // framework ClaimsPrincipal to the VallaRel type, and a write casts the VallaRel
			    // value back before storing it on the inner service, so the value lives only
			    // there.
			    return (VallaRel.Security.Claims.ClaimsPrincipal)this._SecurityTokenService.Principal;
            }
			set
			{
			    this._SecurityTokenService.Principal = (System.Security.Claims.ClaimsPrincipal)value;
			}			
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken Request
        {			
            get
            {
			    // Follows the same round trip as Principal, applied to the WS-Trust request object
			    // held by the inner service.
			    return (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken)this._SecurityTokenService.Request;
            }
			set
			{
			    this._SecurityTokenService.Request = (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)value;
			}			
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.IdentityModel.Scope Scope
        {			
            get
            {
			    // Follows the same pattern for Scope, so a later get returns a fresh conversion of
			    // whatever the inner service now holds.
			    return (VallaRel.IdentityModel.Scope)this._SecurityTokenService.Scope;
            }
			set
			{
			    this._SecurityTokenService.Scope = (System.IdentityModel.Scope)value;
			}			
        }

        /// <summary>
        /// The user callback is wrapped in a lambda so it receives a wrapped IAsyncResult instead
        /// of the raw one. A null callback is still wrapped, and the lambda skips it when the
        /// operation completes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult BeginCancel(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, object state)
        {
            // The state argument passes through ClrUtils.UnwrapObject before it reaches the
            // framework. EndCancel applies ClrUtils.UnWrap to whatever it receives, so give it
            // either the value returned here or the one delivered to the callback.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginCancel((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IAsyncResult BeginCancel(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            // This overload is chosen when the state is a ClrObject, and its body matches the
            // object overload, with UnwrapObject applied to the handle.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginCancel((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(6)]
        public IAsyncResult BeginIssue(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, object state)
        {
            // Asynchronous form of Issue, completed with EndIssue. The framework callback is a
            // lambda that wraps the IAsyncResult before calling the user callback and does nothing
            // when callback is null.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginIssue((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IAsyncResult BeginIssue(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            // ClrObject-state overload of BeginIssue, with the same callback and state handling.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginIssue((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IAsyncResult BeginRenew(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, object state)
        {
            // Asynchronous form of Renew, completed with EndRenew, with the same lambda wrapping
            // of the callback result and a null-tolerant callback.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginRenew((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IAsyncResult BeginRenew(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            // ClrObject-state overload of BeginRenew, otherwise identical.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginRenew((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IAsyncResult BeginValidate(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, object state)
        {
            // Asynchronous form of Validate, completed with EndValidate, with callback and state
            // handled as in BeginIssue.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginValidate((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IAsyncResult BeginValidate(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            // ClrObject-state overload of BeginValidate, otherwise identical.
            return ClrUtils.Wrap<IAsyncResult>(this._SecurityTokenService.BeginValidate((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (ar) =>callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));        	
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Cancel(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request)
        {
            // Synchronous counterpart of BeginCancel and EndCancel: both arguments are cast to
            // framework types, the inner service runs the operation, and its response is cast back
            // to the VallaRel RequestSecurityTokenResponse.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.Cancel((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse EndCancel(IAsyncResult result)
        {
            // The argument is unwrapped before it reaches the framework EndCancel, which expects
            // the result object that its own BeginCancel produced.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.EndCancel(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse EndIssue(IAsyncResult result)
        {
            // Pairs with BeginIssue, and unwraps the result the same way as EndCancel before
            // converting the framework response.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.EndIssue(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse EndRenew(IAsyncResult result)
        {
            // Pairs with BeginRenew, with the same unwrap and response conversion.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.EndRenew(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse EndValidate(IAsyncResult result)
        {
            // Pairs with BeginValidate, with the same unwrap and response conversion.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.EndValidate(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Issue(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request)
        {
            // Synchronous issue call, with the same argument and response conversions as Cancel.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.Issue((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Renew(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request)
        {
            // Synchronous renew call, with the same conversions as Cancel.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.Renew((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Validate(VallaRel.Security.Claims.ClaimsPrincipal principal, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request)
        {
            // Synchronous validate call, with the same conversions as Cancel.
            return  (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)this._SecurityTokenService.Validate((System.Security.Claims.ClaimsPrincipal)principal, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }
        #endregion

        #region External Interfaces

        [System.Runtime.InteropServices.DispId(20)]        // ToString methode
        public override string ToString()
        {
            // Returns the framework object's text, not a description of the wrapper.
            return this._SecurityTokenService.ToString();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, and the comparison is then
            // made by the inner instance's own Equals.
            return this._SecurityTokenService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload, which takes the same unwrap-then-compare route.
            return this._SecurityTokenService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            // Delegates to the inner instance so that the hash stays consistent with Equals, which
            // also compares through that instance.
            return this._SecurityTokenService.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType()
        {
            // This method hides object.GetType by name and reports the wrapped framework type, but
            // a call made through an object-typed reference still reaches object.GetType and
            // yields the wrapper's type.
            return (Type)this._SecurityTokenService.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the runtime type of the wrapper
            // itself, which is the opposite of what GetType above returns.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            // Returns the stored reference, so the caller shares state with this wrapper.
            return _SecurityTokenService;
        }

        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
			// ClrUtils builds the pointer from the inner framework instance, not from this
			// wrapper.
			return ClrUtils.AsPointer(this._SecurityTokenService);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(this._SecurityTokenService);
        }
        #endregion External Interfaces
    }
}
