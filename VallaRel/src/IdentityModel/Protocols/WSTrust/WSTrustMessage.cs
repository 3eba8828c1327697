/*
 * Wraps a framework WSTrustMessage, the base type shared by WS-Trust requests and responses, so
 * COM clients can work with its common fields through fixed dispatch IDs. A single private field
 * holds the framework object, and all properties and most methods forward to it. Implicit
 * operators convert between this wrapper, the framework type and ClrObject, mapping null to null.
 * DispatchContext.RequestMessage and RequestSecurityTokenResponse's message constructor rely on
 * these operators. The second constructor turns an OpenObject into a wrapper, and AsOpenObject
 * goes back the other way.
 */
using System;
using System.IdentityModel.Protocols;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  public class WSTrustMessage : IClrObject
  {
    /// <summary>
    /// The framework message. A constructor sets it and nothing reassigns it, and every forwarding
    /// member dereferences it without a null check.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.WSTrustMessage _WSTrustMessage;
    /// <summary>
    /// Adopts the given message by reference, so the wrapper and the caller share one instance.
    /// There is no parameterless constructor because the framework type is abstract.
    /// </summary>
    public WSTrustMessage(System.IdentityModel.Protocols.WSTrust.WSTrustMessage wSTrustMessage)
    {
      _WSTrustMessage = wSTrustMessage;
    }
    /// <summary>
    /// ClrUtils.UnWrap extracts the framework message from the OpenObject, then this chains to the
    /// constructor above, so the same no-copy rule applies.
    /// </summary>
    public WSTrustMessage(OpenObject openobject)
      : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.WSTrustMessage>(openobject))
    {
    }

    /// <summary>
    /// DispatchContext.RequestMessage's getter goes through here to wrap the framework message it
    /// reads. Null yields null rather than a wrapper around null.
    /// </summary>
    public static implicit operator WSTrustMessage(System.IdentityModel.Protocols.WSTrust.WSTrustMessage wSTrustMessage)
    {
      if (wSTrustMessage != null)
      {
        return new WSTrustMessage(wSTrustMessage);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Returns the held framework object itself. RequestSecurityTokenResponse's message constructor
    /// and DispatchContext.RequestMessage's setter both pass through here.
    /// </summary>
    public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustMessage(WSTrustMessage wSTrustMessage)
    {
      if (wSTrustMessage != null)
      {
        return wSTrustMessage._WSTrustMessage;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The unwrapped object is cast to the framework message, so an object of any other type throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator WSTrustMessage(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new WSTrustMessage((System.IdentityModel.Protocols.WSTrust.WSTrustMessage)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }

    public static implicit operator ClrObject(WSTrustMessage wSTrustMessage)
    {
      if (wSTrustMessage != null)
      {
        return ClrUtils.AsClrObject(wSTrustMessage._WSTrustMessage);
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Dispatch IDs restart at 0 here and differ from the same members on
    /// RequestSecurityTokenResponse, where AllowPostdating is 7 instead of 0. Clients must bind
    /// each wrapper's IDs separately.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool AllowPostdating
    { 
      get{return _WSTrustMessage.AllowPostdating;}
      set{_WSTrustMessage.AllowPostdating = value;}
    }
    [System.Runtime.InteropServices.DispId(1)]
    public EndpointReference AppliesTo
    { 
      get{return _WSTrustMessage.AppliesTo;}
      set{_WSTrustMessage.AppliesTo = value;}
    }
    [System.Runtime.InteropServices.DispId(2)]
    public BinaryExchange BinaryExchange
    { 
      get{return _WSTrustMessage.BinaryExchange;}
      set{_WSTrustMessage.BinaryExchange = value;}
    }
    [System.Runtime.InteropServices.DispId(3)]
    public string ReplyTo
    { 
      get{return _WSTrustMessage.ReplyTo;}
      set{_WSTrustMessage.ReplyTo = value;}
    }
    [System.Runtime.InteropServices.DispId(4)]
    public string AuthenticationType
    { 
      get{return _WSTrustMessage.AuthenticationType;}
      set{_WSTrustMessage.AuthenticationType = value;}
    }
    [System.Runtime.InteropServices.DispId(5)]
    public string CanonicalizationAlgorithm
    { 
      get{return _WSTrustMessage.CanonicalizationAlgorithm;}
      set{_WSTrustMessage.CanonicalizationAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(6)]
    public string Context
    { 
      get{return _WSTrustMessage.Context;}
      set{_WSTrustMessage.Context = value;}
    }
    [System.Runtime.InteropServices.DispId(7)]
    public string EncryptionAlgorithm
    { 
      get{return _WSTrustMessage.EncryptionAlgorithm;}
      set{_WSTrustMessage.EncryptionAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(8)]
    public Entropy Entropy
    { 
      get{return _WSTrustMessage.Entropy;}
      set{_WSTrustMessage.Entropy = value;}
    }
    [System.Runtime.InteropServices.DispId(9)]
    public string EncryptWith
    { 
      get{return _WSTrustMessage.EncryptWith;}
      set{_WSTrustMessage.EncryptWith = value;}
    }
    [System.Runtime.InteropServices.DispId(10)]
    public string SignWith
    { 
      get{return _WSTrustMessage.SignWith;}
      set{_WSTrustMessage.SignWith = value;}
    }
    /// <summary>
    /// ClrUtils wraps the framework int? in a GenericNullable on read and unwraps it back to int?
    /// on write.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public GenericNullable KeySizeInBits
    { 
      get{return ClrUtils.Wrap<GenericNullable>(_WSTrustMessage.KeySizeInBits);}
      set{_WSTrustMessage.KeySizeInBits = ClrUtils.UnWrap<int?>(value);}
    }
    [System.Runtime.InteropServices.DispId(12)]
    public string KeyType
    { 
      get{return _WSTrustMessage.KeyType;}
      set{_WSTrustMessage.KeyType = value;}
    }
    [System.Runtime.InteropServices.DispId(13)]
    public string KeyWrapAlgorithm
    { 
      get{return _WSTrustMessage.KeyWrapAlgorithm;}
      set{_WSTrustMessage.KeyWrapAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(14)]
    public Lifetime Lifetime
    { 
      get{return _WSTrustMessage.Lifetime;}
      set{_WSTrustMessage.Lifetime = value;}
    }
    [System.Runtime.InteropServices.DispId(15)]
    public string RequestType
    { 
      get{return _WSTrustMessage.RequestType;}
      set{_WSTrustMessage.RequestType = value;}
    }
    [System.Runtime.InteropServices.DispId(16)]
    public string SignatureAlgorithm
    { 
      get{return _WSTrustMessage.SignatureAlgorithm;}
      set{_WSTrustMessage.SignatureAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(17)]
    public string TokenType
    { 
      get{return _WSTrustMessage.TokenType;}
      set{_WSTrustMessage.TokenType = value;}
    }
    [System.Runtime.InteropServices.DispId(18)]
    public UseKey UseKey
    { 
      get{return _WSTrustMessage.UseKey;}
      set{_WSTrustMessage.UseKey = value;}
    }
    /// <summary>
    /// Only a getter exists, and ClrUtils.Wrap is applied to the framework Properties on every
    /// read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public GenericDictionary Properties
    { 
      get{return ClrUtils.Wrap<GenericDictionary>(_WSTrustMessage.Properties);}
    }
    [System.Runtime.InteropServices.DispId(20)]
    public override string ToString()
    {
      return _WSTrustMessage.ToString();
    }
    /// <summary>
    /// ClrUtils.UnwrapObject unwraps the argument so that the framework message's Equals decides
    /// the result, matching the forwarded GetHashCode.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public override bool Equals(object obj)
    {
      return _WSTrustMessage.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(22)]
    public bool Equals(ClrObject obj)
    {
      return _WSTrustMessage.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(23)]
    public override int GetHashCode()
    {
      return _WSTrustMessage.GetHashCode();
    }
    /// <summary>
    /// The framework WSTrustMessage derives from OpenObject, so the same object can be wrapped as
    /// an OpenObject. The OpenObject constructor reverses this.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public OpenObject AsOpenObject()
    {
      return ClrUtils.Wrap<OpenObject>(_WSTrustMessage);
    }

    /// <summary>
    /// Hides object.GetType to report the framework message's type, while GetWrappedType reports
    /// the wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public Type GetType()
    {
      return _WSTrustMessage.GetType();
    }

    [System.Runtime.InteropServices.DispId(26)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    
    /// <summary>
    /// Returns the same reference that the implicit operator to the framework type returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public object Unwrap()
    {
      return _WSTrustMessage;
    }

    [System.Runtime.InteropServices.DispId(28)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WSTrustMessage);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_WSTrustMessage);
    }    
  }
}
