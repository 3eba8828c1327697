/*
 * Wraps a framework WS-Federation authentication module so that late-bound callers can reach it
 * through members numbered with DispId, and most members forward straight to the one held
 * instance. Implicit conversions move values between the framework type, this wrapper and
 * ClrObject, and each of them maps null to null. Event subscriptions go through the shared
 * ClrEventCallbacks.Instance registry, keyed by an event-name string and the held module, so each
 * Add has to be paired with the matching Remove overload using the same name and handler. Wherever
 * VallaRel wrapper types meet framework types, in arguments or in results, casts at each call
 * convert between them.
 */
using System;
using System.IdentityModel.Services;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using CNWrappers = VallaRel.Web;
using VallaRel.Web;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xml;
using VallaRel.Security.Cryptography.X509Certificates;


namespace VallaRel.IdentityModel.Services
{
	/// <summary>
	/// The only state is the module reference, and Equals, GetHashCode and ToString all delegate to
	/// that module. Two wrappers built around the same module therefore compare equal and hash
	/// alike.
	/// </summary>
	public class WSFederationAuthenticationModule : IClrObject
	{

		/// <summary>
		/// A constructor sets this field once, and nothing in this class reassigns it. No
		/// constructor checks it for null, so a wrapper built around null throws
		/// NullReferenceException from any member that reads through it.
		/// </summary>
		System.IdentityModel.Services.WSFederationAuthenticationModule _WSFederationAuthenticationModule;

		/// <summary>
		/// Holds the given module by reference. Changes made through this wrapper are seen by every
		/// other holder of that same instance.
		/// </summary>
		public WSFederationAuthenticationModule(System.IdentityModel.Services.WSFederationAuthenticationModule wSFederationAuthenticationModule)
		{
			_WSFederationAuthenticationModule = wSFederationAuthenticationModule;
		}

		/// <summary>
		/// Creates a new framework module that only this wrapper refers to until it is handed out
		/// through Unwrap, AsPointer, AsClrObject or a conversion.
		/// </summary>
		public WSFederationAuthenticationModule()
		{
			_WSFederationAuthenticationModule = new System.IdentityModel.Services.WSFederationAuthenticationModule();
		}


		/// <summary>
		/// Gets the framework module out of the HttpModuleBase wrapper through ClrUtils.UnWrap,
		/// then chains to the wrapping constructor, so the new wrapper shares that module. This is
		/// the counterpart of AsHttpModuleBase below.
		/// </summary>
		public WSFederationAuthenticationModule(HttpModuleBase httpmodulebase)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.WSFederationAuthenticationModule>(httpmodulebase))
		{
		}



		/// <summary>
		/// Each conversion builds a new wrapper, so converting one module twice gives two distinct
		/// objects. Their Equals and GetHashCode still agree because both delegate to the module.
		/// </summary>
		public static implicit operator WSFederationAuthenticationModule(System.IdentityModel.Services.WSFederationAuthenticationModule wSFederationAuthenticationModule)
		{
			if (wSFederationAuthenticationModule != null) return new WSFederationAuthenticationModule(wSFederationAuthenticationModule);
			return null;
		}

		/// <summary>
		/// Returns the held reference itself, the same object that Unwrap returns.
		/// </summary>
		public static implicit operator System.IdentityModel.Services.WSFederationAuthenticationModule(WSFederationAuthenticationModule wSFederationAuthenticationModule)
		{
			if (wSFederationAuthenticationModule != null) return wSFederationAuthenticationModule._WSFederationAuthenticationModule;
			return null;
		}



