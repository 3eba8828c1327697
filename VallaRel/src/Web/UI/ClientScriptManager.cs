/*
 * Exposes an ASP.NET System.Web.UI.ClientScriptManager through a wrapper that implements
 * IClrObject. Callers can then move it between this type, ClrObject and the framework type. The
 * single private field holds the framework instance. Every method passes its arguments unchanged
 * to the matching framework overload and returns that overload's result. Implicit conversion
 * operators translate in each direction and map null to null. Each public member has its own
 * DispId, so late-bound COM callers reach every overload by a fixed number.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Holds no state besides the wrapped instance, so two wrappers made over the same framework
    /// object act on the same set of registrations.
    /// </summary>
    public class ClientScriptManager : IClrObject
    {
        #region Fields
        /// <summary>
        /// Only the constructor assigns this, and every forwarding member dereferences it; if it is
        /// null, each member throws NullReferenceException.
        /// </summary>
        private System.Web.UI.ClientScriptManager _ClientScriptManager;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the argument without a null check. The conversion operators return null rather
        /// than calling this with null, but a direct call with null gives a wrapper whose members
        /// all throw.
        /// </summary>
        public ClientScriptManager(System.Web.UI.ClientScriptManager clientScriptManager)
        {
            _ClientScriptManager = clientScriptManager;
        }
        #endregion

        #region Conversion Operators
        public static implicit operator ClientScriptManager(System.Web.UI.ClientScriptManager clientScriptManager)
        {
            // A null framework reference becomes a null wrapper, not a wrapper around null, so
            // this conversion cannot produce an object that fails on first use.
            if (clientScriptManager != null) { return new ClientScriptManager(clientScriptManager); } else { return null; }
        }

        public static implicit operator System.Web.UI.ClientScriptManager(ClientScriptManager clientScriptManager)
        {
            // Returns the exact instance held, so work done through the result and through this
            // wrapper affects the same object.
            if (clientScriptManager != null) { return clientScriptManager._ClientScriptManager; } else { return null; }
        }

        public static implicit operator ClientScriptManager(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the object unwrapped from rObject has
            // another type. If unwrapping yields null, the cast yields null and the wrapper holds
            // null.
            if (rObject != null) { return new ClientScriptManager((System.Web.UI.ClientScriptManager)ClrUtils.UnwrapObject(rObject)); } else { return null; }
        }

        public static implicit operator ClrObject(ClientScriptManager clientScriptManager)
        {
            // Builds the ClrObject from the inner framework instance, not from this wrapper.
            if (clientScriptManager != null) { return ClrUtils.AsClrObject(clientScriptManager._ClientScriptManager); } else { return null; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Late-bound callers choose members by these numbers, which run from 0 in declaration
        /// order, one per overload. Changing a number changes which member an existing caller
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void RegisterForEventValidation(PostBackOptions options)
        {
            // options is this namespace's PostBackOptions wrapper. The compiler converts it with
            // that class's implicit operator, so the framework receives the inner object, or null
            // when options is null.
            _ClientScriptManager.RegisterForEventValidation(options);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void RegisterForEventValidation(string uniqueId)
        {
            _ClientScriptManager.RegisterForEventValidation(uniqueId);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void RegisterForEventValidation(string uniqueId, string argument)
        {
            _ClientScriptManager.RegisterForEventValidation(uniqueId, argument);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void ValidateEvent(string uniqueId)
        {
            // Checks a posted uniqueId against what the RegisterForEventValidation overloads above
            // recorded for this page, so registration has to happen before the check.
            _ClientScriptManager.ValidateEvent(uniqueId);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void ValidateEvent(string uniqueId, string argument)
        {
            _ClientScriptManager.ValidateEvent(uniqueId, argument);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string GetCallbackEventReference(Control control, string argument, string clientCallback, string context)
        {
            // Returns client script text that starts a callback to the control's page. The caller
            // embeds the text in markup; this wrapper does not register or emit it.
            return _ClientScriptManager.GetCallbackEventReference(control, argument, clientCallback, context);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string GetCallbackEventReference(Control control, string argument, string clientCallback, string context, bool useAsync)
        {
            return _ClientScriptManager.GetCallbackEventReference(control, argument, clientCallback, context, useAsync);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string GetCallbackEventReference(Control control, string argument, string clientCallback, string context, string clientErrorCallback, bool useAsync)
        {
            return _ClientScriptManager.GetCallbackEventReference(control, argument, clientCallback, context, clientErrorCallback, useAsync);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string GetCallbackEventReference(string target, string argument, string clientCallback, string context, string clientErrorCallback, bool useAsync)
        {
            // Same as the overload above but names the callback target by a string instead of a
            // Control, for targets without a control reference.
            return _ClientScriptManager.GetCallbackEventReference(target, argument, clientCallback, context, clientErrorCallback, useAsync);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string GetPostBackClientHyperlink(Control control, string argument)
        {
            return _ClientScriptManager.GetPostBackClientHyperlink(control, argument);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string GetPostBackClientHyperlink(Control control, string argument, bool registerForEventValidation)
        {
            // The extra flag tells the framework whether to also register this control and
            // argument for event validation, so a later ValidateEvent call accepts them.
            return _ClientScriptManager.GetPostBackClientHyperlink(control, argument, registerForEventValidation);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string GetPostBackEventReference(Control control, string argument)
        {
            return _ClientScriptManager.GetPostBackEventReference(control, argument);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public string GetPostBackEventReference(Control control, string argument, bool registerForEventValidation)
        {
            return _ClientScriptManager.GetPostBackEventReference(control, argument, registerForEventValidation);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string GetPostBackEventReference(PostBackOptions options)
        {
            // Converts to the framework object that options wraps, so values set through the
            // wrapper's properties are the ones the framework reads.
            return _ClientScriptManager.GetPostBackEventReference(options);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string GetPostBackEventReference(PostBackOptions options, bool registerForEventValidation)
        {
            return _ClientScriptManager.GetPostBackEventReference(options, registerForEventValidation);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string GetWebResourceUrl(Type type, string resourceName)
        {
            // Returns a URL for an embedded resource, looked up using the assembly of the given
            // type.
            return _ClientScriptManager.GetWebResourceUrl(type, resourceName);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool IsClientScriptBlockRegistered(string key)
        {
            return _ClientScriptManager.IsClientScriptBlockRegistered(key);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool IsClientScriptBlockRegistered(Type type, string key)
        {
            // Registrations are keyed by type and key together, so the same key under another type
            // counts as a separate entry. The key-only overloads here are forwarded separately.
            return _ClientScriptManager.IsClientScriptBlockRegistered(type, key);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool IsClientScriptIncludeRegistered(string key)
        {
            return _ClientScriptManager.IsClientScriptIncludeRegistered(key);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsClientScriptIncludeRegistered(Type type, string key)
        {
            return _ClientScriptManager.IsClientScriptIncludeRegistered(type, key);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool IsStartupScriptRegistered(string key)
        {
            return _ClientScriptManager.IsStartupScriptRegistered(key);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsStartupScriptRegistered(Type type, string key)
        {
            return _ClientScriptManager.IsStartupScriptRegistered(type, key);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool IsOnSubmitStatementRegistered(string key)
        {
            return _ClientScriptManager.IsOnSubmitStatementRegistered(key);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool IsOnSubmitStatementRegistered(Type type, string key)
        {
            return _ClientScriptManager.IsOnSubmitStatementRegistered(type, key);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void RegisterArrayDeclaration(string arrayName, string arrayValue)
        {
            // Adds arrayValue as an element of a client-side array named arrayName. Repeated calls
            // with the same name add more elements to that array.
            _ClientScriptManager.RegisterArrayDeclaration(arrayName, arrayValue);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void RegisterExpandoAttribute(string controlId, string attributeName, string attributeValue)
        {
            _ClientScriptManager.RegisterExpandoAttribute(controlId, attributeName, attributeValue);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void RegisterExpandoAttribute(string controlId, string attributeName, string attributeValue, bool encode)
        {
            // The encode flag is passed straight through and tells the framework whether to encode
            // attributeValue before writing it into script.
            _ClientScriptManager.RegisterExpandoAttribute(controlId, attributeName, attributeValue, encode);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterHiddenField(string hiddenFieldName, string hiddenFieldInitialValue)
        {
            // Forwards the name and initial value unchanged; this wrapper keeps no record of
            // registered fields.
            _ClientScriptManager.RegisterHiddenField(hiddenFieldName, hiddenFieldInitialValue);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClientScriptBlock(Type type, string key, string script)
        {
            // Under the same type and key, the framework keeps only the first block registered, so
            // later calls with that pair have no effect.
            _ClientScriptManager.RegisterClientScriptBlock(type, key, script);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void RegisterClientScriptBlock(Type type, string key, string script, bool addScriptTags)
        {
            // When addScriptTags is true the framework wraps script in script tags; with false,
            // the script text must already include them.
            _ClientScriptManager.RegisterClientScriptBlock(type, key, script, addScriptTags);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void RegisterClientScriptInclude(string key, string url)
        {
            _ClientScriptManager.RegisterClientScriptInclude(key, url);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void RegisterClientScriptInclude(Type type, string key, string url)
        {
            _ClientScriptManager.RegisterClientScriptInclude(type, key, url);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void RegisterClientScriptResource(Type type, string resourceName)
        {
            // Registers a script include for an embedded resource, resolved through the type's
            // assembly as in GetWebResourceUrl.
            _ClientScriptManager.RegisterClientScriptResource(type, resourceName);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void RegisterOnSubmitStatement(Type type, string key, string script)
        {
            _ClientScriptManager.RegisterOnSubmitStatement(type, key, script);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void RegisterStartupScript(Type type, string key, string script)
        {
            // Startup scripts are emitted near the end of the form, unlike script blocks, so they
            // can reach elements rendered before them.
            _ClientScriptManager.RegisterStartupScript(type, key, script);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void RegisterStartupScript(Type type, string key, string script, bool addScriptTags)
        {
            _ClientScriptManager.RegisterStartupScript(type, key, script, addScriptTags);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            // ToString, Equals and GetHashCode all work on the inner instance, so wrappers over
            // the same framework object compare equal and hash alike.
            return _ClientScriptManager.ToString();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // Passes obj through ClrUtils.UnwrapObject and compares the result with the wrapped
            // instance; the wrapper itself is never the object being compared.
            return _ClientScriptManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _ClientScriptManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            // Agrees with Equals because both use the inner instance.
            return _ClientScriptManager.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public new Type GetType()
        {
            // The new modifier hides Object.GetType. Only calls through a reference typed as this
            // wrapper reach it; calls through object or an interface return the wrapper's own
            // type.
            return _ClientScriptManager.GetType();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public object Unwrap()
        {
            // Returns the same instance as the implicit conversion to the framework type.
            return _ClientScriptManager;
        }

        [System.Runtime.InteropServices.DispId(43)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientScriptManager);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientScriptManager);
        }
        #endregion
    }
}
