/*
 * Wraps a framework WS-Trust RequestedSecurityToken, the issued token carried in a response,
 * either as a token object or as raw XML. The constructors adopt an existing framework instance or
 * build one from a VallaRel SecurityToken or XmlElement, and both read-only properties forward to
 * it. The implicit operators and the IClrObject methods let callers pass the same framework
 * instance between the wrapper, the framework type and ClrObject.
 */
using System;
using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.Common;
using System.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  
  public class RequestedSecurityToken : IClrObject
  {
    private System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken _RequestedSecurityToken;

    /// <summary>
    /// Adopts the reference without copying or checking it. Every member after the conversion
    /// operators dereferences it.
    /// </summary>
    public RequestedSecurityToken(System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken requestedSecurityToken)
    {
        _RequestedSecurityToken = requestedSecurityToken;
    }

    public RequestedSecurityToken(VallaRel.IdentityModel.Tokens.SecurityToken token)
    {
        _RequestedSecurityToken = new System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken(token);
    }

    /// <summary>
    /// The VallaRel XmlElement becomes the framework XmlElement through an implicit conversion on
    /// that type.
    /// </summary>
    public RequestedSecurityToken(VallaRel.Xml.XmlElement tokenAsXml)
    {
        _RequestedSecurityToken = new System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken(tokenAsXml);
    }

    public static implicit operator RequestedSecurityToken(System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken requestedSecurityToken)
    {
        if (requestedSecurityToken != null)
            return new RequestedSecurityToken(requestedSecurityToken);
        return null;
    }

    /// <summary>
    /// Returns the stored field itself, not a copy.
    /// </summary>
    public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken(RequestedSecurityToken requestedSecurityToken)
    {
        if (requestedSecurityToken != null)
            return requestedSecurityToken._RequestedSecurityToken;
        return null;
    }

    /// <summary>
    /// Unwraps the ClrObject, then casts. A wrong underlying type throws InvalidCastException
    /// during the cast.
    /// </summary>
    public static implicit operator RequestedSecurityToken(ClrObject rObject)
    {
        if (rObject != null)
            return new RequestedSecurityToken((System.IdentityModel.Protocols.WSTrust.RequestedSecurityToken)ClrUtils.UnwrapObject(rObject));
        return null;
    }

    public static implicit operator ClrObject(RequestedSecurityToken requestedSecurityToken)
    {
        if (requestedSecurityToken != null)
            return ClrUtils.AsClrObject(requestedSecurityToken._RequestedSecurityToken);
        return null;
    }

    [DispId(0)]
    public VallaRel.Xml.XmlElement SecurityTokenXml
    {
        get { return _RequestedSecurityToken.SecurityTokenXml; }
    }

    [DispId(1)]
    public VallaRel.IdentityModel.Tokens.SecurityToken SecurityToken
    {
        get { return _RequestedSecurityToken.SecurityToken; }
    }

    #region Object Methods

    [DispId(2)]
    public override string ToString()
    {
        return _RequestedSecurityToken.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
        return _RequestedSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
        return _RequestedSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
        return _RequestedSecurityToken.GetHashCode();
    }

    /// <summary>
    /// Hides object.GetType without override, so the result depends on the static type of the
    /// reference. Through this class it gives the wrapped framework type, while a call through
    /// object still gives the wrapper's type.
    /// </summary>
    [DispId(6)]
    public Type GetType()
    {
        return _RequestedSecurityToken.GetType();
    }

    /// <summary>
    /// base.GetType() is object.GetType on the wrapper itself, so this returns the VallaRel class
    /// or a subclass, not the framework type.
    /// </summary>
    [DispId(7)]
    public Type GetWrappedType()
    {
        return base.GetType();
    }

    [DispId(8)]
    public object Unwrap()
    {
      return _RequestedSecurityToken;
    }

    [DispId(9)]
    public IntPtr AsPointer()
    {
      // Hands the framework instance to ClrUtils, not the wrapper, so the pointer refers to the
      // wrapped object.
      return ClrUtils.AsPointer(_RequestedSecurityToken);
    }

    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_RequestedSecurityToken);
    }

    #endregion Methods

  }
}
