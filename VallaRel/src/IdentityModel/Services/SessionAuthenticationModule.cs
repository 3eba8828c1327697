using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using S = System;
using W = System.Web;
using SM = System.IdentityModel.Services;
using STS = System.IdentityModel.Tokens;
using SC = System.Security.Claims;
using SSec = System.Security;
using VallaRel.Web;
using VallaRel.Security.Claims;
using VallaRel.Security;
using System.Linq;

namespace VallaRel.IdentityModel.Services
{
  /// <summary>
  /// Class      : VallaRel.IdentityModel.Services.SessionAuthenticationModule
  /// <para>Description</para>
  /// Wraps a <see cref="T:System.IdentityModel.Services.SessionAuthenticationModule" /> instance.
  /// </summary>
  public class SessionAuthenticationModule : IClrObject
  {
    /// <summary>
    /// Every member forwards to this field. If the wrapper was built with a null module, every
    /// member except the conversions throws NullReferenceException.
    /// </summary>
    private SM.SessionAuthenticationModule _SessionAuthenticationModule;

    /// <summary>
    /// Each Add_SignedOut call wraps the caller's handler in a new adapter delegate. Unsubscribing
    /// from the module needs that same adapter instance, so the adapters are kept here, keyed by
    /// the caller's handler. The list allows one handler to be added more than once.
    /// </summary>
    private readonly S.Collections.Generic.Dictionary<EventHandler, S.Collections.Generic.List<S.EventHandler>> _SignedOutHandlers =
      new S.Collections.Generic.Dictionary<EventHandler, S.Collections.Generic.List<S.EventHandler>>();

