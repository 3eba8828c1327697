/*
 * Wraps a framework System.IdentityModel WindowsUserNameSecurityTokenHandler in a COM-visible
 * class so that callers working with VallaRel types can use it. The single private field holds the
 * framework handler, and every property and method forwards to it. Arguments and results cross
 * between VallaRel and framework types through implicit conversions, or through ClrUtils.Wrap
 * where a result has to appear as another wrapper type. Four implicit operators let the wrapper,
 * the framework handler and ClrObject stand in for one another, and each maps null to null. State
 * such as RetainPassword and Configuration lives only in the framework handler, so every wrapper
 * around one handler sees the same values.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Xml;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens {
	public class WindowsUserNameSecurityTokenHandler : IClrObject {
		/// <summary>
		/// The framework handler that every member forwards to. It is set once by the first
		/// constructor, and no member checks it for null before dereferencing it.
		/// </summary>
		private System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler _WindowsUserNameSecurityTokenHandler;
		public WindowsUserNameSecurityTokenHandler (System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler windowsUserNameSecurityTokenHandler) {
			this._WindowsUserNameSecurityTokenHandler = windowsUserNameSecurityTokenHandler;
		}
		/// <summary>
		/// Builds a new framework handler with its default settings and wraps it.
		/// </summary>
		public WindowsUserNameSecurityTokenHandler () : this (new System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler (
		)) {
		}
		/// <summary>
		/// Takes a wrapper typed as the base UserNameSecurityTokenHandler and passes it to
		/// ClrUtils.UnWrap, asking for the framework WindowsUserNameSecurityTokenHandler inside it.
		/// </summary>
		public WindowsUserNameSecurityTokenHandler (UserNameSecurityTokenHandler usernamesecuritytokenhandler) : this (ClrUtils.UnWrap<System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler>(usernamesecuritytokenhandler)) {
		}
		/// <summary>
		/// Each conversion builds a new wrapper, so converting one framework handler twice gives
		/// two distinct wrapper objects. Compare such wrappers with Equals, not by reference.
		/// </summary>
		public static implicit operator WindowsUserNameSecurityTokenHandler (System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler windowsUserNameSecurityTokenHandler) {
			if (null != windowsUserNameSecurityTokenHandler) {
				return new WindowsUserNameSecurityTokenHandler (windowsUserNameSecurityTokenHandler);
			}
			return null;
		}
		/// <summary>
		/// Returns the stored framework instance itself rather than a new object. A null wrapper
		/// converts to null.
		/// </summary>
		public static implicit operator System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler (WindowsUserNameSecurityTokenHandler windowsUserNameSecurityTokenHandler) {
			if (null != windowsUserNameSecurityTokenHandler) {
				return windowsUserNameSecurityTokenHandler._WindowsUserNameSecurityTokenHandler;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast to the framework handler type, so a ClrObject that holds
		/// any other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator WindowsUserNameSecurityTokenHandler (ClrObject rObject) {
			if (rObject != null) {
				return new WindowsUserNameSecurityTokenHandler((System.IdentityModel.Tokens.WindowsUserNameSecurityTokenHandler) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject (WindowsUserNameSecurityTokenHandler windowsUserNameSecurityTokenHandler) {
			if (null != windowsUserNameSecurityTokenHandler) {
				return ClrUtils.AsClrObject(windowsUserNameSecurityTokenHandler._WindowsUserNameSecurityTokenHandler);
			}
			return null;
		}
		/// <summary>
		/// DispId values in this class run from 0 through 32, one for each member. Late-bound COM
		/// callers bind to these numbers, so renumbering changes which member a caller reaches.
		/// </summary>
		[DispId(0)]
		public bool CanValidateToken { 
			get {
				return this._WindowsUserNameSecurityTokenHandler.CanValidateToken;
			}
		}
		/// <summary>
		/// Get and set both go straight to the framework handler. A value set through one wrapper
		/// is therefore seen through every other wrapper of the same handler.
		/// </summary>
		[DispId(1)]
		public bool RetainPassword { 
			get {
				return this._WindowsUserNameSecurityTokenHandler.RetainPassword;
			}
			set {
				this._WindowsUserNameSecurityTokenHandler.RetainPassword = value;
			}
		}
		[DispId(2)]
		public bool CanWriteToken { 
			get {
				return this._WindowsUserNameSecurityTokenHandler.CanWriteToken;
			}
		}
		[DispId(3)]
		public System.Type TokenType { 
			get {
				return this._WindowsUserNameSecurityTokenHandler.TokenType;
			}
		}
		/// <summary>
		/// Both the returned framework configuration and any assigned value pass through an
		/// implicit conversion between the VallaRel configuration type and the framework
		/// configuration type.
		/// </summary>
		[DispId(4)]
		public SecurityTokenHandlerConfiguration Configuration { 
			get {
				return this._WindowsUserNameSecurityTokenHandler.Configuration;
			}
			set {
				this._WindowsUserNameSecurityTokenHandler.Configuration = value;
			}
		}
		[DispId(5)]
		public SecurityTokenHandlerCollection ContainingCollection { 
			get {
				return this._WindowsUserNameSecurityTokenHandler.ContainingCollection;
			}
		}
		/// <summary>
		/// The framework returns a generic read-only collection. It goes through ClrUtils.Wrap to
		/// become a GenericReadOnlyCollection rather than through an implicit conversion.
		/// </summary>
		[DispId(6)]
		public GenericReadOnlyCollection ValidateToken (VallaRel.IdentityModel.Tokens.SecurityToken token)  {
			return ClrUtils.Wrap<GenericReadOnlyCollection>(this._WindowsUserNameSecurityTokenHandler.ValidateToken(token));
		}
		[DispId(7)]
		public bool CanReadToken (XmlReader reader)  {
			return this._WindowsUserNameSecurityTokenHandler.CanReadToken(reader);
		}
		/// <summary>
		/// On return, the framework string array becomes a StringArray through an implicit
		/// conversion.
		/// </summary>
		[DispId(8)]
		public StringArray GetTokenTypeIdentifiers ()  {
			return this._WindowsUserNameSecurityTokenHandler.GetTokenTypeIdentifiers();
		}
		[DispId(9)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ReadToken (XmlReader reader)  {
			return this._WindowsUserNameSecurityTokenHandler.ReadToken(reader);
		}
		[DispId(10)]
		public void WriteToken (XmlWriter writer, VallaRel.IdentityModel.Tokens.SecurityToken token)  {
			this._WindowsUserNameSecurityTokenHandler.WriteToken(writer, token);
		}
		/// <summary>
		/// This string overload and the XmlReader overload at DispId 7 each carry their own DispId,
		/// so late-bound callers can reach them separately.
		/// </summary>
		[DispId(11)]
		public bool CanReadToken (string tokenString)  {
			return this._WindowsUserNameSecurityTokenHandler.CanReadToken(tokenString);
		}
		[DispId(12)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ReadToken (XmlReader reader, SecurityTokenResolver tokenResolver)  {
			return this._WindowsUserNameSecurityTokenHandler.ReadToken(reader, tokenResolver);
		}
		[DispId(13)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ReadToken (string tokenString)  {
			return this._WindowsUserNameSecurityTokenHandler.ReadToken(tokenString);
		}
		[DispId(14)]
		public string WriteToken (VallaRel.IdentityModel.Tokens.SecurityToken token)  {
			return this._WindowsUserNameSecurityTokenHandler.WriteToken(token);
		}
		[DispId(15)]
		public bool CanReadKeyIdentifierClause (XmlReader reader)  {
			return this._WindowsUserNameSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
		}
		[DispId(16)]
		public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause ReadKeyIdentifierClause (XmlReader reader)  {
			return this._WindowsUserNameSecurityTokenHandler.ReadKeyIdentifierClause(reader);
		}
		[DispId(17)]
		public bool CanWriteKeyIdentifierClause (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause securityKeyIdentifierClause)  {
			return this._WindowsUserNameSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
		}
		[DispId(18)]
		public void WriteKeyIdentifierClause (XmlWriter writer, VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause securityKeyIdentifierClause)  {
			this._WindowsUserNameSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
		}
		[DispId(19)]
		public VallaRel.IdentityModel.Tokens.SecurityToken CreateToken (SecurityTokenDescriptor tokenDescriptor)  {
			return this._WindowsUserNameSecurityTokenHandler.CreateToken(tokenDescriptor);
		}
		[DispId(20)]
		public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause CreateSecurityTokenReference (VallaRel.IdentityModel.Tokens.SecurityToken token, bool attached)  {
			return this._WindowsUserNameSecurityTokenHandler.CreateSecurityTokenReference(token, attached);
		}
		[DispId(21)]
		public void LoadCustomConfiguration (XmlNodeList nodelist)  {
			this._WindowsUserNameSecurityTokenHandler.LoadCustomConfiguration(nodelist);
		}
		[DispId(22)]
		public override string ToString ()  {
			return this._WindowsUserNameSecurityTokenHandler.ToString();
		}
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the framework Equals sees it,
		/// so the framework handler's Equals decides equality.
		/// </summary>
		[DispId(23)]
		public override bool Equals (object obj)  {
			return this._WindowsUserNameSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(24)]
		public bool Equals (ClrObject obj) {
			return this._WindowsUserNameSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// The hash code comes from the framework handler, which keeps it consistent with Equals,
		/// since Equals also defers to that handler.
		/// </summary>
		[DispId(25)]
		public override int GetHashCode ()  {
			return this._WindowsUserNameSecurityTokenHandler.GetHashCode();
		}
		/// <summary>
		/// Shows the same framework handler through the base-class wrapper. ClrUtils.Wrap receives
		/// the framework object, not this wrapper.
		/// </summary>
		[DispId(26)]
		public UserNameSecurityTokenHandler AsUserNameSecurityTokenHandler ()  {
			return ClrUtils.Wrap<UserNameSecurityTokenHandler>(this._WindowsUserNameSecurityTokenHandler);
		}
		[DispId(27)]
		public ICustomIdentityConfiguration AsICustomIdentityConfiguration ()  {
			return ClrUtils.Wrap<ICustomIdentityConfiguration>(this._WindowsUserNameSecurityTokenHandler);
		}
		/// <summary>
		/// This method is declared without new, so it hides object.GetType. It returns the
		/// framework handler's runtime type, converted to VallaRel.Type.
		/// </summary>
		[DispId(28)]
		public VallaRel.Type GetType () {
			return _WindowsUserNameSecurityTokenHandler.GetType();
		}
		/// <summary>
		/// base.GetType() runs object.GetType on this wrapper. The result is the wrapper class's
		/// own type, not the framework handler's type.
		/// </summary>
		[DispId(29)]
		public new System.Type GetWrappedType () {
			return base.GetType();
		}
		/// <summary>
		/// Returns the stored framework handler itself, the same reference that the implicit
		/// conversion to the framework type yields.
		/// </summary>
		[DispId(30)]
		public object Unwrap () {
			return _WindowsUserNameSecurityTokenHandler;
		}
		[DispId(31)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_WindowsUserNameSecurityTokenHandler);
		}
		/// <summary>
		/// Passes the framework handler to ClrUtils.AsClrObject, as the ClrObject conversion
		/// operator does, but without that operator's null check, because it runs on an existing
		/// instance.
		/// </summary>
		[DispId(32)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject(this._WindowsUserNameSecurityTokenHandler);
		}
	}
}
