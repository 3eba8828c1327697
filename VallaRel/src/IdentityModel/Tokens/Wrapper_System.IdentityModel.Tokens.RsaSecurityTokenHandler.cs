/*
 * Exposes a System.IdentityModel RsaSecurityTokenHandler to COM callers through a wrapper whose
 * only state is the wrapped handler. The wrapper can adopt an existing handler, create a new one,
 * or take one out of a SecurityTokenHandler wrapper. Implicit conversions move between the
 * wrapper, the library type and ClrObject, and each of them maps null to null. Every member
 * forwards to the wrapped handler, so configuration set through one wrapper is seen by any other
 * code holding the same handler. Parameters and results of wrapper types cross over by implicit
 * conversions to and from the library types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Tokens
{
	public class RsaSecurityTokenHandler : IClrObject
	{
		/// <summary>
		/// The handler every member forwards to. Only the constructors assign it, so a wrapper
		/// stays bound to one handler for its whole lifetime.
		/// </summary>
		private System.IdentityModel.Tokens.RsaSecurityTokenHandler _RsaSecurityTokenHandler;

		/// <summary>
		/// Adopts the given handler as is, with no copy and no check. Callers must pass a non-null
		/// handler, because every member dereferences it without a test.
		/// </summary>
		public RsaSecurityTokenHandler(System.IdentityModel.Tokens.RsaSecurityTokenHandler rsaSecurityTokenHandler)
		{
			_RsaSecurityTokenHandler = rsaSecurityTokenHandler;
		}

		public RsaSecurityTokenHandler()
		{
			_RsaSecurityTokenHandler = new System.IdentityModel.Tokens.RsaSecurityTokenHandler();
		}

		/// <summary>
		/// Chains to the adopting constructor with whatever ClrUtils.UnWrap yields for the
		/// base-class wrapper, so both wrappers then share one handler.
		/// </summary>
		public RsaSecurityTokenHandler(SecurityTokenHandler securitytokenhandler)
			: this(ClrUtils.UnWrap<System.IdentityModel.Tokens.RsaSecurityTokenHandler>(securitytokenhandler))
		{
		}

		/// <summary>
		/// Builds a fresh wrapper on each conversion, so converting the same handler twice gives
		/// two wrapper objects that are not reference-equal.
		/// </summary>
		public static implicit operator RsaSecurityTokenHandler(System.IdentityModel.Tokens.RsaSecurityTokenHandler rsaSecurityTokenHandler)
		{
			if (rsaSecurityTokenHandler != null)
			{
				return new RsaSecurityTokenHandler(rsaSecurityTokenHandler);
			}
			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.RsaSecurityTokenHandler(RsaSecurityTokenHandler rsaSecurityTokenHandler)
		{
			if (rsaSecurityTokenHandler != null)
			{
				return rsaSecurityTokenHandler._RsaSecurityTokenHandler;
			}
			return null;
		}

		public static implicit operator RsaSecurityTokenHandler(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is of another
				// type; it does not return null.
				return new RsaSecurityTokenHandler((System.IdentityModel.Tokens.RsaSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(RsaSecurityTokenHandler rsaSecurityTokenHandler)
		{
			if (rsaSecurityTokenHandler != null)
			{
				return ClrUtils.AsClrObject(rsaSecurityTokenHandler._RsaSecurityTokenHandler);
			}
			return null;
		}

		/// <summary>
		/// DispId fixes the number a late-bound COM caller uses to reach each member. Renumbering
		/// these attributes changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public bool CanValidateToken => _RsaSecurityTokenHandler.CanValidateToken;

		[DispId(1)]
		public bool CanWriteToken => _RsaSecurityTokenHandler.CanWriteToken;

		[DispId(2)]
		public Type TokenType => _RsaSecurityTokenHandler.TokenType;

		[DispId(3)]
		public SecurityTokenHandlerConfiguration Configuration
		{
			get
			{
				return _RsaSecurityTokenHandler.Configuration;
			}
			set
			{
				_RsaSecurityTokenHandler.Configuration = value;
			}
		}

		[DispId(4)]
		public SecurityTokenHandlerCollection ContainingCollection => _RsaSecurityTokenHandler.ContainingCollection;

		[DispId(5)]
		public bool CanReadToken(XmlReader reader)
		{
			return _RsaSecurityTokenHandler.CanReadToken(reader);
		}

		[DispId(6)]
		public StringArray GetTokenTypeIdentifiers()
		{
			return _RsaSecurityTokenHandler.GetTokenTypeIdentifiers();
		}

		[DispId(7)]
		public SecurityToken ReadToken(XmlReader reader)
		{
			return _RsaSecurityTokenHandler.ReadToken(reader);
		}

		/// <summary>
		/// The library result is passed through ClrUtils.Wrap so that COM callers receive it as a
		/// collection wrapper type.
		/// </summary>
		[DispId(8)]
		public GenericReadOnlyCollection ValidateToken(SecurityToken token)
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(_RsaSecurityTokenHandler.ValidateToken(token));
		}

		[DispId(9)]
		public void WriteToken(XmlWriter writer, SecurityToken token)
		{
			_RsaSecurityTokenHandler.WriteToken(writer, token);
		}

		[DispId(10)]
		public bool CanReadToken(string tokenString)
		{
			return _RsaSecurityTokenHandler.CanReadToken(tokenString);
		}

		[DispId(11)]
		public SecurityToken ReadToken(XmlReader reader, SecurityTokenResolver tokenResolver)
		{
			return _RsaSecurityTokenHandler.ReadToken(reader, tokenResolver);
		}

		[DispId(12)]
		public SecurityToken ReadToken(string tokenString)
		{
			return _RsaSecurityTokenHandler.ReadToken(tokenString);
		}

		[DispId(13)]
		public string WriteToken(SecurityToken token)
		{
			return _RsaSecurityTokenHandler.WriteToken(token);
		}

		[DispId(14)]
		public bool CanReadKeyIdentifierClause(XmlReader reader)
		{
			return _RsaSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
		}

		[DispId(15)]
		public SecurityKeyIdentifierClause ReadKeyIdentifierClause(XmlReader reader)
		{
			return _RsaSecurityTokenHandler.ReadKeyIdentifierClause(reader);
		}

		[DispId(16)]
		public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			return _RsaSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
		}

		[DispId(17)]
		public void WriteKeyIdentifierClause(XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			_RsaSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
		}

		[DispId(18)]
		public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
		{
			return _RsaSecurityTokenHandler.CreateToken(tokenDescriptor);
		}

		[DispId(19)]
		public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached)
		{
			return _RsaSecurityTokenHandler.CreateSecurityTokenReference(token, attached);
		}

		[DispId(20)]
		public void LoadCustomConfiguration(XmlNodeList nodelist)
		{
			_RsaSecurityTokenHandler.LoadCustomConfiguration(nodelist);
		}

		[DispId(21)]
		public override string ToString()
		{
			return _RsaSecurityTokenHandler.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the comparison, so the wrapped
		/// handler's Equals compares against what that call yields, not against the wrapper object.
		/// </summary>
		[DispId(22)]
		public override bool Equals(object obj)
		{
			return _RsaSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public bool Equals(ClrObject obj)
		{
			return _RsaSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the wrapped handler, which keeps the hash consistent with both Equals
		/// overloads, since they also compare the wrapped handler.
		/// </summary>
		[DispId(24)]
		public override int GetHashCode()
		{
			return _RsaSecurityTokenHandler.GetHashCode();
		}

		/// <summary>
		/// Wraps the same handler in its base-class view. The returned wrapper and this one share
		/// state.
		/// </summary>
		[DispId(25)]
		public SecurityTokenHandler AsSecurityTokenHandler()
		{
			return ClrUtils.Wrap<SecurityTokenHandler>(_RsaSecurityTokenHandler);
		}

		[DispId(26)]
		public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
		{
			return ClrUtils.Wrap<ICustomIdentityConfiguration>(_RsaSecurityTokenHandler);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped handler's runtime type. GetWrappedType,
		/// below, reports this wrapper's own type instead.
		/// </summary>
		[DispId(27)]
		public new Type GetType()
		{
			return _RsaSecurityTokenHandler.GetType();
		}

		[DispId(28)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(29)]
		public object Unwrap()
		{
			return _RsaSecurityTokenHandler;
		}

		[DispId(30)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RsaSecurityTokenHandler);
		}

		[DispId(31)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RsaSecurityTokenHandler);
		}
	}
}
