/*
 * Wraps a System.IdentityModel WS-Trust 1.3 response serializer so callers working in VallaRel
 * wrapper types can read, write, validate and create token responses. Each method casts its
 * wrapper arguments to the matching System types, forwards to the one held serializer, and casts
 * any result back. Implicit operators convert between this wrapper, the System serializer and
 * ClrObject, with null mapping to null each way. The held serializer is assigned only in a
 * constructor, so every call on one wrapper reaches the same instance and its state.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{

  public class WSTrust13ResponseSerializer : IClrObject
  {

    /// <summary>
    /// Target of every forwarded call; no member checks it for null, so a wrapper built around null
    /// throws NullReferenceException from methods that dereference it, such as ReadXml or ToString.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer _WSTrust13ResponseSerializer;

    public WSTrust13ResponseSerializer(System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer wSTrust13ResponseSerializer)
    {
      _WSTrust13ResponseSerializer = wSTrust13ResponseSerializer;
    }

    /// <summary>
    /// Starts from a new System serializer instead of wrapping an existing one.
    /// </summary>
    public WSTrust13ResponseSerializer()
    {
      _WSTrust13ResponseSerializer = new System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer();
    }

    /// <summary>
    /// Gets the specific 1.3 serializer back out of a base-class wrapper through UnWrap, then
    /// stores it through the primary constructor.
    /// </summary>
    public WSTrust13ResponseSerializer(WSTrustResponseSerializer wstrustresponseserializer)
      : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer>(wstrustresponseserializer))
    {
    }

    #region Conversion

    /// <summary>
    /// A non-null serializer gets a new wrapper on each conversion, so converting the same instance
    /// twice yields two distinct wrapper objects.
    /// </summary>
    public static implicit operator WSTrust13ResponseSerializer(System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer wSTrust13ResponseSerializer)
    {
      if (wSTrust13ResponseSerializer != null)
      {
        return new WSTrust13ResponseSerializer(wSTrust13ResponseSerializer);
      }
      return null;
    }

    /// <summary>
    /// Hands back the held instance itself, so changes made through the result are visible through
    /// this wrapper.
    /// </summary>
    public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer(WSTrust13ResponseSerializer wSTrust13ResponseSerializer)
    {
      if (wSTrust13ResponseSerializer != null)
      {
        return wSTrust13ResponseSerializer._WSTrust13ResponseSerializer;
      }
      return null;
    }

    public static implicit operator WSTrust13ResponseSerializer(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The cast throws InvalidCastException when the ClrObject holds some other non-null type.
        return new WSTrust13ResponseSerializer((System.IdentityModel.Protocols.WSTrust.WSTrust13ResponseSerializer)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(WSTrust13ResponseSerializer wSTrust13ResponseSerializer)
    {
      if (wSTrust13ResponseSerializer != null)
      {
        return ClrUtils.AsClrObject(wSTrust13ResponseSerializer._WSTrust13ResponseSerializer);
      }
      return null;
    }
    #endregion

    /// <summary>
    /// DispId sets the dispatch identifier that late-bound COM callers use; this class numbers its
    /// members 0 to 18, so renumbering changes what id-bound callers reach.
    /// </summary>
    [DispId(0)]
    public RequestSecurityTokenResponse ReadXml(XmlReader reader, WSTrustSerializationContext context)
    {
      return (RequestSecurityTokenResponse)_WSTrust13ResponseSerializer.ReadXml((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(1)]
    public void ReadXmlElement(XmlReader reader, RequestSecurityTokenResponse rstr, WSTrustSerializationContext context)
    {
      _WSTrust13ResponseSerializer.ReadXmlElement((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(2)]
    public void WriteKnownResponseElement(RequestSecurityTokenResponse rstr, XmlWriter writer, WSTrustSerializationContext context)
    {
      _WSTrust13ResponseSerializer.WriteKnownResponseElement((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(3)]
    public void WriteXml(RequestSecurityTokenResponse response, XmlWriter writer, WSTrustSerializationContext context)
    {
      _WSTrust13ResponseSerializer.WriteXml((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)response, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(4)]
    public void WriteXmlElement(XmlWriter writer, string elementName, object elementValue, RequestSecurityTokenResponse rstr, WSTrustSerializationContext context)
    {
      // elementValue passes through UnwrapObject so the System serializer gets the underlying
      // value; the ClrObject overload below does the same.
      _WSTrust13ResponseSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(5)]
    public void WriteXmlElement(XmlWriter writer, string elementName, ClrObject elementValue, RequestSecurityTokenResponse rstr, WSTrustSerializationContext context)
    {
      _WSTrust13ResponseSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)rstr, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
    }

    [DispId(6)]
    public bool CanRead(XmlReader reader)
    {
      return _WSTrust13ResponseSerializer.CanRead((System.Xml.XmlReader)reader);
    }

    [DispId(7)]
    public RequestSecurityTokenResponse CreateInstance()
    {
      return (RequestSecurityTokenResponse)_WSTrust13ResponseSerializer.CreateInstance();
    }

    [DispId(8)]
    public void Validate(RequestSecurityTokenResponse requestSecurityTokenResponse)
    {
      _WSTrust13ResponseSerializer.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse);
    }

    [DispId(9)]
    public override string ToString()
    {
      return _WSTrust13ResponseSerializer.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before the held serializer's Equals decides, and GetHashCode
      // also delegates, keeping the two consistent.
      return _WSTrust13ResponseSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _WSTrust13ResponseSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode()
    {
      return _WSTrust13ResponseSerializer.GetHashCode();
    }

    [DispId(13)]
    public WSTrustResponseSerializer AsWSTrustResponseSerializer()
    {
      // Wraps the same held serializer as the base response-serializer wrapper type.
      return ClrUtils.Wrap<WSTrustResponseSerializer>(_WSTrust13ResponseSerializer);
    }

    [DispId(14)]
    public new Type GetType()
    {
      // Because this hides object.GetType with new, only calls through this class's type see the
      // held serializer's type; calls through object or an interface still get the wrapper type.
      return (Type)_WSTrust13ResponseSerializer.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType()
    {
      // base.GetType gives the runtime type of this wrapper class, not of the held serializer.
      return (Type)base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      // Returns the held serializer by reference, the same object the implicit System conversion
      // gives.
      return _WSTrust13ResponseSerializer;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WSTrust13ResponseSerializer);
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      // Same path as the ClrObject operator, minus its null check, since this instance already
      // exists.
      return ClrUtils.AsClrObject(_WSTrust13ResponseSerializer);
    }

  }
}
