/*
 * Gives wrappers, with DispId-numbered members, over the System.IdentityModel.Services session
 * resolver, sign-out event data and sign-out message types. Two helper classes expose the
 * library's static members as instance members. Each of the four IClrObject wrappers holds one
 * private library instance, set only by its first constructor; the other constructors build or
 * unwrap a library object and chain into it. Implicit operators convert between wrapper, library
 * object and ClrObject, and map null to null in every direction. Member calls forward to the held
 * instance, casting arguments on the way in and results on the way out; no wrapper keeps state
 * beyond that one reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml;
using System.IdentityModel.Services;
using VallaRel.IO;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Xml;
using VallaRel.Common;
namespace VallaRel.IdentityModel.Services
{
	/// <summary>
	/// Forwards token and key resolution to a held library SessionSecurityTokenResolver. Key
	/// identifiers and clauses are converted on the way in, and tokens and keys are converted on
	/// the way out.
	/// </summary>
	public class SessionSecurityTokenResolver: IClrObject
	{
		#region Constructors
		/// <summary>
		/// Every other constructor chains into this one. It stores the reference as given, so
		/// passing null yields a wrapper whose forwarding members throw NullReferenceException on
		/// first use.
		/// </summary>
		public SessionSecurityTokenResolver(System.IdentityModel.Services.SessionSecurityTokenResolver sessionSecurityTokenResolver) {
			this._SessionSecurityTokenResolver = sessionSecurityTokenResolver;
		}
		/// <summary>
		/// Builds a new library resolver from the cache and endpoint id. The cache argument is cast
		/// to the library cache type before the library constructor runs.
		/// </summary>
		public SessionSecurityTokenResolver(VallaRel.IdentityModel.Tokens.SessionSecurityTokenCache tokenCache, string endpointId) : this(new System.IdentityModel.Services.SessionSecurityTokenResolver((System.IdentityModel.Tokens.SessionSecurityTokenCache)tokenCache, endpointId)) {
		}
		/// <summary>
		/// Takes a wrapper typed as the base resolver and asks ClrUtils.UnWrap for the derived
		/// library type. The resulting library object becomes the held resolver.
		/// </summary>
		public SessionSecurityTokenResolver(VallaRel.IdentityModel.Selectors.SecurityTokenResolver securitytokenresolver) : this(ClrUtils.UnWrap<System.IdentityModel.Services.SessionSecurityTokenResolver>(securitytokenresolver)) {
		}
		#endregion
		#region Cast operation to/from wrapped and unwrapped objects
		/// <summary>
		/// Each conversion creates a new wrapper. Null converts to null rather than to a wrapper
		/// around null, which would throw once used.
		/// </summary>
		public static implicit operator SessionSecurityTokenResolver(System.IdentityModel.Services.SessionSecurityTokenResolver sessionSecurityTokenResolver) {
			return (sessionSecurityTokenResolver != null) ? new SessionSecurityTokenResolver(sessionSecurityTokenResolver): null;
		}
		/// <summary>
		/// Hands back the held library instance itself, not a new object, so unwrapping and then
		/// rewrapping still shares one resolver.
		/// </summary>
		public static implicit operator System.IdentityModel.Services.SessionSecurityTokenResolver(SessionSecurityTokenResolver sessionSecurityTokenResolver) {
			return (sessionSecurityTokenResolver != null) ? sessionSecurityTokenResolver._SessionSecurityTokenResolver: null;
		}
		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast to the library resolver, so a result of
		/// another type throws InvalidCastException. A null rObject gives null without calling the
		/// unwrap.
		/// </summary>
		public static implicit operator SessionSecurityTokenResolver(ClrObject rObject) {
			return (rObject !=null) ? new SessionSecurityTokenResolver((System.IdentityModel.Services.SessionSecurityTokenResolver)ClrUtils.UnwrapObject(rObject)): null;
		}
		/// <summary>
		/// The ClrObject is built from the held library resolver, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SessionSecurityTokenResolver sessionSecurityTokenResolver) {
			return (sessionSecurityTokenResolver != null) ? ClrUtils.AsClrObject(sessionSecurityTokenResolver._SessionSecurityTokenResolver): null;
		}
		#endregion
		#region Method Wappers
		#region ResolveToken() Overload List
		/// <summary>
		/// Resolves against the key identifier as a whole. The identifier is cast to the library
		/// type, and the library token comes back cast to the wrapper token type.
		/// </summary>
		[DispId(0)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier)
		{
			return (VallaRel.IdentityModel.Tokens.SecurityToken)(this._SessionSecurityTokenResolver).ResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifier)keyIdentifier);
		}
		#endregion
		#region TryResolveToken() Overload List
		/// <summary>
		/// The out value is assigned first and then overwritten after the call. The library call
		/// writes into a library-typed temporary, which is converted afterwards, and the boolean
		/// result is passed back unchanged.
		/// </summary>
		[DispId(1)]
		public bool TryResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier, out VallaRel.IdentityModel.Tokens.SecurityToken token)
		{
			token = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();
			System.IdentityModel.Tokens.SecurityToken tmpOut1 = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();
			var retval =  this._SessionSecurityTokenResolver.TryResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifier)keyIdentifier, out tmpOut1);
			token = (VallaRel.IdentityModel.Tokens.SecurityToken)tmpOut1;
			return retval;
		}
		/// <summary>
		/// Takes a single clause instead of a whole identifier. The upcast to the base
		/// SecurityTokenResolver only picks the clause overload as declared there; the runtime
		/// object and its overrides stay the same.
		/// </summary>
		[DispId(2)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
		{
			return (VallaRel.IdentityModel.Tokens.SecurityToken)((System.IdentityModel.Selectors.SecurityTokenResolver)this._SessionSecurityTokenResolver).ResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
		}
		/// <summary>
		/// Clause form of TryResolveToken. It follows the same steps as the identifier form above:
		/// default out value, library-typed temporary, conversion, then the boolean.
		/// </summary>
		[DispId(3)]
		public bool TryResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityToken token)
		{
			token = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();
			System.IdentityModel.Tokens.SecurityToken tmpOut2 = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();
			var retval =  ((System.IdentityModel.Selectors.SecurityTokenResolver)this._SessionSecurityTokenResolver).TryResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause, out tmpOut2);
			token = (VallaRel.IdentityModel.Tokens.SecurityToken)tmpOut2;
			return retval;
		}
		#endregion
		#region ResolveSecurityKey() Overload List
		/// <summary>
		/// Resolves a key for the clause through the base-class method. The library key is cast to
		/// the wrapper SecurityKey type on return.
		/// </summary>
		[DispId(4)]
		public VallaRel.IdentityModel.Tokens.SecurityKey ResolveSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
		{
			return (VallaRel.IdentityModel.Tokens.SecurityKey)((System.IdentityModel.Selectors.SecurityTokenResolver)this._SessionSecurityTokenResolver).ResolveSecurityKey((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
		}
		#endregion
		#region TryResolveSecurityKey() Overload List
		/// <summary>
		/// Uses the same temporary-then-convert steps as the Try methods above. Only the converted
		/// key and the library's boolean reach the caller.
		/// </summary>
		[DispId(5)]
		public bool TryResolveSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityKey key)
		{
			key = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityKey>();
			System.IdentityModel.Tokens.SecurityKey tmpOut4 = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityKey>();
			var retval =  ((System.IdentityModel.Selectors.SecurityTokenResolver)this._SessionSecurityTokenResolver).TryResolveSecurityKey((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause, out tmpOut4);
			key = (VallaRel.IdentityModel.Tokens.SecurityKey)tmpOut4;
			return retval;
		}
		#endregion
		#region LoadCustomConfiguration() Overload List
		/// <summary>
		/// Passes the node list, cast to System.Xml.XmlNodeList, to the base-class configuration
		/// loader. Nothing is stored in the wrapper, so the loaded settings live on the held
		/// resolver.
		/// </summary>
		[DispId(6)]
		public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
		{
			((System.IdentityModel.Selectors.SecurityTokenResolver)this._SessionSecurityTokenResolver).LoadCustomConfiguration((System.Xml.XmlNodeList)nodelist);
		}
		#endregion
		#region ToString() Overload List
		/// <summary>
		/// The text comes from the held resolver, so the wrapper prints exactly as the library
		/// object does.
		/// </summary>
		[DispId(7)]
		public override string ToString()
		{
			return this._SessionSecurityTokenResolver.ToString();
		}
		#endregion
		#region Equals() Overload List
		/// <summary>
		/// Compares the held resolver with obj after passing obj through ClrUtils.UnwrapObject.
		/// Equality therefore follows the library object's Equals rather than wrapper identity.
		/// </summary>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			return this._SessionSecurityTokenResolver.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// ClrObject overload of Equals, routed through the same unwrap before the comparison.
		/// </summary>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return this._SessionSecurityTokenResolver.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region GetHashCode() Overload List
		/// <summary>
		/// The hash comes from the held resolver, so it stays consistent with Equals, which also
		/// defers to that instance.
		/// </summary>
		[DispId(10)]
		public override int GetHashCode()
		{
			return this._SessionSecurityTokenResolver.GetHashCode();
		}
		#endregion
		#region AsSecurityTokenResolver() Overload List
		/// <summary>
		/// Returns the held resolver through ClrUtils.Wrap, typed as the base SecurityTokenResolver
		/// wrapper, for callers that take the base type. The constructor taking that base wrapper
		/// goes the other direction.
		/// </summary>
		[DispId(11)]
		public VallaRel.IdentityModel.Selectors.SecurityTokenResolver AsSecurityTokenResolver()
		{
			return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenResolver>(this._SessionSecurityTokenResolver);
		}
		#endregion
		#region AsICustomIdentityConfiguration() Overload List
		/// <summary>
		/// Same as AsSecurityTokenResolver, with the ICustomIdentityConfiguration wrapper as the
		/// target type.
		/// </summary>
		[DispId(12)]
		public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
		{
			return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(this._SessionSecurityTokenResolver);
		}
		#endregion
		#region Non-Shadows Members for Inheritance Abstraction
		/// <summary>
		/// Hides object.GetType without the new modifier. It reports the runtime type of the held
		/// library resolver, not of this class.
		/// </summary>
		[DispId(13)]
		public Type GetType()
		{
			return this._SessionSecurityTokenResolver.GetType();
		}
		/// <summary>
		/// Returns base.GetType(), which is this wrapper's own class. The held object's type comes
		/// from GetType above.
		/// </summary>
		[DispId(14)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Gives out the held library reference itself, so changes made through it show up through
		/// this wrapper too.
		/// </summary>
		[DispId(15)]
		public object Unwrap()
		{
			return (object)this._SessionSecurityTokenResolver;
		}
		/// <summary>
		/// ClrUtils.AsPointer is applied to the held resolver, not to the wrapper.
		/// </summary>
		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SessionSecurityTokenResolver);
		}
		/// <summary>
		/// Same conversion the implicit ClrObject operator uses, minus that operator's null check
		/// on the wrapper.
		/// </summary>
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SessionSecurityTokenResolver);
		}
		#endregion
		#region Local Class Members
		/// <summary>
		/// The only state of the class: the library resolver every member forwards to. It is
		/// written only by the first constructor.
		/// </summary>
		private System.IdentityModel.Services.SessionSecurityTokenResolver _SessionSecurityTokenResolver;
		#endregion
		#endregion
	} // End of VallaRel.IdentityModel.Services.SessionSecurityTokenResolver
	
	/// <summary>
	/// Event-data wrapper around a library SigningOutEventArgs. Its one exposed value is
	/// IsIPInitiated.
	/// </summary>
	public class SigningOutEventArgs: IClrObject
	{
		#region Constructors
		/// <summary>
		/// Stores the reference unchecked, so a null argument makes the forwarding members throw on
		/// use.
		/// </summary>
		public SigningOutEventArgs(System.IdentityModel.Services.SigningOutEventArgs signingOutEventArgs) {
			this._SigningOutEventArgs = signingOutEventArgs;
		}
		/// <summary>
		/// Creates fresh library event args with the given flag. The flag can be read back only
		/// through IsIPInitiated, because no setter is offered.
		/// </summary>
		public SigningOutEventArgs(bool isIPInitiated) : this(new System.IdentityModel.Services.SigningOutEventArgs(isIPInitiated)) {
		}
		/// <summary>
		/// Takes a wrapper typed as plain EventArgs and asks ClrUtils.UnWrap for the library
		/// SigningOutEventArgs inside it.
		/// </summary>
		public SigningOutEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.IdentityModel.Services.SigningOutEventArgs>(eventargs)) {
		}
		#endregion
		#region Cast operation to/from wrapped and unwrapped objects
		/// <summary>
		/// Null maps to null; otherwise each conversion creates a new wrapper around the given
		/// library object.
		/// </summary>
		public static implicit operator SigningOutEventArgs(System.IdentityModel.Services.SigningOutEventArgs signingOutEventArgs) {
			return (signingOutEventArgs != null) ? new SigningOutEventArgs(signingOutEventArgs): null;
		}
		public static implicit operator System.IdentityModel.Services.SigningOutEventArgs(SigningOutEventArgs signingOutEventArgs) {
			return (signingOutEventArgs != null) ? signingOutEventArgs._SigningOutEventArgs: null;
		}
		public static implicit operator SigningOutEventArgs(ClrObject rObject) {
			// The unwrapped object is cast to the library event args, so any other type throws
			// InvalidCastException.
			return (rObject !=null) ? new SigningOutEventArgs((System.IdentityModel.Services.SigningOutEventArgs)ClrUtils.UnwrapObject(rObject)): null;
		}
		public static implicit operator ClrObject(SigningOutEventArgs signingOutEventArgs) {
			return (signingOutEventArgs != null) ? ClrUtils.AsClrObject(signingOutEventArgs._SigningOutEventArgs): null;
		}
		#endregion
		#region Property Wrapper for PropertySet only or PropertySet/Get
		#region Property Wrapper for PropertySet only or PropertySet/Get (Cast Object Types)
		/// <summary>
		/// Read-only: the wrapper offers no setter, so the value is whatever the held library
		/// object reports.
		/// </summary>
		[DispId(0)] 
		public bool IsIPInitiated
		{
			get{return (bool)(this._SigningOutEventArgs.IsIPInitiated);}
		}
		#endregion
		#endregion
		#region Method Wappers
		#region ToString() Overload List
		[DispId(1)]
		public override string ToString()
		{
			return this._SigningOutEventArgs.ToString();
		}
		#endregion
		#region Equals() Overload List
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// Equality defers to the held event args after obj is passed through
			// ClrUtils.UnwrapObject.
			return this._SigningOutEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return this._SigningOutEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region GetHashCode() Overload List
		[DispId(4)]
		public override int GetHashCode()
		{
			return this._SigningOutEventArgs.GetHashCode();
		}
		#endregion
		#region AsEventArgs() Overload List
		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			// Returns the held event args through ClrUtils.Wrap as the EventArgs type. The
			// EventArgs constructor above takes the opposite direction.
			return ClrUtils.Wrap<EventArgs>(this._SigningOutEventArgs);
		}
		#endregion
		#region Non-Shadows Members for Inheritance Abstraction
		/// <summary>
		/// Reports the held library object's runtime type; GetWrappedType returns this wrapper's
		/// class instead.
		/// </summary>
		[DispId(6)]
		public Type GetType()
		{
			return this._SigningOutEventArgs.GetType();
		}
		[DispId(7)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(8)]
		public object Unwrap()
		{
			return (object)this._SigningOutEventArgs;
		}
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SigningOutEventArgs);
		}
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SigningOutEventArgs);
		}
		#endregion
		#region Local Class Members
		/// <summary>
		/// The library event args every member reads from, set once by the first constructor.
		/// </summary>
		private System.IdentityModel.Services.SigningOutEventArgs _SigningOutEventArgs;
		#endregion
		#endregion
	} // End of VallaRel.IdentityModel.Services.SigningOutEventArgs
	
	/// <summary>
	/// Exposes the library's static IPInitiated and RPInitiated values as instance properties, so a
	/// caller needs an instance of this class to read them.
	/// </summary>
	public class SigningOutEventArgsHelper
	{
		#region Shared Property Wrapper for PropertySet/Get - Cast Shared Object Types
		[DispId(0)]
		public SigningOutEventArgs IPInitiated
		{
			// Each read runs the implicit conversion defined on SigningOutEventArgs, which creates
			// a new wrapper around whatever the static member returns. Two non-null reads
			// therefore give two distinct wrappers, so compare them with Equals, not by reference.
			get {return (SigningOutEventArgs)System.IdentityModel.Services.SigningOutEventArgs.IPInitiated;}
		}
		[DispId(1)]
		public SigningOutEventArgs RPInitiated
		{
			// Counterpart of IPInitiated for the other initiation side, also creating a new
			// wrapper on every read.
			get {return (SigningOutEventArgs)System.IdentityModel.Services.SigningOutEventArgs.RPInitiated;}
		}
		#endregion
	} // End of VallaRel.IdentityModel.Services.SigningOutEventArgsHelper
	
	/// <summary>
	/// Wraps a library sign-out cleanup message. Reply, plus the Context, Encoding, Action,
	/// Parameters and BaseUri members declared on the library base classes, all forward to the held
	/// instance.
	/// </summary>
	public class SignOutCleanupRequestMessage: IClrObject
	{
		#region Constructors
		/// <summary>
		/// Base constructor that the others chain into; the reference is stored unchecked.
		/// </summary>
		public SignOutCleanupRequestMessage(System.IdentityModel.Services.SignOutCleanupRequestMessage signOutCleanupRequestMessage) {
			this._SignOutCleanupRequestMessage = signOutCleanupRequestMessage;
		}
		/// <summary>
		/// Builds a library cleanup message for the base URL, with no reply argument.
		/// </summary>
		public SignOutCleanupRequestMessage(Uri baseUrl) : this(new System.IdentityModel.Services.SignOutCleanupRequestMessage(baseUrl)) {
		}
		/// <summary>
		/// Builds the library cleanup message with both the base URL and the reply value passed to
		/// the library constructor.
		/// </summary>
		public SignOutCleanupRequestMessage(Uri baseUrl, string reply) : this(new System.IdentityModel.Services.SignOutCleanupRequestMessage(baseUrl, reply)) {
		}
		/// <summary>
		/// Takes a WSFederationMessage wrapper and asks ClrUtils.UnWrap for the library cleanup
		/// message inside it. AsWSFederationMessage goes the other way.
		/// </summary>
		public SignOutCleanupRequestMessage(WSFederationMessage wsfederationmessage) : this(ClrUtils.UnWrap<System.IdentityModel.Services.SignOutCleanupRequestMessage>(wsfederationmessage)) {
		}
		#endregion
		#region Cast operation to/from wrapped and unwrapped objects
		public static implicit operator SignOutCleanupRequestMessage(System.IdentityModel.Services.SignOutCleanupRequestMessage signOutCleanupRequestMessage) {
			return (signOutCleanupRequestMessage != null) ? new SignOutCleanupRequestMessage(signOutCleanupRequestMessage): null;
		}
		public static implicit operator System.IdentityModel.Services.SignOutCleanupRequestMessage(SignOutCleanupRequestMessage signOutCleanupRequestMessage) {
			return (signOutCleanupRequestMessage != null) ? signOutCleanupRequestMessage._SignOutCleanupRequestMessage: null;
		}
		public static implicit operator SignOutCleanupRequestMessage(ClrObject rObject) {
			// The unwrapped object must be a library cleanup message, or the cast throws
			// InvalidCastException.
			return (rObject !=null) ? new SignOutCleanupRequestMessage((System.IdentityModel.Services.SignOutCleanupRequestMessage)ClrUtils.UnwrapObject(rObject)): null;
		}
		public static implicit operator ClrObject(SignOutCleanupRequestMessage signOutCleanupRequestMessage) {
			return (signOutCleanupRequestMessage != null) ? ClrUtils.AsClrObject(signOutCleanupRequestMessage._SignOutCleanupRequestMessage): null;
		}
		#endregion
		#region Property Wrapper for PropertySet only or PropertySet/Get
		#region Property Wrapper for PropertySet only or PropertySet/Get (Cast Object Types)
		/// <summary>
		/// Reply is read and written on the message type itself, so it needs no upcast. The
		/// properties below cast to the base class they are reached through.
		/// </summary>
		[DispId(0)] 
		public string Reply
		{
			set{this._SignOutCleanupRequestMessage.Reply = value;}
			get{return (string)(this._SignOutCleanupRequestMessage.Reply);}
		}
		#endregion
		#endregion
		#region Property Wrapper for PropertySet only or PropertySet/Get
		#region Property Wrapper for PropertySet only or PropertySet/Get (Cast Object Types)
		/// <summary>
		/// The upcast to the library WSFederationMessage only selects where the property is
		/// reached; the value itself lives on the held message.
		/// </summary>
		[DispId(1)] 
		public string Context
		{
			set{((System.IdentityModel.Services.WSFederationMessage)this._SignOutCleanupRequestMessage).Context = value;}
			get{return (string)((System.IdentityModel.Services.WSFederationMessage)this._SignOutCleanupRequestMessage).Context;}
		}
		[DispId(2)] 
		public string Encoding
		{
			set{((System.IdentityModel.Services.WSFederationMessage)this._SignOutCleanupRequestMessage).Encoding = value;}
			get{return (string)((System.IdentityModel.Services.WSFederationMessage)this._SignOutCleanupRequestMessage).Encoding;}
		}
		[DispId(3)] 
		public string Action
		{
			set{((System.IdentityModel.Services.WSFederationMessage)this._SignOutCleanupRequestMessage).Action = value;}
			get{return (string)((System.IdentityModel.Services.WSFederationMessage)this._SignOutCleanupRequestMessage).Action;}
		}
		#endregion
		#endregion
		#region Property Property Wrapper for PropertyGet only
		#region Property Wrapper for PropertyGet Only (Cast Object Types)
		/// <summary>
		/// Each read wraps the library parameter collection with ClrUtils.Wrap. Because the
		/// property is get-only, the collection reference cannot be replaced; entries are managed
		/// by SetParameter, SetUriParameter and RemoveParameter below.
		/// </summary>
		[DispId(4)] 
		public VallaRel.Collections.Generic.GenericIDictionary Parameters
		{
			get{return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).Parameters);}
		}
		#endregion
		#endregion
		#region Property Wrapper for PropertySet/Get
		#region Property Wrapper Cast Conversion
		/// <summary>
		/// Forwards to the BaseUri declared on FederationMessage, in both directions.
		/// </summary>
		[DispId(5)]
		public Uri BaseUri
		{
			get
			{
				return (Uri)((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).BaseUri;
			}
			set
			{
				((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).BaseUri = (System.Uri)value;
			}
		}
		#endregion
		#endregion
		#region Method Wappers
		#region Write() Overload List
		/// <summary>
		/// Converts the writer wrapper to System.IO.TextWriter and writes through the
		/// FederationMessage base. The output form is decided by the library.
		/// </summary>
		[DispId(6)]
		public void Write(VallaRel.IO.TextWriter writer)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).Write((System.IO.TextWriter)writer);
		}
		#endregion
		#region GetParameter() Overload List
		/// <summary>
		/// Reads one named parameter from the held message through the FederationMessage base.
		/// </summary>
		[DispId(7)]
		public string GetParameter(string parameter)
		{
			return ((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).GetParameter(parameter);
		}
		#endregion
		#region SetParameter() Overload List
		/// <summary>
		/// Sets one parameter on the held message. Later WriteQueryString and WriteFormPost calls
		/// see the change because they read the same instance.
		/// </summary>
		[DispId(8)]
		public void SetParameter(string parameter, string value)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).SetParameter(parameter, value);
		}
		#endregion
		#region SetUriParameter() Overload List
		/// <summary>
		/// Variant of SetParameter that forwards to the base-class SetUriParameter.
		/// </summary>
		[DispId(9)]
		public void SetUriParameter(string parameter, string value)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).SetUriParameter(parameter, value);
		}
		#endregion
		#region RemoveParameter() Overload List
		/// <summary>
		/// Removes the named parameter from the held message; the wrapper keeps no copy to update.
		/// </summary>
		[DispId(10)]
		public void RemoveParameter(string parameter)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).RemoveParameter(parameter);
		}
		#endregion
		#region WriteQueryString() Overload List
		/// <summary>
		/// Renders the held message's current state as a query string. Call it after all parameters
		/// are set, since nothing is cached in the wrapper.
		/// </summary>
		[DispId(11)]
		public string WriteQueryString()
		{
			return ((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).WriteQueryString();
		}
		#endregion
		#region WriteFormPost() Overload List
		/// <summary>
		/// Form-post rendering of the same state, computed from the held message on each call.
		/// </summary>
		[DispId(12)]
		public string WriteFormPost()
		{
			return ((System.IdentityModel.Services.FederationMessage)this._SignOutCleanupRequestMessage).WriteFormPost();
		}
		#endregion
		#region ToString() Overload List
		[DispId(13)]
		public override string ToString()
		{
			return this._SignOutCleanupRequestMessage.ToString();
		}
		#endregion
		#region Equals() Overload List
		[DispId(14)]
		public override bool Equals(object obj)
		{
			// Compares the held message with obj after passing obj through ClrUtils.UnwrapObject.
			return this._SignOutCleanupRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return this._SignOutCleanupRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region GetHashCode() Overload List
		[DispId(16)]
		public override int GetHashCode()
		{
			// The hash comes from the held message, in line with Equals above.
			return this._SignOutCleanupRequestMessage.GetHashCode();
		}
		#endregion
		#region AsWSFederationMessage() Overload List
		[DispId(17)]
		public WSFederationMessage AsWSFederationMessage()
		{
			// Returns the held message through ClrUtils.Wrap, typed as the WSFederationMessage
			// wrapper.
			return ClrUtils.Wrap<WSFederationMessage>(this._SignOutCleanupRequestMessage);
		}
		#endregion
		#region Non-Shadows Members for Inheritance Abstraction
		[DispId(18)]
		public Type GetType()
		{
			// Reports the held message's runtime type, not this wrapper's.
			return this._SignOutCleanupRequestMessage.GetType();
		}
		[DispId(19)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(20)]
		public object Unwrap()
		{
			return (object)this._SignOutCleanupRequestMessage;
		}
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SignOutCleanupRequestMessage);
		}
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SignOutCleanupRequestMessage);
		}
		#endregion
		#region Local Class Members
		/// <summary>
		/// The library message that every property and method forwards to.
		/// </summary>
		private System.IdentityModel.Services.SignOutCleanupRequestMessage _SignOutCleanupRequestMessage;
		#endregion
		#endregion
	} // End of VallaRel.IdentityModel.Services.SignOutCleanupRequestMessage
	
	/// <summary>
	/// Follows the same forwarding layout as SignOutCleanupRequestMessage above, around a library
	/// SignOutRequestMessage. The two wrappers share no state and have no conversion between them.
	/// </summary>
	public class SignOutRequestMessage: IClrObject
	{
		#region Constructors
		public SignOutRequestMessage(System.IdentityModel.Services.SignOutRequestMessage signOutRequestMessage) {
			this._SignOutRequestMessage = signOutRequestMessage;
		}
		/// <summary>
		/// Builds a library sign-out request for the base URL, with no reply argument.
		/// </summary>
		public SignOutRequestMessage(Uri baseUrl) : this(new System.IdentityModel.Services.SignOutRequestMessage(baseUrl)) {
		}
		/// <summary>
		/// Builds the library sign-out request with the reply value passed to its constructor as
		/// well.
		/// </summary>
		public SignOutRequestMessage(Uri baseUrl, string reply) : this(new System.IdentityModel.Services.SignOutRequestMessage(baseUrl, reply)) {
		}
		/// <summary>
		/// Asks ClrUtils.UnWrap for the library sign-out request inside a WSFederationMessage
		/// wrapper.
		/// </summary>
		public SignOutRequestMessage(WSFederationMessage wsfederationmessage) : this(ClrUtils.UnWrap<System.IdentityModel.Services.SignOutRequestMessage>(wsfederationmessage)) {
		}
		#endregion
		#region Cast operation to/from wrapped and unwrapped objects
		public static implicit operator SignOutRequestMessage(System.IdentityModel.Services.SignOutRequestMessage signOutRequestMessage) {
			return (signOutRequestMessage != null) ? new SignOutRequestMessage(signOutRequestMessage): null;
		}
		public static implicit operator System.IdentityModel.Services.SignOutRequestMessage(SignOutRequestMessage signOutRequestMessage) {
			return (signOutRequestMessage != null) ? signOutRequestMessage._SignOutRequestMessage: null;
		}
		public static implicit operator SignOutRequestMessage(ClrObject rObject) {
			return (rObject !=null) ? new SignOutRequestMessage((System.IdentityModel.Services.SignOutRequestMessage)ClrUtils.UnwrapObject(rObject)): null;
		}
		public static implicit operator ClrObject(SignOutRequestMessage signOutRequestMessage) {
			return (signOutRequestMessage != null) ? ClrUtils.AsClrObject(signOutRequestMessage._SignOutRequestMessage): null;
		}
		#endregion
		#region Property Wrapper for PropertySet only or PropertySet/Get
		#region Property Wrapper for PropertySet only or PropertySet/Get (Cast Object Types)
		/// <summary>
		/// Reply is read and written directly on the held message, without a base-class cast.
		/// </summary>
		[DispId(0)] 
		public string Reply
		{
			set{this._SignOutRequestMessage.Reply = value;}
			get{return (string)(this._SignOutRequestMessage.Reply);}
		}
		#endregion
		#endregion
		#region Property Wrapper for PropertySet only or PropertySet/Get
		#region Property Wrapper for PropertySet only or PropertySet/Get (Cast Object Types)
		/// <summary>
		/// The upcast selects the WSFederationMessage member; reads and writes still reach the held
		/// request.
		/// </summary>
		[DispId(1)] 
		public string Context
		{
			set{((System.IdentityModel.Services.WSFederationMessage)this._SignOutRequestMessage).Context = value;}
			get{return (string)((System.IdentityModel.Services.WSFederationMessage)this._SignOutRequestMessage).Context;}
		}
		[DispId(2)] 
		public string Encoding
		{
			set{((System.IdentityModel.Services.WSFederationMessage)this._SignOutRequestMessage).Encoding = value;}
			get{return (string)((System.IdentityModel.Services.WSFederationMessage)this._SignOutRequestMessage).Encoding;}
		}
		[DispId(3)] 
		public string Action
		{
			set{((System.IdentityModel.Services.WSFederationMessage)this._SignOutRequestMessage).Action = value;}
			get{return (string)((System.IdentityModel.Services.WSFederationMessage)this._SignOutRequestMessage).Action;}
		}
		#endregion
		#endregion
		#region Property Property Wrapper for PropertyGet only
		#region Property Wrapper for PropertyGet Only (Cast Object Types)
		/// <summary>
		/// Wraps the library parameter collection anew on each read. Entries change through
		/// SetParameter, SetUriParameter and RemoveParameter.
		/// </summary>
		[DispId(4)] 
		public VallaRel.Collections.Generic.GenericIDictionary Parameters
		{
			get{return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).Parameters);}
		}
		#endregion
		#endregion
		#region Property Wrapper for PropertySet/Get
		#region Property Wrapper Cast Conversion
		[DispId(5)]
		public Uri BaseUri
		{
			get
			{
				return (Uri)((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).BaseUri;
			}
			set
			{
				((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).BaseUri = (System.Uri)value;
			}
		}
		#endregion
		#endregion
		#region Method Wappers
		#region Write() Overload List
		[DispId(6)]
		public void Write(VallaRel.IO.TextWriter writer)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).Write((System.IO.TextWriter)writer);
		}
		#endregion
		#region GetParameter() Overload List
		[DispId(7)]
		public string GetParameter(string parameter)
		{
			return ((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).GetParameter(parameter);
		}
		#endregion
		#region SetParameter() Overload List
		/// <summary>
		/// Sets one parameter on the held request, which the Write methods then read.
		/// </summary>
		[DispId(8)]
		public void SetParameter(string parameter, string value)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).SetParameter(parameter, value);
		}
		#endregion
		#region SetUriParameter() Overload List
		[DispId(9)]
		public void SetUriParameter(string parameter, string value)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).SetUriParameter(parameter, value);
		}
		#endregion
		#region RemoveParameter() Overload List
		[DispId(10)]
		public void RemoveParameter(string parameter)
		{
			((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).RemoveParameter(parameter);
		}
		#endregion
		#region WriteQueryString() Overload List
		/// <summary>
		/// Builds the query string from the request's current parameters on every call.
		/// </summary>
		[DispId(11)]
		public string WriteQueryString()
		{
			return ((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).WriteQueryString();
		}
		#endregion
		#region WriteFormPost() Overload List
		/// <summary>
		/// Builds the form-post text from the same current state on every call.
		/// </summary>
		[DispId(12)]
		public string WriteFormPost()
		{
			return ((System.IdentityModel.Services.FederationMessage)this._SignOutRequestMessage).WriteFormPost();
		}
		#endregion
		#region ToString() Overload List
		[DispId(13)]
		public override string ToString()
		{
			return this._SignOutRequestMessage.ToString();
		}
		#endregion
		#region Equals() Overload List
		[DispId(14)]
		public override bool Equals(object obj)
		{
			return this._SignOutRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return this._SignOutRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region GetHashCode() Overload List
		[DispId(16)]
		public override int GetHashCode()
		{
			return this._SignOutRequestMessage.GetHashCode();
		}
		#endregion
		#region AsWSFederationMessage() Overload List
		[DispId(17)]
		public WSFederationMessage AsWSFederationMessage()
		{
			return ClrUtils.Wrap<WSFederationMessage>(this._SignOutRequestMessage);
		}
		#endregion
		#region Non-Shadows Members for Inheritance Abstraction
		[DispId(18)]
		public Type GetType()
		{
			return this._SignOutRequestMessage.GetType();
		}
		[DispId(19)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(20)]
		public object Unwrap()
		{
			return (object)this._SignOutRequestMessage;
		}
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SignOutRequestMessage);
		}
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SignOutRequestMessage);
		}
		#endregion
		#region Local Class Members
		/// <summary>
		/// Held library sign-out request, written only by the first constructor.
		/// </summary>
		private System.IdentityModel.Services.SignOutRequestMessage _SignOutRequestMessage;
		#endregion
		#endregion
	} // End of VallaRel.IdentityModel.Services.SignOutRequestMessage
	
	/// <summary>
	/// Exposes two static members of the library WSFederationAuthenticationModule as instance
	/// methods. The class has no fields, so every instance behaves the same.
	/// </summary>
	public class WSFederationAuthenticationModuleHelper
	{
		#region Method Wappers
		#region GetFederationPassiveSignOutUrl() Overload List
		/// <summary>
		/// Returns the library-built sign-out URL from the issuer, reply and query-string inputs;
		/// nothing is cached here.
		/// </summary>
		[DispId(0)]
		public string GetFederationPassiveSignOutUrl(string issuer, string signOutReply, string signOutQueryString)
		{
			return System.IdentityModel.Services.WSFederationAuthenticationModule.GetFederationPassiveSignOutUrl(issuer, signOutReply, signOutQueryString);
		}
		#endregion
		#region FederatedSignOut() Overload List
		/// <summary>
		/// Forwards both URIs to the library's static FederatedSignOut. Any effect on the current
		/// request comes from that call, not from this class.
		/// </summary>
		[DispId(1)]
		public void FederatedSignOut(Uri signOutUrl, Uri replyUrl)
		{
			System.IdentityModel.Services.WSFederationAuthenticationModule.FederatedSignOut((System.Uri)signOutUrl, (System.Uri)replyUrl);
		}
		#endregion
		#endregion
	} // End of VallaRel.IdentityModel.Services.WSFederationAuthenticationModuleHelper
}