    /// <summary>
    /// Initializes a new instance of the <see cref="VallaRel.IdentityModel.Services.SessionAuthenticationModule"/> class.
    /// </summary>
    /// <param name="sessionAuthenticationModule">The wrapped module.</param>
    public SessionAuthenticationModule(SM.SessionAuthenticationModule sessionAuthenticationModule)
    {
      // The module is stored as given, with no null check. Two wrappers built over the same module
      // share its state and callbacks.
      _SessionAuthenticationModule = sessionAuthenticationModule;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VallaRel.IdentityModel.Services.SessionAuthenticationModule"/> class.
    /// </summary>
    public SessionAuthenticationModule()
    {
      // The new module is not attached to any application until Init is called with one. As with
      // any IHttpModule, it takes no part in request processing before that.
      _SessionAuthenticationModule = new SM.SessionAuthenticationModule();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VallaRel.IdentityModel.Services.SessionAuthenticationModule"/> class.
    /// </summary>
    /// <param name="httpmodulebase">The module base wrapper.</param>
    public SessionAuthenticationModule(HttpModuleBase httpmodulebase)
      : this(ClrUtils.UnWrap<SM.SessionAuthenticationModule>(httpmodulebase))
    {
    }

    /// <summary>
    /// Performs an implicit conversion from a <see cref="T:S.IdentityModel.Services.SessionAuthenticationModule"/> to a <see cref="T:VallaRel.IdentityModel.Services.SessionAuthenticationModule" />.
    /// </summary>
    /// <param name="sessionAuthenticationModule">The <see cref="T:S.IdentityModel.Services.SessionAuthenticationModule" /> instance.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator SessionAuthenticationModule(SM.SessionAuthenticationModule sessionAuthenticationModule)
    {
      // The cast to object forces a reference null test. A null module converts to a null wrapper
      // instead of a wrapper around null.
      if ((object)sessionAuthenticationModule != null)
        return new SessionAuthenticationModule(sessionAuthenticationModule);
      return null;
    }

    /// <summary>
    /// Performs an implicit conversion from a <see cref="T:VallaRel.IdentityModel.Services.SessionAuthenticationModule" /> to a <see cref="T:S.IdentityModel.Services.SessionAuthenticationModule" />.
    /// </summary>
    /// <param name="sessionAuthenticationModule">The <see cref="T:VallaRel.IdentityModel.Services.SessionAuthenticationModule" /> instance.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator SM.SessionAuthenticationModule(SessionAuthenticationModule sessionAuthenticationModule)
    {
      // A null wrapper converts to a null module rather than throwing.
      if (sessionAuthenticationModule != null)
        return sessionAuthenticationModule._SessionAuthenticationModule;
      return null;
    }

    /// <summary>
    /// Performs an implicit conversion from a <see cref="ClrObject" /> to a <see cref="T:VallaRel.IdentityModel.Services.SessionAuthenticationModule" />.
    /// </summary>
    /// <param name="rObject">The <see cref="ClrObject" /> instance.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator SessionAuthenticationModule(ClrObject rObject)
    {
      // Casting null to ClrObject selects the ClrObject equality operator. The cast of the
      // unwrapped object throws InvalidCastException if the ClrObject holds anything other than a
      // SessionAuthenticationModule.
      if (!(rObject == (ClrObject)null))
        return new SessionAuthenticationModule((SM.SessionAuthenticationModule)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    /// <summary>
    /// Performs an implicit conversion from a <see cref="T:VallaRel.IdentityModel.Services.SessionAuthenticationModule" /> to a <see cref="ClrObject" />.
    /// </summary>
    /// <param name="sessionAuthenticationModule">The <see cref="T:VallaRel.IdentityModel.Services.SessionAuthenticationModule" /> instance.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator ClrObject(SessionAuthenticationModule sessionAuthenticationModule)
    {
      // A null wrapper gives a null ClrObject, so the conversions round-trip null in both
      // directions.
      if (sessionAuthenticationModule != null)
        return ClrUtils.AsClrObject(sessionAuthenticationModule._SessionAuthenticationModule);
      return null;
    }

    /// <summary>
    /// Gets or sets the cookie handler.
    /// </summary>
    /// <value>
    /// The cookie handler.
    /// </value>
    [DispId(0)]
    public CookieHandler CookieHandler
    {
      get
      {
        // The property value is converted to and from the wrapper type by the cast operators of
        // CookieHandler.
        return (CookieHandler)_SessionAuthenticationModule.CookieHandler;
      }
      set
      {
        _SessionAuthenticationModule.CookieHandler = (SM.CookieHandler)value;
      }
    }

    /// <summary>
    /// Gets the context session security token.
    /// </summary>
    /// <value>
    /// The context session security token.
    /// </value>
    [DispId(1)]
    public VallaRel.IdentityModel.Tokens.SessionSecurityToken ContextSessionSecurityToken
    {
      get
      {
        return (VallaRel.IdentityModel.Tokens.SessionSecurityToken)_SessionAuthenticationModule.ContextSessionSecurityToken;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is reference mode.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is reference mode; otherwise, <c>false</c>.
    /// </value>
    [DispId(2)]
    public bool IsReferenceMode
    {
      get
      {
        // Changing this setting affects only tokens written afterwards. Tokens already issued keep
        // the mode they were written with.
        return _SessionAuthenticationModule.IsReferenceMode;
      }
      set
      {
        _SessionAuthenticationModule.IsReferenceMode = value;
      }
    }

    /// <summary>
    /// Gets or sets the federation configuration.
    /// </summary>
    [DispId(3)]
    public VallaRel.IdentityModel.Services.Configuration.FederationConfiguration FederationConfiguration
    {
      get
      {
        // FederationConfiguration is declared on HttpModuleBase, so access goes through that base
        // type.
        return (VallaRel.IdentityModel.Services.Configuration.FederationConfiguration)((SM.HttpModuleBase)_SessionAuthenticationModule).FederationConfiguration;
      }
      set
      {
        ((SM.HttpModuleBase)_SessionAuthenticationModule).FederationConfiguration = (SM.Configuration.FederationConfiguration)value;
      }
    }

    /// <summary>
    /// Adds the session security token created callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(4)]
    public void Add_SessionSecurityTokenCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The callback is registered against the wrapped module, not this wrapper. The event name
      // string must match a module event name exactly.
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SessionSecurityTokenCreated", (object)_SessionAuthenticationModule, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes the session security token created callback.
    /// </summary>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(5)]
    public void Remove_SessionSecurityTokenCreated(IntPtr FunctionPointer)
    {
      // Removal identifies the callback only by event name, module and function pointer. The host
      // object passed at registration is not needed here.
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SessionSecurityTokenCreated", (object)_SessionAuthenticationModule, FunctionPointer);
    }

    /// <summary>
    /// Adds the session security token created callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(6)]
    public void Add_SessionSecurityTokenCreated(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same registration as the function-pointer overload, but the callback is a managed
      // delegate.
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SessionSecurityTokenCreated", (object)_SessionAuthenticationModule, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes the session security token created callback.
    /// </summary>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(7)]
    public void Remove_SessionSecurityTokenCreated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SessionSecurityTokenCreated", (object)_SessionAuthenticationModule, ADelegate);
    }

    /// <summary>
    /// Adds the session security token received callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(8)]
    public void Add_SessionSecurityTokenReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SessionSecurityTokenReceived", (object)_SessionAuthenticationModule, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes the session security token received callback.
    /// </summary>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(9)]
    public void Remove_SessionSecurityTokenReceived(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SessionSecurityTokenReceived", (object)_SessionAuthenticationModule, FunctionPointer);
    }

    /// <summary>
    /// Adds the session security token received callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(10)]
    public void Add_SessionSecurityTokenReceived(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SessionSecurityTokenReceived", (object)_SessionAuthenticationModule, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes the session security token received callback.
    /// </summary>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(11)]
    public void Remove_SessionSecurityTokenReceived(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SessionSecurityTokenReceived", (object)_SessionAuthenticationModule, ADelegate);
    }

    /// <summary>
    /// Adds the signing out callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(12)]
    public void Add_SigningOut(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SigningOut", (object)_SessionAuthenticationModule, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes the signing out callback.
    /// </summary>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(13)]
    public void Remove_SigningOut(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SigningOut", (object)_SessionAuthenticationModule, FunctionPointer);
    }

    /// <summary>
    /// Adds the signing out callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(14)]
    public void Add_SigningOut(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SigningOut", (object)_SessionAuthenticationModule, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes the signing out callback.
    /// </summary>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(15)]
    public void Remove_SigningOut(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SigningOut", (object)_SessionAuthenticationModule, ADelegate);
    }

    /// <summary>
    /// Adds the signed out handler.
    /// </summary>
    /// <param name="Event">The event handler.</param>
    [DispId(16)]
    public void Add_SignedOut(EventHandler Event)
    {
      if (Event != null)
      {
        // Adapts the module's EventHandler signature to the wrapper EventHandler. A fresh instance
        // is made on every call, so it can only be detached through the list in
        // _SignedOutHandlers.
        S.EventHandler handler = (S.Object sender, S.EventArgs e) => { Event(sender, (EventArgs)e); };
        S.Collections.Generic.List<S.EventHandler> handlers;
        // The first Add for a handler creates its list. Later Adds append to the same list.
        if (!_SignedOutHandlers.TryGetValue(Event, out handlers))
          _SignedOutHandlers[Event] = handlers = new S.Collections.Generic.List<S.EventHandler>();
        handlers.Add(handler);
        _SessionAuthenticationModule.SignedOut += handler;
      }
    }

    /// <summary>
    /// Removes the signed out handler.
    /// </summary>
    /// <param name="Event">The event handler.</param>
    [DispId(17)]
    public void Remove_SignedOut(EventHandler Event)
    {
      S.Collections.Generic.List<S.EventHandler> handlers;
      // A null handler, a handler that was never added, or one whose adapters are all removed is
      // ignored without error.
      if (Event != null && _SignedOutHandlers.TryGetValue(Event, out handlers) && handlers.Count > 0)
      {
        // Detaches the most recently added adapter for this handler. A handler added twice
        // therefore needs two Remove_SignedOut calls before it stops firing.
        _SessionAuthenticationModule.SignedOut -= handlers[handlers.Count - 1];
        handlers.RemoveAt(handlers.Count - 1);
        // Drops the key once its list is empty, so the dictionary does not keep holding the
        // caller's handler.
        if (handlers.Count == 0)
          _SignedOutHandlers.Remove(Event);
      }
    }

    /// <summary>
    /// Adds the signed out callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(18)]
    public void Add_SignedOut(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // This registry path is separate from the Add_SignedOut(EventHandler) path above. Removing a
      // handler through one path does not affect handlers added through the other.
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SignedOut", (object)_SessionAuthenticationModule, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes the signed out callback.
    /// </summary>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(19)]
    public void Remove_SignedOut(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SignedOut", (object)_SessionAuthenticationModule, FunctionPointer);
    }

    /// <summary>
    /// Adds the signed out callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(20)]
    public void Add_SignedOut(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SignedOut", (object)_SessionAuthenticationModule, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes the signed out callback.
    /// </summary>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(21)]
    public void Remove_SignedOut(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SignedOut", (object)_SessionAuthenticationModule, ADelegate);
    }

    /// <summary>
    /// Adds the sign out error callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(22)]
    public void Add_SignOutError(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SignOutError", (object)_SessionAuthenticationModule, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes the sign out error callback.
    /// </summary>
    /// <param name="FunctionPointer">The function pointer.</param>
    [DispId(23)]
    public void Remove_SignOutError(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SignOutError", (object)_SessionAuthenticationModule, FunctionPointer);
    }

    /// <summary>
    /// Adds the sign out error callback.
    /// </summary>
    /// <param name="DelphiObject">The delphi object.</param>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(24)]
    public void Add_SignOutError(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .RegisterEventCallBack("SignOutError", (object)_SessionAuthenticationModule, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes the sign out error callback.
    /// </summary>
    /// <param name="ADelegate">The delegate.</param>
    [DispId(25)]
    public void Remove_SignOutError(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance
        .UnRegisterEventCallBack("SignOutError", (object)_SessionAuthenticationModule, ADelegate);
    }

    /// <summary>
    /// Authenticates the session security token.
    /// </summary>
    /// <param name="sessionToken">The session token.</param>
    /// <param name="writeCookie">if set to <c>true</c> [write cookie].</param>
    [DispId(26)]
    public void AuthenticateSessionSecurityToken(VallaRel.IdentityModel.Tokens.SessionSecurityToken sessionToken, bool writeCookie)
    {
      // With writeCookie false, the token is authenticated for the current request only and no
      // session cookie is written.
      _SessionAuthenticationModule.AuthenticateSessionSecurityToken((STS.SessionSecurityToken)sessionToken, writeCookie);
    }

    /// <summary>
    /// Determines whether the cookie collection contains the session token cookie.
    /// </summary>
    /// <param name="httpCookieCollection">The cookie collection.</param>
    /// <returns></returns>
    [DispId(27)]
    public bool ContainsSessionTokenCookie(HttpCookieCollection httpCookieCollection)
    {
      // The collection is cast to the System.Web type, so a wrapper around some other object fails
      // the cast.
      return _SessionAuthenticationModule.ContainsSessionTokenCookie((W.HttpCookieCollection)httpCookieCollection);
    }

    /// <summary>
    /// Deletes the session token cookie.
    /// </summary>
    [DispId(28)]
    public void DeleteSessionTokenCookie()
    {
      _SessionAuthenticationModule.DeleteSessionTokenCookie();
    }

    /// <summary>
    /// Signs the out.
    /// </summary>
    [DispId(29)]
    public void SignOut()
    {
      _SessionAuthenticationModule.SignOut();
    }

    /// <summary>
    /// Creates the session security token.
    /// </summary>
    /// <param name="principal">The principal.</param>
    /// <param name="context">The context.</param>
    /// <param name="validFrom">The valid from.</param>
    /// <param name="validTo">The valid to.</param>
    /// <param name="isPersistent">if set to <c>true</c> [is persistent].</param>
    /// <returns></returns>
    [DispId(30)]
    public VallaRel.IdentityModel.Tokens.SessionSecurityToken CreateSessionSecurityToken
      (ClaimsPrincipal principal, string context, S.DateTime validFrom, S.DateTime validTo, bool isPersistent)
    {
      return (VallaRel.IdentityModel.Tokens.SessionSecurityToken)_SessionAuthenticationModule
        .CreateSessionSecurityToken((SC.ClaimsPrincipal)principal, context, validFrom, validTo, isPersistent);
    }

    /// <summary>
    /// Reads the session token from cookie.
    /// </summary>
    /// <param name="sessionCookie">The session cookie.</param>
    /// <returns></returns>
    [DispId(31)]
    public VallaRel.IdentityModel.Tokens.SessionSecurityToken ReadSessionTokenFromCookie(ByteArray sessionCookie)
    {
      // The byte array wrapper is unwrapped to byte[] before the module parses it.
      return (VallaRel.IdentityModel.Tokens.SessionSecurityToken)_SessionAuthenticationModule.ReadSessionTokenFromCookie((byte[])sessionCookie);
    }

    /// <summary>
    /// Tries the read session token from cookie.
    /// </summary>
    /// <param name="sessionToken">The session token.</param>
    /// <returns></returns>
    [DispId(32)]
    public bool TryReadSessionTokenFromCookie(out VallaRel.IdentityModel.Tokens.SessionSecurityToken sessionToken)
    {
      // The out parameter must be assigned before the call, because the method can still return
      // through an exception.
      sessionToken = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SessionSecurityToken>();
      STS.SessionSecurityToken STSSessionToken = ClrUtils.GetDefault<STS.SessionSecurityToken>();
      bool result = _SessionAuthenticationModule
        .TryReadSessionTokenFromCookie(out STSSessionToken);
      // The conversion runs even when the read fails. In that case it converts whatever default
      // the module left in the out value.
      sessionToken = (VallaRel.IdentityModel.Tokens.SessionSecurityToken)STSSessionToken;
      return result;
    }

    /// <summary>
    /// Writes the session token to cookie.
    /// </summary>
    /// <param name="sessionToken">The session token.</param>
    [DispId(33)]
    public void WriteSessionTokenToCookie(VallaRel.IdentityModel.Tokens.SessionSecurityToken sessionToken)
    {
      _SessionAuthenticationModule
        .WriteSessionTokenToCookie((STS.SessionSecurityToken)sessionToken);
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    [DispId(34)]
    public void Dispose()
    {
      ((SM.HttpModuleBase)_SessionAuthenticationModule).Dispose();
    }

    /// <summary>
    /// Initializes the specified context.
    /// </summary>
    /// <param name="context">The context.</param>
    [DispId(35)]
    public void Init(HttpApplication context)
    {
      ((SM.HttpModuleBase)_SessionAuthenticationModule).Init((W.HttpApplication)context);
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    [DispId(36)]
    public override S.String ToString() {
      return ((object)_SessionAuthenticationModule).ToString();
    }

    /// <summary>
    /// Determines whether the specified <see cref="object" />, is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
    [DispId(37)]
    public override bool Equals(object obj) {
      // Equality compares the wrapped modules, so two wrappers over the same module are equal. The
      // argument is unwrapped first, so it can be a wrapper or the module itself.
      return ((object)_SessionAuthenticationModule).Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the specified <see cref="ClrObject" />, is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
    [DispId(38)]
    public bool Equals(ClrObject obj) {
      // Same comparison as Equals(object), for hosts that hold a ClrObject.
      return ((object)_SessionAuthenticationModule).Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    [DispId(39)]
    public override int GetHashCode() {
      // The hash comes from the wrapped module, which keeps it consistent with Equals. Wrappers
      // over the same module hash alike.
      return ((object)_SessionAuthenticationModule).GetHashCode();
    }

    /// <summary>
    /// Returns the HttpModuleBase representation of this instance.
    /// </summary>
    [DispId(40)]
    public HttpModuleBase AsHttpModuleBase() {
      // The result wraps the same module instance, so changes made through it are seen here.
      return ClrUtils.Wrap<HttpModuleBase>(_SessionAuthenticationModule);
    }

    /// <summary>
    /// Returns the IHttpModule representation of this instance.
    /// </summary>
    [DispId(41)]
    public IHttpModule AsIHttpModule() {
      return ClrUtils.Wrap<IHttpModule>(_SessionAuthenticationModule);
    }

    /// <summary>
    /// Returns the type of the wrapped object.
    /// </summary>
    [DispId(42)]
    public new Type GetType() {
      // This hides object.GetType and reports the type of the wrapped module.
      return (Type)((object)_SessionAuthenticationModule).GetType();
    }

    /// <summary>
    /// Returns the type of this wrapper class.
    /// </summary>
    /// <returns>
    /// a Type class representing the SessionAuthenticationModule wrapper class
    /// </returns>
    [DispId(43)]
    public Type GetWrappedType() {
      // base.GetType reports the type of this wrapper class.
      return (Type)base.GetType();
    }

    /// <summary>
    /// Returns the wrapped object.
    /// </summary>
    /// <returns>
    /// The wrapped SessionAuthenticationModule instance
    /// </returns>
    [DispId(44)]
    public S.Object Unwrap() {
      // Returns the live module, not a copy.
      return _SessionAuthenticationModule;
    }

    /// <summary>
    /// DispIds follow declaration order. COM hosts that bind by id rely on these values, so an
    /// existing id must not be renumbered or reused.
    /// </summary>
    [DispId(45)]
    public IntPtr AsPointer() {
      // The pointer refers to the wrapped module, not to this wrapper.
      return ClrUtils.AsPointer(_SessionAuthenticationModule);
    }

    [DispId(46)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_SessionAuthenticationModule);
    }
  }
}