		/// <summary>
		/// The result of UnwrapObject is cast to the framework module type. A ClrObject holding any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator WSFederationAuthenticationModule(ClrObject rObject)
		{
			if (rObject != null) return new WSFederationAuthenticationModule((System.IdentityModel.Services.WSFederationAuthenticationModule)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Gives the same result as AsClrObject below, except that a null wrapper becomes null
		/// instead of throwing.
		/// </summary>
		public static implicit operator ClrObject(WSFederationAuthenticationModule wSFederationAuthenticationModule)
		{
			if (wSFederationAuthenticationModule!= null) return VallaRel.Common.ClrUtils.AsClrObject(wSFederationAuthenticationModule._WSFederationAuthenticationModule);
			return null;
		}


		#region Delphi Properties






		/// <summary>
		/// Late-bound callers address members by these DispIds. Properties use 0 to 18, and the
		/// events and functions continue the sequence to 92, so renumbering or reusing an id
		/// changes which member an existing caller reaches. Each accessor forwards to the module
		/// with no validation or caching here.
		/// </summary>
		[DispId(0)]
		public string AuthenticationType { get { return _WSFederationAuthenticationModule.AuthenticationType; } set { _WSFederationAuthenticationModule.AuthenticationType = value; } }



		[DispId(1)]
		public string Freshness { get { return _WSFederationAuthenticationModule.Freshness; } set { _WSFederationAuthenticationModule.Freshness = value; } }



		[DispId(2)]
		public string HomeRealm { get { return _WSFederationAuthenticationModule.HomeRealm; } set { _WSFederationAuthenticationModule.HomeRealm = value; } }



		[DispId(3)]
		public string Issuer { get { return _WSFederationAuthenticationModule.Issuer; } set { _WSFederationAuthenticationModule.Issuer = value; } }



		[DispId(4)]
		public string Realm { get { return _WSFederationAuthenticationModule.Realm; } set { _WSFederationAuthenticationModule.Realm = value; } }



		[DispId(5)]
		public string Policy { get { return _WSFederationAuthenticationModule.Policy; } set { _WSFederationAuthenticationModule.Policy = value; } }



		[DispId(6)]
		public string Reply { get { return _WSFederationAuthenticationModule.Reply; } set { _WSFederationAuthenticationModule.Reply = value; } }



		[DispId(7)]
		public string SignOutReply { get { return _WSFederationAuthenticationModule.SignOutReply; } set { _WSFederationAuthenticationModule.SignOutReply = value; } }



		[DispId(8)]
		public string Request { get { return _WSFederationAuthenticationModule.Request; } set { _WSFederationAuthenticationModule.Request = value; } }



		[DispId(9)]
		public string RequestPtr { get { return _WSFederationAuthenticationModule.RequestPtr; } set { _WSFederationAuthenticationModule.RequestPtr = value; } }



		[DispId(10)]
		public string Resource { get { return _WSFederationAuthenticationModule.Resource; } set { _WSFederationAuthenticationModule.Resource = value; } }



		[DispId(11)]
		public bool PassiveRedirectEnabled { get { return _WSFederationAuthenticationModule.PassiveRedirectEnabled; } set { _WSFederationAuthenticationModule.PassiveRedirectEnabled = value; } }



		[DispId(12)]
		public bool PersistentCookiesOnPassiveRedirects { get { return _WSFederationAuthenticationModule.PersistentCookiesOnPassiveRedirects; } set { _WSFederationAuthenticationModule.PersistentCookiesOnPassiveRedirects = value; } }



		[DispId(13)]
		public bool RequireHttps { get { return _WSFederationAuthenticationModule.RequireHttps; } set { _WSFederationAuthenticationModule.RequireHttps = value; } }



		[DispId(14)]
		public string SignInContext { get { return _WSFederationAuthenticationModule.SignInContext; } set { _WSFederationAuthenticationModule.SignInContext = value; } }



		[DispId(15)]
		public string SignInQueryString { get { return _WSFederationAuthenticationModule.SignInQueryString; } set { _WSFederationAuthenticationModule.SignInQueryString = value; } }



		[DispId(16)]
		public string SignOutQueryString { get { return _WSFederationAuthenticationModule.SignOutQueryString; } set { _WSFederationAuthenticationModule.SignOutQueryString = value; } }



		/// <summary>
		/// Both directions rely on explicit conversions between the VallaRel quotas wrapper and
		/// System.Xml.XmlDictionaryReaderQuotas. The setter stores whatever object that conversion
		/// produces.
		/// </summary>
		[DispId(17)]
		public VallaRel.Xml.XmlDictionaryReaderQuotas XmlDictionaryReaderQuotas { get { return (VallaRel.Xml.XmlDictionaryReaderQuotas)_WSFederationAuthenticationModule.XmlDictionaryReaderQuotas; } set { _WSFederationAuthenticationModule.XmlDictionaryReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value; } }



		/// <summary>
		/// Converts the same way as the quotas property, here between the VallaRel and framework
		/// FederationConfiguration types.
		/// </summary>
		[DispId(18)]
		public VallaRel.IdentityModel.Services.Configuration.FederationConfiguration FederationConfiguration { get { return (VallaRel.IdentityModel.Services.Configuration.FederationConfiguration)_WSFederationAuthenticationModule.FederationConfiguration; } set { _WSFederationAuthenticationModule.FederationConfiguration = (System.IdentityModel.Services.Configuration.FederationConfiguration)value; } }



		#endregion




		#region Delphi Events







		/// <summary>
		/// Ten events follow, on DispIds 19 to 62. Each has a function-pointer pair and a Delegate
		/// pair of Add/Remove methods. The event-name string is the only link to the framework
		/// event and the compiler does not check it, so Add and Remove must spell it identically.
		/// </summary>
		[DispId(19)]
		public void Add_SecurityTokenReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SecurityTokenReceived", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal receives only the function pointer, so the match can draw only on the event
		/// name, the held module and that pointer. The DelphiObject given at Add time plays no
		/// part.
		/// </summary>
		[DispId(20)]
		public void Remove_SecurityTokenReceived(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SecurityTokenReceived", _WSFederationAuthenticationModule, FunctionPointer);
		}

		/// <summary>
		/// Registers a managed Delegate instead of a raw pointer, under the same event name and
		/// module. It pairs with the Delegate form of Remove, not the pointer form.
		/// </summary>
		[DispId(21)]
		public void Add_SecurityTokenReceived(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SecurityTokenReceived", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(22)]
		public void Remove_SecurityTokenReceived(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SecurityTokenReceived", _WSFederationAuthenticationModule, ADelegate);
		}




		/// <summary>
		/// Uses the same four-method shape as SecurityTokenReceived, keyed by the name
		/// SecurityTokenValidated.
		/// </summary>
		[DispId(23)]
		public void Add_SecurityTokenValidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SecurityTokenValidated", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(24)]
		public void Remove_SecurityTokenValidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SecurityTokenValidated", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(25)]
		public void Add_SecurityTokenValidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SecurityTokenValidated", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(26)]
		public void Remove_SecurityTokenValidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SecurityTokenValidated", _WSFederationAuthenticationModule, ADelegate);
		}




		/// <summary>
		/// Uses the same shape again, keyed by SessionSecurityTokenCreated.
		/// </summary>
		[DispId(27)]
		public void Add_SessionSecurityTokenCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SessionSecurityTokenCreated", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(28)]
		public void Remove_SessionSecurityTokenCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SessionSecurityTokenCreated", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(29)]
		public void Add_SessionSecurityTokenCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SessionSecurityTokenCreated", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(30)]
		public void Remove_SessionSecurityTokenCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SessionSecurityTokenCreated", _WSFederationAuthenticationModule, ADelegate);
		}








		/// <summary>
		/// Unlike the pointer forms, this subscribes directly to the module's SignedIn event with
		/// +=. The lambda passes sender and e through to Event unchanged. KeepHandler also receives
		/// Event itself, which gives the registry a key for finding the subscribed delegate later.
		/// A null Event adds nothing.
		/// </summary>
		[DispId(31)]
		public void Add_SignedIn(EventHandler Event)
		{
			if (Event != null)
			{
				_WSFederationAuthenticationModule.SignedIn += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SignedIn", _WSFederationAuthenticationModule, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// A lambda created in this call is a different delegate from the one subscribed in
		/// Add_SignedIn, because its closure object differs. Unsubscribing therefore depends on
		/// TakeHandler yielding the delegate stored under SignedIn, this module and Event. A null
		/// Event is ignored.
		/// </summary>
		[DispId(32)]
		public void Remove_SignedIn(EventHandler Event)
		{
			if (Event != null)
			{
				_WSFederationAuthenticationModule.SignedIn -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SignedIn", _WSFederationAuthenticationModule, Event, (sender,e) =>
				{
					Event(sender, e);
				});
			}
		}


		/// <summary>
		/// Registers through RegisterEventCallBack rather than the += path above. Remove it with
		/// the pointer form below, not with the EventHandler form.
		/// </summary>
		[DispId(33)]
		public void Add_SignedIn(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignedIn", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(34)]
		public void Remove_SignedIn(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignedIn", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(35)]
		public void Add_SignedIn(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignedIn", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(36)]
		public void Remove_SignedIn(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignedIn", _WSFederationAuthenticationModule, ADelegate);
		}



		/// <summary>
		/// Mirrors Add_SignedIn for the SignedOut event, with the same null check and KeepHandler
		/// keying.
		/// </summary>
		[DispId(37)]
		public void Add_SignedOut(EventHandler Event)
		{
			if (Event != null)
			{
				_WSFederationAuthenticationModule.SignedOut += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SignedOut", _WSFederationAuthenticationModule, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Mirrors Remove_SignedIn: removal relies on TakeHandler matching SignedOut, the module
		/// and Event, not on the new lambda.
		/// </summary>
		[DispId(38)]
		public void Remove_SignedOut(EventHandler Event)
		{
			if (Event != null)
			{
				_WSFederationAuthenticationModule.SignedOut -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SignedOut", _WSFederationAuthenticationModule, Event, (sender,e) =>
				{
					Event(sender, e);
				});
			}
		}


		/// <summary>
		/// Pointer registration for SignedOut, separate from the EventHandler path just above.
		/// </summary>
		[DispId(39)]
		public void Add_SignedOut(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignedOut", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(40)]
		public void Remove_SignedOut(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignedOut", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(41)]
		public void Add_SignedOut(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignedOut", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(42)]
		public void Remove_SignedOut(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignedOut", _WSFederationAuthenticationModule, ADelegate);
		}




		/// <summary>
		/// Only SignedIn and SignedOut have EventHandler overloads. SignInError and the events
		/// after it offer just the pointer and Delegate forms.
		/// </summary>
		[DispId(43)]
		public void Add_SignInError(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignInError", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(44)]
		public void Remove_SignInError(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignInError", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(45)]
		public void Add_SignInError(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignInError", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(46)]
		public void Remove_SignInError(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignInError", _WSFederationAuthenticationModule, ADelegate);
		}




		/// <summary>
		/// SigningOut is registered by name in the same way as SignInError.
		/// </summary>
		[DispId(47)]
		public void Add_SigningOut(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SigningOut", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(48)]
		public void Remove_SigningOut(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SigningOut", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(49)]
		public void Add_SigningOut(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SigningOut", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(50)]
		public void Remove_SigningOut(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SigningOut", _WSFederationAuthenticationModule, ADelegate);
		}




		/// <summary>
		/// SignOutError follows the same pattern, on DispIds 51 to 54.
		/// </summary>
		[DispId(51)]
		public void Add_SignOutError(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignOutError", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(52)]
		public void Remove_SignOutError(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignOutError", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(53)]
		public void Add_SignOutError(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SignOutError", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(54)]
		public void Remove_SignOutError(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SignOutError", _WSFederationAuthenticationModule, ADelegate);
		}





		/// <summary>
		/// This event registration is unrelated to the RedirectToIdentityProvider method further
		/// down, which only forwards a call.
		/// </summary>
		[DispId(55)]
		public void Add_RedirectingToIdentityProvider(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RedirectingToIdentityProvider", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(56)]
		public void Remove_RedirectingToIdentityProvider(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RedirectingToIdentityProvider", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(57)]
		public void Add_RedirectingToIdentityProvider(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RedirectingToIdentityProvider", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(58)]
		public void Remove_RedirectingToIdentityProvider(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RedirectingToIdentityProvider", _WSFederationAuthenticationModule, ADelegate);
		}





		/// <summary>
		/// AuthorizationFailed ends the event block at DispId 62. The functions that follow begin
		/// at 63.
		/// </summary>
		[DispId(59)]
		public void Add_AuthorizationFailed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AuthorizationFailed", _WSFederationAuthenticationModule, DelphiObject, FunctionPointer);
		}

		[DispId(60)]
		public void Remove_AuthorizationFailed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AuthorizationFailed", _WSFederationAuthenticationModule, FunctionPointer);
		}

		[DispId(61)]
		public void Add_AuthorizationFailed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AuthorizationFailed", _WSFederationAuthenticationModule, DelphiObject, ADelegate);
		}

		[DispId(62)]
		public void Remove_AuthorizationFailed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AuthorizationFailed", _WSFederationAuthenticationModule, ADelegate);
		}








		#endregion




		#region Delphi Functions







		/// <summary>
		/// The parameter type resolves to the VallaRel SignInResponseMessage in this namespace and
		/// is converted on its way to the framework method. The framework token that comes back is
		/// cast to the VallaRel SecurityToken wrapper.
		/// </summary>
		[DispId(63)]
		public VallaRel.IdentityModel.Tokens.SecurityToken GetSecurityToken(SignInResponseMessage message)
		{
			return (VallaRel.IdentityModel.Tokens.SecurityToken)_WSFederationAuthenticationModule.GetSecurityToken(message);
		}


		/// <summary>
		/// The VallaRel request wrapper is converted to the framework request type, and the parsed
		/// framework message is cast back to the VallaRel message wrapper.
		/// </summary>
		[DispId(64)]
		public VallaRel.IdentityModel.Services.SignInResponseMessage GetSignInResponseMessage(VallaRel.Web.HttpRequestBase request)
		{
			return (VallaRel.IdentityModel.Services.SignInResponseMessage)_WSFederationAuthenticationModule.GetSignInResponseMessage(request);
		}


		[DispId(65)]
		public string GetXmlTokenFromMessage(SignInResponseMessage message)
		{
			return _WSFederationAuthenticationModule.GetXmlTokenFromMessage(message);
		}


		/// <summary>
		/// This overload also passes a WSFederationSerializer through unchanged. It has its own
		/// DispId, so late-bound callers pick it by id rather than by argument count.
		/// </summary>
		[DispId(66)]
		public string GetXmlTokenFromMessage(SignInResponseMessage message, WSFederationSerializer federationSerializer)
		{
			return _WSFederationAuthenticationModule.GetXmlTokenFromMessage(message, federationSerializer);
		}


		/// <summary>
		/// Returns the framework's answer unchanged. Only the request is converted.
		/// </summary>
		[DispId(67)]
		public bool IsSignInResponse(VallaRel.Web.HttpRequestBase request)
		{
			return _WSFederationAuthenticationModule.IsSignInResponse(request);
		}


		[DispId(68)]
		public bool CanReadSignInResponse(VallaRel.Web.HttpRequestBase request)
		{
			return _WSFederationAuthenticationModule.CanReadSignInResponse(request);
		}


		/// <summary>
		/// The onPage flag is forwarded as given. DispIds 68 and 69 separate the two
		/// CanReadSignInResponse overloads.
		/// </summary>
		[DispId(69)]
		public bool CanReadSignInResponse(VallaRel.Web.HttpRequestBase request, bool onPage)
		{
			return _WSFederationAuthenticationModule.CanReadSignInResponse(request, onPage);
		}


		/// <summary>
		/// Takes a request instead of a parsed message. The parameter types keep the two
		/// GetSecurityToken overloads apart for C# callers, and DispIds 63 and 70 keep them apart
		/// for late-bound callers.
		/// </summary>
		[DispId(70)]
		public VallaRel.IdentityModel.Tokens.SecurityToken GetSecurityToken(VallaRel.Web.HttpRequestBase request)
		{
			return (VallaRel.IdentityModel.Tokens.SecurityToken)_WSFederationAuthenticationModule.GetSecurityToken(request);
		}


		[DispId(71)]
		public void VerifyProperties()
		{
			_WSFederationAuthenticationModule.VerifyProperties();
		}


		[DispId(72)]
		public void RedirectToIdentityProvider(string uniqueId, string returnUrl, bool persist)
		{
			_WSFederationAuthenticationModule.RedirectToIdentityProvider(uniqueId, returnUrl, persist);
		}


		/// <summary>
		/// The VallaRel session token is converted to the framework type before forwarding.
		/// isSession is passed unchanged.
		/// </summary>
		[DispId(73)]
		public void SetPrincipalAndWriteSessionToken(VallaRel.IdentityModel.Tokens.SessionSecurityToken sessionToken, bool isSession)
		{
			_WSFederationAuthenticationModule.SetPrincipalAndWriteSessionToken(sessionToken, isSession);
		}


		/// <summary>
		/// SignOut has four overloads on DispIds 74 to 77. SignOut(string) and SignOut(bool) share
		/// a name and an argument count, so late-bound callers must choose by id.
		/// </summary>
		[DispId(74)]
		public void SignOut()
		{
			_WSFederationAuthenticationModule.SignOut();
		}


		[DispId(75)]
		public void SignOut(string redirectUrl)
		{
			_WSFederationAuthenticationModule.SignOut(redirectUrl);
		}


		[DispId(76)]
		public void SignOut(string redirectUrl, bool initiateSignoutCleanup)
		{
			_WSFederationAuthenticationModule.SignOut(redirectUrl, initiateSignoutCleanup);
		}


		[DispId(77)]
		public void SignOut(bool isIPRequest)
		{
			_WSFederationAuthenticationModule.SignOut(isIPRequest);
		}


		[DispId(78)]
		public void SignIn(string ControlId)
		{
			_WSFederationAuthenticationModule.SignIn(ControlId);
		}


		/// <summary>
		/// The three arguments are forwarded unchanged, and the framework request message is cast
		/// back to the VallaRel SignInRequestMessage wrapper.
		/// </summary>
		[DispId(79)]
		public VallaRel.IdentityModel.Services.SignInRequestMessage CreateSignInRequest(string uniqueId, string returnUrl, bool rememberMeSet)
		{
			return (VallaRel.IdentityModel.Services.SignInRequestMessage)_WSFederationAuthenticationModule.CreateSignInRequest(uniqueId, returnUrl, rememberMeSet);
		}


		/// <summary>
		/// Disposes the held module itself, not just this wrapper, so every other holder of that
		/// instance sees it disposed. The field still refers to the disposed module afterwards.
		/// </summary>
		[DispId(80)]
		public void Dispose()
		{
			_WSFederationAuthenticationModule.Dispose();
		}


		/// <summary>
		/// The VallaRel HttpApplication wrapper is converted to the framework application before
		/// the module's Init runs.
		/// </summary>
		[DispId(81)]
		public void Init(VallaRel.Web.HttpApplication context)
		{
			_WSFederationAuthenticationModule.Init(context);
		}









		/// <summary>
		/// Returns the module's text rather than the name of this wrapper type.
		/// </summary>
		[DispId(82)]
		public override string ToString()
		{
			return _WSFederationAuthenticationModule.ToString();
		}




		/// <summary>
		/// The argument goes through UnwrapObject first, and the result is whatever the module's
		/// own Equals returns for that unwrapped value.
		/// </summary>
		[DispId(83)]
		public override bool Equals(object obj)
		{
			return _WSFederationAuthenticationModule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// A ClrObject argument binds to this overload at compile time, not to Equals(object), but
		/// the comparison is done the same way.
		/// </summary>
		[DispId(84)]
		public bool Equals(ClrObject obj)
		{
			return _WSFederationAuthenticationModule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Matches the module's hash, which keeps it consistent with the Equals overrides above.
		/// </summary>
		[DispId(85)]
		public override int GetHashCode()
		{
			return _WSFederationAuthenticationModule.GetHashCode();
		}







		/// <summary>
		/// Passes the held module to ClrUtils.Wrap so it is presented as an HttpModuleBase. The
		/// HttpModuleBase constructor above reverses this.
		/// </summary>
		[DispId(86)]
		public HttpModuleBase AsHttpModuleBase() { return VallaRel.Common.ClrUtils.Wrap<HttpModuleBase>(_WSFederationAuthenticationModule); }

		/// <summary>
		/// Presents the same held module as an IHttpModule wrapper through ClrUtils.Wrap.
		/// </summary>
		[DispId(87)]
		public VallaRel.Web.IHttpModule AsIHttpModule() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.IHttpModule>(_WSFederationAuthenticationModule); }



		/// <summary>
		/// new hides object.GetType only when the static type is this class. Through this class it
		/// reports the module's type, but a call through an object or interface reference still
		/// gets the wrapper's own type.
		/// </summary>
		[DispId(88)]
		public new VallaRel.Type GetType()
		{
			return _WSFederationAuthenticationModule.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType on this instance, so this returns the wrapper's runtime
		/// type, whereas GetType above returns the module's.
		/// </summary>
		[DispId(89)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held reference, the same object as the implicit conversion to the framework
		/// type.
		/// </summary>
		[DispId(90)]
		public object Unwrap()
		{
			return _WSFederationAuthenticationModule;
		}

		/// <summary>
		/// The pointer is produced for the held module, not for this wrapper object.
		/// </summary>
		[DispId(91)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_WSFederationAuthenticationModule);
		}

		/// <summary>
		/// Equivalent to the implicit ClrObject conversion, but it is called on an instance, so it
		/// never returns null for a missing wrapper.
		/// </summary>
		[DispId(92)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_WSFederationAuthenticationModule);
		}

		#endregion

	}
}
