/*
 * Wraps the framework WS-Trust 1.3 request serializer, which reads and writes RequestSecurityToken
 * messages as XML. It exposes the read path (CanRead, ReadXml and per-element ReadXmlElement), the
 * write path (WriteXml, WriteKnownRequestElement and WriteXmlElement), and helpers that create and
 * validate a request. Every call forwards to one framework serializer. VallaRel reader, writer,
 * request and context arguments cross to framework types through implicit conversions, and
 * returned requests come back the same way. AsWSTrustRequestSerializer and the base-type
 * constructor move the same framework instance between this wrapper and the general
 * WSTrustRequestSerializer wrapper.
 */
using VallaRel.Xml;
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  
  public class WSTrust13RequestSerializer : IClrObject
  {
    /// <summary>
    /// Shared with any base-type wrapper created by AsWSTrustRequestSerializer, so both wrappers
    /// act on one serializer.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer _WSTrust13RequestSerializer;

    public WSTrust13RequestSerializer(System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer wSTrust13RequestSerializer)
    {
        _WSTrust13RequestSerializer = wSTrust13RequestSerializer;
    }

    public WSTrust13RequestSerializer()
    {
        _WSTrust13RequestSerializer = new System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer();
    }

    /// <summary>
    /// Takes the general serializer wrapper, unwraps it as the 1.3 framework type, and chains to
    /// the adopting constructor. The unwrapped object must actually be a WS-Trust 1.3 serializer
    /// for this to work.
    /// </summary>
    public WSTrust13RequestSerializer(WSTrustRequestSerializer wstrustrequestserializer)
      : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer>(wstrustrequestserializer))
    {
    }

    public static implicit operator WSTrust13RequestSerializer(System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer wSTrust13RequestSerializer)
    {
        if (wSTrust13RequestSerializer != null)
            return new WSTrust13RequestSerializer(wSTrust13RequestSerializer);
        return null;
    }

    public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer(WSTrust13RequestSerializer wSTrust13RequestSerializer)
    {
        if (wSTrust13RequestSerializer != null)
            return wSTrust13RequestSerializer._WSTrust13RequestSerializer;
        return null;
    }

    public static implicit operator WSTrust13RequestSerializer(ClrObject rObject)
    {
        if (rObject != null)
            return new WSTrust13RequestSerializer((System.IdentityModel.Protocols.WSTrust.WSTrust13RequestSerializer)ClrUtils.UnwrapObject(rObject));
        return null;
    }

    public static implicit operator ClrObject(WSTrust13RequestSerializer wSTrust13RequestSerializer)
    {
        if (wSTrust13RequestSerializer != null)
            return ClrUtils.AsClrObject(wSTrust13RequestSerializer._WSTrust13RequestSerializer);
        return null;
    }

    /// <summary>
    /// The framework reads a whole request element from the reader. The returned framework
    /// RequestSecurityToken is converted back into the VallaRel wrapper on return.
    /// </summary>
    [DispId(0)]
    public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken ReadXml(VallaRel.Xml.XmlReader reader, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
    {
        return _WSTrust13RequestSerializer.ReadXml(reader, context);
    }

    /// <summary>
    /// Reads one child element into the request passed in, rather than returning a new one. This
    /// lets a caller fill a request it created, for example with CreateRequestSecurityToken.
    /// </summary>
    [DispId(1)]
    public void ReadXmlElement(VallaRel.Xml.XmlReader reader, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
    {
        _WSTrust13RequestSerializer.ReadXmlElement(reader, rst, context);
    }

    [DispId(2)]
    public void WriteKnownRequestElement(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, VallaRel.Xml.XmlWriter writer, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
    {
        _WSTrust13RequestSerializer.WriteKnownRequestElement(rst, writer, context);
    }

    [DispId(3)]
    public void WriteXml(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, VallaRel.Xml.XmlWriter writer, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
    {
        _WSTrust13RequestSerializer.WriteXml(request, writer, context);
    }

    /// <summary>
    /// ClrUtils.UnwrapObject runs on elementValue so a wrapper passed as a plain object reaches the
    /// framework as the framework value it holds, not as the wrapper.
    /// </summary>
    [DispId(4)]
    public void WriteXmlElement(VallaRel.Xml.XmlWriter writer, string elementName, object elementValue, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
    {
        _WSTrust13RequestSerializer.WriteXmlElement(writer, elementName, ClrUtils.UnwrapObject(elementValue), rst, context);
    }

    /// <summary>
    /// This overload is for callers holding a ClrObject. It unwraps the value the same way, so both
    /// overloads hand the framework the same kind of value.
    /// </summary>
    [DispId(5)]
    public void WriteXmlElement(VallaRel.Xml.XmlWriter writer, string elementName, ClrObject elementValue, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
    {
        _WSTrust13RequestSerializer.WriteXmlElement(writer, elementName, ClrUtils.UnwrapObject(elementValue), rst, context);
    }

    /// <summary>
    /// Checks only the reader's current position, so the reader must already be on the element to
    /// test before calling.
    /// </summary>
    [DispId(6)]
    public bool CanRead(VallaRel.Xml.XmlReader reader)
    {
        return _WSTrust13RequestSerializer.CanRead(reader);
    }

    [DispId(7)]
    public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken CreateRequestSecurityToken()
    {
        return _WSTrust13RequestSerializer.CreateRequestSecurityToken();
    }

    [DispId(8)]
    public void Validate(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken requestSecurityToken)
    {
        // Forwards unchanged. Whatever the framework does with a request it finds invalid reaches
        // the caller directly.
        _WSTrust13RequestSerializer.Validate(requestSecurityToken);
    }

    #region Object Methods

    [DispId(9)]
    public override string ToString()
    {
        return _WSTrust13RequestSerializer.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
        return _WSTrust13RequestSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
        return _WSTrust13RequestSerializer.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode()
    {
        return _WSTrust13RequestSerializer.GetHashCode();
    }

    /// <summary>
    /// Wraps the same framework instance as the base-type wrapper, so calls through either wrapper
    /// reach one serializer.
    /// </summary>
    [DispId(13)]
    public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer AsWSTrustRequestSerializer()
    {
        return ClrUtils.Wrap<VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer>(_WSTrust13RequestSerializer);
    }

    [DispId(14)]
    public Type GetType()
    {
        return _WSTrust13RequestSerializer.GetType();
    }

    /// <summary>
    /// Returns this wrapper's own type. GetType above returns the framework serializer's type.
    /// </summary>
    [DispId(15)]
    public Type GetWrappedType()
    {
        return base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
        return _WSTrust13RequestSerializer;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      // Passes the framework serializer to ClrUtils, so the pointer identifies the wrapped object,
      // not this wrapper.
      return ClrUtils.AsPointer(_WSTrust13RequestSerializer);
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_WSTrust13RequestSerializer);
    }

    #endregion Methods

  }
}
