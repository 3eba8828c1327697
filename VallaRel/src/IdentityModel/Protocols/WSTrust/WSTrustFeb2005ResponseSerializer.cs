/*
 * Wraps a System.IdentityModel WS-Trust Feb2005 response serializer so VallaRel callers can read,
 * write, validate and create token responses through one held instance. Wrapper arguments are cast
 * to their System counterparts before each forwarded call, and returned responses are cast back to
 * the wrapper RequestSecurityTokenResponse. Implicit operators convert among this wrapper, the
 * System serializer and ClrObject, mapping null to null. Because only constructors assign the held
 * serializer, every call on a wrapper reaches the same instance and any state it keeps.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{

  public class WSTrustFeb2005ResponseSerializer : IClrObject
  {

    /// <summary>
    /// Sole target of all forwarding; it is never reassigned, and with null here every method that
    /// dereferences it throws NullReferenceException.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer _WSTrustFeb2005ResponseSerializer;

    public WSTrustFeb2005ResponseSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer wSTrustFeb2005ResponseSerializer)
    {
      _WSTrustFeb2005ResponseSerializer = wSTrustFeb2005ResponseSerializer;
    }

    /// <summary>
    /// Builds a fresh System serializer for this wrapper to own.
    /// </summary>
    public WSTrustFeb2005ResponseSerializer()
    {
      _WSTrustFeb2005ResponseSerializer = new System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer();
    }

    /// <summary>
    /// Turns a base response-serializer wrapper back into the Feb2005 type: UnWrap extracts the
    /// specific System serializer and the primary constructor stores it.
    /// </summary>
    public WSTrustFeb2005ResponseSerializer(WSTrustResponseSerializer wstrustresponseserializer)
      : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer>(wstrustresponseserializer))
    {
    }

    #region Conversion

    /// <summary>
    /// Every non-null conversion allocates a new wrapper, so reference comparison between two
    /// wrappers of one serializer is false.
    /// </summary>
    public static implicit operator WSTrustFeb2005ResponseSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer wSTrustFeb2005ResponseSerializer)
    {
      if (wSTrustFeb2005ResponseSerializer != null)
      {
        return new WSTrustFeb2005ResponseSerializer(wSTrustFeb2005ResponseSerializer);
      }
      return null;
    }

    public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer(WSTrustFeb2005ResponseSerializer wSTrustFeb2005ResponseSerializer)
    {
      if (wSTrustFeb2005ResponseSerializer != null)
      {
        // Returns the held instance, not a copy, so it shares state with this wrapper.
        return wSTrustFeb2005ResponseSerializer._WSTrustFeb2005ResponseSerializer;
      }
      return null;
    }

    public static implicit operator WSTrustFeb2005ResponseSerializer(ClrObject rObject)
    {
      if (rObject != null)
      {
        // InvalidCastException results when the ClrObject's unwrapped value is non-null but of
        // another type.
        return new WSTrustFeb2005ResponseSerializer((System.IdentityModel.Protocols.WSTrust.WSTrustFeb2005ResponseSerializer)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(WSTrustFeb2005ResponseSerializer wSTrustFeb2005ResponseSerializer)
    {
      if (wSTrustFeb2005ResponseSerializer != null)
      {
        return ClrUtils.AsClrObject(wSTrustFeb2005ResponseSerializer._WSTrustFeb2005ResponseSerializer);
      }
      return null;
    }
    #endregion

    /// <summary>
    /// DispId assigns the dispatch identifiers, 0 to 18 here, by which late-bound COM clients call
    /// members; changing them changes what id-bound callers invoke.
    /// </summary>
    [DispId(0)]
    public RequestSecurityTokenResponse ReadXml(XmlReader reader, WSTrustSerializationContext context)
    {
      return (RequestSecurityTokenResponse)_WSTrustFeb2005ResponseSerializer.ReadXml((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(1)]
    public void ReadXmlElement(XmlReader reader, RequestSecurityTokenResponse rstr, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005ResponseSerializer.ReadXmlElement((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    /// <summary>
    /// Forwards to the held serializer's handling of known response elements, with rstr and writer
    /// cast to their System types.
    /// </summary>
    [DispId(2)]
    public void WriteKnownResponseElement(RequestSecurityTokenResponse rstr, XmlWriter writer, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005ResponseSerializer.WriteKnownResponseElement((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(3)]
    public void WriteXml(RequestSecurityTokenResponse response, XmlWriter writer, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005ResponseSerializer.WriteXml((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)response, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(4)]
    public void WriteXmlElement(XmlWriter writer, string elementName, object elementValue, RequestSecurityTokenResponse rstr, WSTrustSerializationContext context)
    {
      // The value goes through UnwrapObject so a wrapped argument reaches the System serializer as
      // its underlying object; the ClrObject overload does the same.
      _WSTrustFeb2005ResponseSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(5)]
    public void WriteXmlElement(XmlWriter writer, string elementName, ClrObject elementValue, RequestSecurityTokenResponse rstr, WSTrustSerializationContext context)
    {
      _WSTrustFeb2005ResponseSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(6)]
    public bool CanRead(XmlReader reader)
    {
      return _WSTrustFeb2005ResponseSerializer.CanRead((System.Xml.XmlReader)reader);
    }

    [DispId(7)]
    public RequestSecurityTokenResponse CreateInstance()
    {
      // The response is created by the held serializer and cast to the wrapper type, so its
      // initial state comes from that serializer.
      return (RequestSecurityTokenResponse)_WSTrustFeb2005ResponseSerializer.CreateInstance();
    }

    [DispId(8)]
    public void Validate(RequestSecurityTokenResponse requestSecurityTokenResponse)
    {
      _WSTrustFeb2005ResponseSerializer.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse);
    }

    [DispId(9)]
    public override string ToString()
    {
      return _WSTrustFeb2005ResponseSerializer.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
      // Unwrapping the argument lets the held serializer's Equals compare underlying objects;
      // GetHashCode delegates as well to stay consistent with it.
      return _WSTrustFeb2005ResponseSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _WSTrustFeb2005ResponseSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode()
    {
      return _WSTrustFeb2005ResponseSerializer.GetHashCode();
    }

    [DispId(13)]
    public WSTrustResponseSerializer AsWSTrustResponseSerializer()
    {
      // Presents the same held serializer as the base response-serializer wrapper.
      return ClrUtils.Wrap<WSTrustResponseSerializer>(_WSTrustFeb2005ResponseSerializer);
    }

    [DispId(14)]
    public new Type GetType()
    {
      // This GetType hides object.GetType only for calls typed to this class; through object or an
      // interface, the wrapper type is still reported.
      return (Type)_WSTrustFeb2005ResponseSerializer.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType()
    {
      // Reports the wrapper class's own runtime type via base.GetType.
      return (Type)base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      // Gives out the held serializer by reference.
      return _WSTrustFeb2005ResponseSerializer;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WSTrustFeb2005ResponseSerializer);
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      // Equivalent to the ClrObject operator for an existing wrapper, without the null branch.
      return ClrUtils.AsClrObject(_WSTrustFeb2005ResponseSerializer);
    }

  }
}
