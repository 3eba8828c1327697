/*
 * Wraps a System.IdentityModel session security token handler, which turns a claims principal into
 * a session token, writes tokens as bytes, strings or XML, reads them back and validates them. The
 * inner handler can be created here, with library defaults, with a collection of cookie
 * transforms, or with transforms plus a token lifetime. It can also be taken from an existing
 * handler or from a general SecurityTokenHandler wrapper. Every member forwards to that one inner
 * handler, converting wrapper arguments to library types on the way in and library results to
 * wrapper types on the way out, so all configuration and state live in the inner handler.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;

using System.IdentityModel.Tokens;
using VallaRel.Security.Principal;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Collections.ObjectModel;
using VallaRel.Xml;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
  public class SessionSecurityTokenHandler : IClrObject
  {
  /// <summary>
  /// The single inner handler; every property read or write and every token operation below goes to
  /// it.
  /// </summary>
  private System.IdentityModel.Tokens.SessionSecurityTokenHandler _SessionSecurityTokenHandler = null;
  //use this constructor to wrap a given System.IdentityModel.Tokens.SessionSecurityTokenHandler object
  public SessionSecurityTokenHandler(System.IdentityModel.Tokens.SessionSecurityTokenHandler sessionSecurityTokenHandler)
  {
    // There is no null check, so a null argument yields a wrapper whose members throw
    // NullReferenceException.
    _SessionSecurityTokenHandler = sessionSecurityTokenHandler;
  }
  //make a new System.IdentityModel.Tokens.SessionSecurityTokenHandler object and wrap it
  public SessionSecurityTokenHandler()
  {
    // Nothing is configured here: transforms and lifetime are whatever the library's parameterless
    // constructor chooses.
    _SessionSecurityTokenHandler = new System.IdentityModel.Tokens.SessionSecurityTokenHandler();
  }
  //make a new System.IdentityModel.Tokens.SessionSecurityTokenHandler object and wrap it
  public SessionSecurityTokenHandler(
    GenericReadOnlyCollection transforms
    )
  {
    // The collection wrapper is unwrapped and cast to ReadOnlyCollection<CookieTransform>; any
    // other underlying type throws InvalidCastException. The library handler then reads its
    // Transforms property from this collection.
    _SessionSecurityTokenHandler = new System.IdentityModel.Tokens.SessionSecurityTokenHandler((System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.CookieTransform>)transforms.UnwrapObject());
  }
  //make a new System.IdentityModel.Tokens.SessionSecurityTokenHandler object and wrap it
  public SessionSecurityTokenHandler(
    GenericReadOnlyCollection transforms,
    TimeSpan tokenLifetime
    )
  {
    // Same conversion as above, with tokenLifetime handed on unchanged. TokenLifetime below can
    // read or replace it later.
    _SessionSecurityTokenHandler = new System.IdentityModel.Tokens.SessionSecurityTokenHandler((System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.CookieTransform>)transforms.UnwrapObject(), (System.TimeSpan)tokenLifetime);
  }
  /// <summary>
  /// Turns a general SecurityTokenHandler wrapper into this type. The library session handler that
  /// ClrUtils.UnWrap returns goes to the wrapping constructor, so no new handler is created;
  /// AsSecurityTokenHandler goes the other way.
  /// </summary>
  public SessionSecurityTokenHandler(SecurityTokenHandler securitytokenhandler): this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SessionSecurityTokenHandler>(securitytokenhandler)) { }
  //==========================================================================
  //cast operators from System.IdentityModel.Tokens.SessionSecurityTokenHandler

  public static implicit operator SessionSecurityTokenHandler(System.IdentityModel.Tokens.SessionSecurityTokenHandler sessionSecurityTokenHandler)
  {
    // Null converts to null in each of the four conversions below, so a missing handler never
    // becomes an empty wrapper.
    if(sessionSecurityTokenHandler != null)
    {
      return new SessionSecurityTokenHandler(sessionSecurityTokenHandler);
    }
    return null;
  }
  
  public static implicit operator System.IdentityModel.Tokens.SessionSecurityTokenHandler(SessionSecurityTokenHandler sessionSecurityTokenHandler)
  {
    if(sessionSecurityTokenHandler != null)
    {
    return sessionSecurityTokenHandler._SessionSecurityTokenHandler;
    }
    return null;
  }    
  
  //===========================================================================
  //cast operators from VallaRel.Common.ClrObject
  
  public static implicit operator SessionSecurityTokenHandler(ClrObject rObject)
  {
    if(rObject != null)
    {
      // The explicit cast throws InvalidCastException when the unwrapped object is not a library
      // session handler.
      return new SessionSecurityTokenHandler((System.IdentityModel.Tokens.SessionSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }

  public static implicit operator ClrObject(SessionSecurityTokenHandler sessionSecurityTokenHandler)
  {
    if(sessionSecurityTokenHandler != null)
    {
      return sessionSecurityTokenHandler._SessionSecurityTokenHandler.AsClrObject();
    }
    return null;
  }
 
  //==========================================================================
  //                             IMPLEMENTOR PUBLIC INSTANCE MEMBERS
  //==========================================================================
  

  [DispId(0)]
  public string CookieElementName
  {
    get
    {
      return _SessionSecurityTokenHandler.CookieElementName;
    }
  }
  

  [DispId(1)]
  public string CookieNamespace
  {
    get
    {
      return _SessionSecurityTokenHandler.CookieNamespace;
    }
  }
  

  [DispId(2)]
  public bool CanValidateToken
  {
    get
    {
      return _SessionSecurityTokenHandler.CanValidateToken;
    }
  }
  

  [DispId(3)]
  public bool CanWriteToken
  {
    get
    {
      return _SessionSecurityTokenHandler.CanWriteToken;
    }
  }
  

  [DispId(4)]
  public TimeSpan TokenLifetime
  {
    get
    {
      return (TimeSpan)_SessionSecurityTokenHandler.TokenLifetime;
    }
    set
    {
      // Together with Configuration, this is one of only two writable properties. It changes the
      // inner handler, so every wrapper of that handler sees the new lifetime.
      _SessionSecurityTokenHandler.TokenLifetime = (global::System.TimeSpan)value;
    }
  }
  

  [DispId(5)]
  public Type TokenType
  {
    get
    {
      return _SessionSecurityTokenHandler.TokenType;
    }
  }
  

  [DispId(6)]
  public GenericReadOnlyCollection Transforms
  {
    get
    {
      // The handler's cookie transforms are wrapped as GenericReadOnlyCollection, so callers never
      // receive the library collection type directly.
      return ClrUtils.Wrap<GenericReadOnlyCollection>(_SessionSecurityTokenHandler.Transforms);
    }
  }
  

  [DispId(7)]
  public SecurityTokenHandlerConfiguration Configuration
  {
    get
    {
      return (SecurityTokenHandlerConfiguration)_SessionSecurityTokenHandler.Configuration;
    }
    set
    {
      // Replaces the inner handler's configuration object; the getter above converts the current
      // one to the wrapper type on each read.
      _SessionSecurityTokenHandler.Configuration = (global::System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration)value;
    }
  }
  

  [DispId(8)]
  public SecurityTokenHandlerCollection ContainingCollection
  {
    get
    {
      return (SecurityTokenHandlerCollection)_SessionSecurityTokenHandler.ContainingCollection;
    }
  }


  [DispId(9)]
  public void LoadCustomConfiguration(
    XmlNodeList customConfigElements
    )
  {
    _SessionSecurityTokenHandler.LoadCustomConfiguration((global::System.Xml.XmlNodeList)customConfigElements);
  }


  [DispId(10)]
  public bool CanReadToken(
    XmlReader reader
    )
  {
    // This is the XmlReader form of the check; the string overload further down answers the same
    // question for token strings.
    return _SessionSecurityTokenHandler.CanReadToken((global::System.Xml.XmlReader)reader);
  }


  [DispId(11)]
  public SecurityToken CreateToken(
    SecurityTokenDescriptor tokenDescriptor
    )
  {
    // The descriptor wrapper is converted to the library type, and the handler's result is cast
    // back to the SecurityToken wrapper.
    return (SecurityToken)_SessionSecurityTokenHandler.CreateToken((global::System.IdentityModel.Tokens.SecurityTokenDescriptor)tokenDescriptor);
  }


  [DispId(12)]
  public SessionSecurityToken CreateSessionSecurityToken(
    VallaRel.Security.Claims.ClaimsPrincipal principal,
    string context,
    string endpointId,
    System.DateTime validFrom,
    System.DateTime validTo
    )
  {
    // The principal, context and endpoint id go in together with a validity window from validFrom
    // to validTo, and the library token that comes back is cast to the session-token wrapper.
    return (SessionSecurityToken)_SessionSecurityTokenHandler.CreateSessionSecurityToken((global::System.Security.Claims.ClaimsPrincipal)principal, (global::System.String)context, (global::System.String)endpointId, (global::System.DateTime)validFrom, (global::System.DateTime)validTo);
  }


  [DispId(13)]
  public SecurityToken ReadToken(
    ByteArray token,
    SecurityTokenResolver tokenResolver
    )
  {
    // This is one of four ReadToken overloads, which differ only in input form (bytes, XmlReader
    // or string) and in whether a resolver is passed. Each result is cast to the SecurityToken
    // wrapper.
    return (SecurityToken)_SessionSecurityTokenHandler.ReadToken((global::System.Byte[])token, (global::System.IdentityModel.Selectors.SecurityTokenResolver)tokenResolver);
  }


  [DispId(14)]
  public SecurityToken ReadToken(
    XmlReader reader
    )
  {
    return (SecurityToken)_SessionSecurityTokenHandler.ReadToken((global::System.Xml.XmlReader)reader);
  }


  [DispId(15)]
  public SecurityToken ReadToken(
    XmlReader reader,
    SecurityTokenResolver tokenResolver
    )
  {
    return (SecurityToken)_SessionSecurityTokenHandler.ReadToken((global::System.Xml.XmlReader)reader, (global::System.IdentityModel.Selectors.SecurityTokenResolver)tokenResolver);
  }


  [DispId(16)]
  public StringArray GetTokenTypeIdentifiers()
  {
    // The library's string array is cast straight to the StringArray wrapper.
    return (StringArray)_SessionSecurityTokenHandler.GetTokenTypeIdentifiers();
  }


  [DispId(17)]
  public GenericReadOnlyCollection ValidateToken(
    SecurityToken token
    )
  {
    // Nothing is caught here, so a failed validation reaches the caller as whatever exception the
    // inner handler throws. A successful result is wrapped as GenericReadOnlyCollection.
    return ClrUtils.Wrap<GenericReadOnlyCollection>(_SessionSecurityTokenHandler.ValidateToken((global::System.IdentityModel.Tokens.SecurityToken)token));
  }


  [DispId(18)]
  public GenericReadOnlyCollection ValidateToken(
    SessionSecurityToken token,
    string endpointId
    )
  {
    // This overload also passes the endpoint id, so the inner handler validates the session token
    // against that endpoint.
    return ClrUtils.Wrap<GenericReadOnlyCollection>(_SessionSecurityTokenHandler.ValidateToken((global::System.IdentityModel.Tokens.SessionSecurityToken)token, (global::System.String)endpointId));
  }


  [DispId(19)]
  public ByteArray WriteToken(
    SessionSecurityToken sessionToken
    )
  {
    // This is one of three WriteToken overloads: this one returns bytes for a session token, the
    // next writes to an XmlWriter, and the last returns a string.
    return (ByteArray)_SessionSecurityTokenHandler.WriteToken((global::System.IdentityModel.Tokens.SessionSecurityToken)sessionToken);
  }


  [DispId(20)]
  public void WriteToken(
    XmlWriter writer,
    SecurityToken token
    )
  {
    _SessionSecurityTokenHandler.WriteToken((global::System.Xml.XmlWriter)writer, (global::System.IdentityModel.Tokens.SecurityToken)token);
  }


  [DispId(21)]
  public bool CanReadToken(
    string tokenString
    )
  {
    return _SessionSecurityTokenHandler.CanReadToken((global::System.String)tokenString);
  }


  [DispId(22)]
  public SecurityToken ReadToken(
    string tokenString
    )
  {
    return (SecurityToken)_SessionSecurityTokenHandler.ReadToken((global::System.String)tokenString);
  }


  [DispId(23)]
  public string WriteToken(
    SecurityToken token
    )
  {
    return _SessionSecurityTokenHandler.WriteToken((global::System.IdentityModel.Tokens.SecurityToken)token);
  }


  [DispId(24)]
  public bool CanReadKeyIdentifierClause(
    XmlReader reader
    )
  {
    // This method and the next four handle key identifier clauses over XML. Each one converts its
    // arguments and forwards them, and any result that is a clause is cast to the wrapper type.
    return _SessionSecurityTokenHandler.CanReadKeyIdentifierClause((global::System.Xml.XmlReader)reader);
  }


  [DispId(25)]
  public SecurityKeyIdentifierClause ReadKeyIdentifierClause(
    XmlReader reader
    )
  {
    return (SecurityKeyIdentifierClause)_SessionSecurityTokenHandler.ReadKeyIdentifierClause((global::System.Xml.XmlReader)reader);
  }


  [DispId(26)]
  public bool CanWriteKeyIdentifierClause(
    SecurityKeyIdentifierClause securityKeyIdentifierClause
    )
  {
    return _SessionSecurityTokenHandler.CanWriteKeyIdentifierClause((global::System.IdentityModel.Tokens.SecurityKeyIdentifierClause)securityKeyIdentifierClause);
  }


  [DispId(27)]
  public void WriteKeyIdentifierClause(
    XmlWriter writer,
    SecurityKeyIdentifierClause securityKeyIdentifierClause
    )
  {
    _SessionSecurityTokenHandler.WriteKeyIdentifierClause((global::System.Xml.XmlWriter)writer, (global::System.IdentityModel.Tokens.SecurityKeyIdentifierClause)securityKeyIdentifierClause);
  }


  [DispId(28)]
  public SecurityKeyIdentifierClause CreateSecurityTokenReference(
    SecurityToken token,
    bool attached
    )
  {
    // The attached flag passes to the inner handler unchanged.
    return (SecurityKeyIdentifierClause)_SessionSecurityTokenHandler.CreateSecurityTokenReference((global::System.IdentityModel.Tokens.SecurityToken)token, (global::System.Boolean)attached);
  }

  //==========================================================================
  //                                    PUBLIC INSTANCE MEMBERS
  //==========================================================================


  [DispId(29)]
  public override string ToString()
  {
    return _SessionSecurityTokenHandler.ToString();
  }
  
  [DispId(30)]
  public override bool Equals(object obj)
  {
    // The argument is passed through UnwrapObject before the inner handler's Equals decides, and
    // GetHashCode defers the same way, so the two stay consistent.
    return _SessionSecurityTokenHandler.Equals(obj.UnwrapObject());
  }

  
  [DispId(31)]
  public bool Equals(ClrObject obj)
  {
    return _SessionSecurityTokenHandler.Equals(obj.UnwrapObject());
  }

  
  [DispId(32)]
  public override int GetHashCode()
  {
    return _SessionSecurityTokenHandler.GetHashCode();
  }

  [DispId(33)]
  public SecurityTokenHandler AsSecurityTokenHandler()
  {
    // Gives the same inner handler as the general SecurityTokenHandler wrapper; the constructor
    // that takes a SecurityTokenHandler turns it back into this type.
    return ClrUtils.Wrap<SecurityTokenHandler>(_SessionSecurityTokenHandler);
  }  

 
  [DispId(34)]
  public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
  {
    // Another view of the same inner handler, here as the ICustomIdentityConfiguration wrapper.
    return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_SessionSecurityTokenHandler);
  }  

  [DispId(35)]
  public new Type GetType()
  {
    // Hides Object.GetType, so only calls made through this class return the inner handler's type.
    return _SessionSecurityTokenHandler.GetType();
  }
  
  
  [DispId(36)]
  public Type GetWrappedType()
  {
    // Returns this wrapper class's own runtime type, the reverse of GetType above.
    return base.GetType();
  }

  
  [DispId(37)]
  public object Unwrap()
  {
    // Returns the inner handler itself, so changes made to it show through this wrapper too.
    return _SessionSecurityTokenHandler;
  }

  
  [DispId(38)]
  public IntPtr AsPointer()
  {
    return _SessionSecurityTokenHandler.AsPointer();
  }

  
  [DispId(39)]
  public ClrObject AsClrObject()
  {
    return _SessionSecurityTokenHandler.AsClrObject();
  }             
}
 
} //namespace VallaRel.IdentityModel.Tokens
