/*
 * Wraps a System.IdentityModel WS-Trust Feb2005 request serializer, forwarding the reading,
 * writing, validation and creation of token requests to one held instance. Every method casts
 * wrapper arguments such as XmlReader, XmlWriter, RequestSecurityToken and the serialization
 * context to their System types before the call, and casts returned tokens back. Implicit
 * operators let the wrapper, the System serializer and ClrObject stand in for one another, turning
 * null into null. Since only a constructor sets the held serializer, all calls on a wrapper share
 * one instance.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{

  public class WSTrustFeb2005RequestSerializer : IClrObject
  {

    /// <summary>
    /// Receives every forwarded call and is never reassigned after construction; wrapping null
    /// makes the dereferencing methods throw NullReferenceException.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer _WSTrustFeb2005RequestSerializer;

    public WSTrustFeb2005RequestSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer wSTrustFeb2005RequestSerializer)
    {
      _WSTrustFeb2005RequestSerializer = wSTrustFeb2005RequestSerializer;
    }

    /// <summary>
    /// Creates a new System serializer to wrap instead of adopting an existing one.
    /// </summary>
    public WSTrustFeb2005RequestSerializer()
    {
      _WSTrustFeb2005RequestSerializer = new System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer();
    }

    /// <summary>
    /// Narrows a base request-serializer wrapper back to the Feb2005 type through UnWrap and stores
    /// the result through the primary constructor.
    /// </summary>
    public WSTrustFeb2005RequestSerializer(WSTrustRequestSerializer wstrustrequestserializer)
      : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer>(wstrustrequestserializer))
    {
    }

    #region Conversion

    /// <summary>
    /// Each non-null conversion builds a new wrapper, so wrappers of one serializer are distinct
    /// objects even though they forward to the same instance.
    /// </summary>
    public static implicit operator WSTrustFeb2005RequestSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer wSTrustFeb2005RequestSerializer)
    {
      if (wSTrustFeb2005RequestSerializer != null)
      {
        return new WSTrustFeb2005RequestSerializer(wSTrustFeb2005RequestSerializer);
      }
      return null;
    }

    public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer(WSTrustFeb2005RequestSerializer wSTrustFeb2005RequestSerializer)
    {
      if (wSTrustFeb2005RequestSerializer != null)
      {
        // The held reference itself is returned, so the System object and this wrapper see the
        // same state.
        return wSTrustFeb2005RequestSerializer._WSTrustFeb2005RequestSerializer;
      }
      return null;
    }

    public static implicit operator WSTrustFeb2005RequestSerializer(ClrObject rObject)
    {
      if (rObject != null)
      {
        // Casting UnwrapObject's result throws InvalidCastException if the ClrObject wraps some
        // other non-null type.
        return new WSTrustFeb2005RequestSerializer((System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005RequestSerializer)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(WSTrustFeb2005RequestSerializer wSTrustFeb2005RequestSerializer)
    {
      if (wSTrustFeb2005RequestSerializer != null)
      {
        return ClrUtils.AsClrObject(wSTrustFeb2005RequestSerializer._WSTrustFeb2005RequestSerializer);
      }
      return null;
    }
    #endregion

    /// <summary>
    /// The DispId values 0 to 18 are the dispatch identifiers late-bound COM clients use, so they
    /// stay fixed per member; this one returns the parsed request cast back to the wrapper type.
    /// </summary>
    [DispId(0)]
    public RequestSecurityToken ReadXml(XmlReader reader, WSTrustSerializationContext context)
    {
      return (RequestSecurityToken)_WSTrustFeb2005RequestSerializer.ReadXml((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(1)]
    public void ReadXmlElement(XmlReader reader, RequestSecurityToken rst, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005RequestSerializer.ReadXmlElement((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(2)]
    public void WriteKnownRequestElement(RequestSecurityToken rst, XmlWriter writer, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005RequestSerializer.WriteKnownRequestElement((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(3)]
    public void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005RequestSerializer.WriteXml((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(4)]
    public void WriteXmlElement(XmlWriter writer, string elementName, object elementValue, RequestSecurityToken rst, WSTrustSerializationContext context)
    {
      // elementValue is unwrapped so the System serializer receives the raw value; the ClrObject
      // overload below shares this path.
      _WSTrustFeb2005RequestSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(5)]
    public void WriteXmlElement(XmlWriter writer, string elementName, ClrObject elementValue, RequestSecurityToken rst, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005RequestSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(6)]
    public bool CanRead(XmlReader reader)
    {
      return _WSTrustFeb2005RequestSerializer.CanRead((System.Xml.XmlReader)reader);
    }

    /// <summary>
    /// Creates the request token through the held serializer and wraps it, rather than constructing
    /// a RequestSecurityToken wrapper directly.
    /// </summary>
    [DispId(7)]
    public RequestSecurityToken CreateRequestSecurityToken()
    {
      return (RequestSecurityToken)_WSTrustFeb2005RequestSerializer.CreateRequestSecurityToken();
    }

    [DispId(8)]
    public void Validate(RequestSecurityToken requestSecurityToken)
    {
      _WSTrustFeb2005RequestSerializer.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken);
    }

    [DispId(9)]
    public override string ToString()
    {
      return _WSTrustFeb2005RequestSerializer.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first and the held serializer's Equals decides; GetHashCode
      // delegates too, so the two agree.
      return _WSTrustFeb2005RequestSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _WSTrustFeb2005RequestSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode()
    {
      return _WSTrustFeb2005RequestSerializer.GetHashCode();
    }

    [DispId(13)]
    public WSTrustRequestSerializer AsWSTrustRequestSerializer()
    {
      // Views the same held serializer through the base request-serializer wrapper, for callers
      // typed to the general serializer.
      return ClrUtils.Wrap<WSTrustRequestSerializer>(_WSTrustFeb2005RequestSerializer);
    }

    [DispId(14)]
    public new Type GetType()
    {
      // Hiding GetType with new only affects calls typed to this class; through object or an
      // interface the wrapper's own type is returned.
      return (Type)_WSTrustFeb2005RequestSerializer.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType()
    {
      // base.GetType here is the wrapper class's runtime type, not the held serializer's.
      return (Type)base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      // The held serializer is returned by reference, with no copy.
      return _WSTrustFeb2005RequestSerializer;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WSTrustFeb2005RequestSerializer);
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      // Routes through ClrUtils.AsClrObject like the ClrObject operator, without that operator's
      // null branch.
      return ClrUtils.AsClrObject(_WSTrustFeb2005RequestSerializer);
    }

  }
}
