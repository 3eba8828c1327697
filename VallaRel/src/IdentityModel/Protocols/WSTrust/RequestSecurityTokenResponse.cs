/*
 * Wraps a framework RequestSecurityTokenResponse so late-bound COM clients can read and change it
 * through fixed dispatch IDs. One private field holds the framework object. All properties and
 * most methods forward to it, so the wrapper keeps no state of its own. Four implicit operators
 * move values between this wrapper, the framework type and ClrObject, and each turns null into
 * null. The nullable key size and the properties dictionary are converted through ClrUtils, and
 * AsWSTrustMessage hands out the same response as its base message type.
 */
using System;
using System.IdentityModel.Protocols.WSTrust;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  public class RequestSecurityTokenResponse : IClrObject
  {
    /// <summary>
    /// The framework response that every member acts on. A constructor sets it and nothing
    /// reassigns it, and members dereference it without a null check.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse _RequestSecurityTokenResponse;
    /// <summary>
    /// Adopts an existing framework response by reference, so changes made through either reference
    /// are seen by both. A null argument is stored as is, and later member calls then throw
    /// NullReferenceException.
    /// </summary>
    public RequestSecurityTokenResponse(System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse requestSecurityTokenResponse)
    {
      _RequestSecurityTokenResponse = requestSecurityTokenResponse;
    }

    /// <summary>
    /// Creates a new framework response with its default property values, for COM clients that
    /// build one from scratch.
    /// </summary>
    public RequestSecurityTokenResponse()
    {
      _RequestSecurityTokenResponse = new System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse();
    }
    /// <summary>
    /// WSTrustMessage's implicit operator turns the VallaRel message into its framework object
    /// before the framework constructor receives it, so a null message reaches that constructor as
    /// null.
    /// </summary>
    public RequestSecurityTokenResponse(WSTrustMessage message)
    {
      _RequestSecurityTokenResponse = new System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse(message);
    }            

    /// <summary>
    /// Lets a framework response be assigned where this wrapper type is declared, as in
    /// DispatchContext.ResponseMessage's getter. Null maps to null rather than to a wrapper around
    /// null.
    /// </summary>
    public static implicit operator RequestSecurityTokenResponse(System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse requestSecurityTokenResponse)
    {
      if (requestSecurityTokenResponse != null)
      {
        return new RequestSecurityTokenResponse(requestSecurityTokenResponse);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Returns the very framework object the wrapper holds, not a copy.
    /// DispatchContext.ResponseMessage's setter therefore stores the same instance the COM client
    /// filled in.
    /// </summary>
    public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse(RequestSecurityTokenResponse requestSecurityTokenResponse)
    {
      if (requestSecurityTokenResponse != null)
      {
        return requestSecurityTokenResponse._RequestSecurityTokenResponse;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The object from ClrUtils.UnwrapObject is cast to the framework response. Any other runtime
    /// type throws InvalidCastException here rather than on later use.
    /// </summary>
    public static implicit operator RequestSecurityTokenResponse(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new RequestSecurityTokenResponse((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Builds the ClrObject from the held framework object, not from this wrapper.
    /// </summary>
    public static implicit operator ClrObject(RequestSecurityTokenResponse requestSecurityTokenResponse)
    {
      if (requestSecurityTokenResponse != null)
      {
        return ClrUtils.AsClrObject(requestSecurityTokenResponse._RequestSecurityTokenResponse);
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Dispatch IDs number the members consecutively from 0. Late-bound clients that cache an ID
    /// break if a member's number changes, so new members belong after the last ID.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsFinal
    {
      get{return _RequestSecurityTokenResponse.IsFinal;}
      set{_RequestSecurityTokenResponse.IsFinal = value;}
    }
    /// <summary>
    /// Wrapper-typed properties like this one convert between the declared VallaRel type and the
    /// framework type on every get and set. Nothing is cached, so each read reflects the current
    /// framework value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause RequestedAttachedReference
    {
      get{return _RequestSecurityTokenResponse.RequestedAttachedReference;}
      set{_RequestSecurityTokenResponse.RequestedAttachedReference = value;}
    }
    [System.Runtime.InteropServices.DispId(2)]
    public RequestedSecurityToken RequestedSecurityToken
    {
      get{return _RequestSecurityTokenResponse.RequestedSecurityToken;}
      set{_RequestSecurityTokenResponse.RequestedSecurityToken = value;}
    }
    [System.Runtime.InteropServices.DispId(3)]
    public RequestedProofToken RequestedProofToken
    {
      get{return _RequestSecurityTokenResponse.RequestedProofToken;}
      set{_RequestSecurityTokenResponse.RequestedProofToken = value;}
    }
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause RequestedUnattachedReference
    {
      get{return _RequestSecurityTokenResponse.RequestedUnattachedReference;}
      set{_RequestSecurityTokenResponse.RequestedUnattachedReference = value;}
    }
    [System.Runtime.InteropServices.DispId(5)]
    public bool RequestedTokenCancelled
    {
      get{return _RequestSecurityTokenResponse.RequestedTokenCancelled;}
      set{_RequestSecurityTokenResponse.RequestedTokenCancelled = value;}
    }
    [System.Runtime.InteropServices.DispId(6)]
    public Status Status
    {
      get{return _RequestSecurityTokenResponse.Status;}
      set{_RequestSecurityTokenResponse.Status = value;}
    }
    [System.Runtime.InteropServices.DispId(7)]
    public bool AllowPostdating
    { 
      get{return _RequestSecurityTokenResponse.AllowPostdating;}
      set{_RequestSecurityTokenResponse.AllowPostdating = value;}
    }
    [System.Runtime.InteropServices.DispId(8)]
    public EndpointReference AppliesTo
    { 
      get{return _RequestSecurityTokenResponse.AppliesTo;}
      set{_RequestSecurityTokenResponse.AppliesTo = value;}
    }
    [System.Runtime.InteropServices.DispId(9)]
    public BinaryExchange BinaryExchange
    { 
      get{return _RequestSecurityTokenResponse.BinaryExchange;}
      set{_RequestSecurityTokenResponse.BinaryExchange = value;}
    }
    [System.Runtime.InteropServices.DispId(10)]
    public string ReplyTo
    { 
      get{return _RequestSecurityTokenResponse.ReplyTo;}
      set{_RequestSecurityTokenResponse.ReplyTo = value;}
    }
    [System.Runtime.InteropServices.DispId(11)]
    public string AuthenticationType
    { 
      get{return _RequestSecurityTokenResponse.AuthenticationType;}
      set{_RequestSecurityTokenResponse.AuthenticationType = value;}
    }
    [System.Runtime.InteropServices.DispId(12)]
    public string CanonicalizationAlgorithm
    { 
      get{return _RequestSecurityTokenResponse.CanonicalizationAlgorithm;}
      set{_RequestSecurityTokenResponse.CanonicalizationAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(13)]
    public string Context
    { 
      get{return _RequestSecurityTokenResponse.Context;}
      set{_RequestSecurityTokenResponse.Context = value;}
    }
    [System.Runtime.InteropServices.DispId(14)]
    public string EncryptionAlgorithm
    { 
      get{return _RequestSecurityTokenResponse.EncryptionAlgorithm;}
      set{_RequestSecurityTokenResponse.EncryptionAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(15)]
    public Entropy Entropy
    { 
      get{return _RequestSecurityTokenResponse.Entropy;}
      set{_RequestSecurityTokenResponse.Entropy = value;}
    }
    [System.Runtime.InteropServices.DispId(16)]
    public string EncryptWith
    { 
      get{return _RequestSecurityTokenResponse.EncryptWith;}
      set{_RequestSecurityTokenResponse.EncryptWith = value;}
    }
    [System.Runtime.InteropServices.DispId(17)]
    public string SignWith
    { 
      get{return _RequestSecurityTokenResponse.SignWith;}
      set{_RequestSecurityTokenResponse.SignWith = value;}
    }
    /// <summary>
    /// The framework value is an int?. ClrUtils.Wrap packs it into a GenericNullable for the
    /// getter, and the setter turns it back into int? with ClrUtils.UnWrap.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public GenericNullable KeySizeInBits
    { 
      get{return ClrUtils.Wrap<GenericNullable>(_RequestSecurityTokenResponse.KeySizeInBits);}
      set{_RequestSecurityTokenResponse.KeySizeInBits = ClrUtils.UnWrap<int?>(value);}
    }
    [System.Runtime.InteropServices.DispId(19)]
    public string KeyType
    { 
      get{return _RequestSecurityTokenResponse.KeyType;}
      set{_RequestSecurityTokenResponse.KeyType = value;}
    }
    [System.Runtime.InteropServices.DispId(20)]
    public string KeyWrapAlgorithm
    { 
      get{return _RequestSecurityTokenResponse.KeyWrapAlgorithm;}
      set{_RequestSecurityTokenResponse.KeyWrapAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(21)]
    public Lifetime Lifetime
    { 
      get{return _RequestSecurityTokenResponse.Lifetime;}
      set{_RequestSecurityTokenResponse.Lifetime = value;}
    }
    [System.Runtime.InteropServices.DispId(22)]
    public string RequestType
    { 
      get{return _RequestSecurityTokenResponse.RequestType;}
      set{_RequestSecurityTokenResponse.RequestType = value;}
    }
    [System.Runtime.InteropServices.DispId(23)]
    public string SignatureAlgorithm
    { 
      get{return _RequestSecurityTokenResponse.SignatureAlgorithm;}
      set{_RequestSecurityTokenResponse.SignatureAlgorithm = value;}
    }
    [System.Runtime.InteropServices.DispId(24)]
    public string TokenType
    { 
      get{return _RequestSecurityTokenResponse.TokenType;}
      set{_RequestSecurityTokenResponse.TokenType = value;}
    }
    [System.Runtime.InteropServices.DispId(25)]
    public UseKey UseKey
    { 
      get{return _RequestSecurityTokenResponse.UseKey;}
      set{_RequestSecurityTokenResponse.UseKey = value;}
    }
    /// <summary>
    /// There is no setter, so the collection itself can't be replaced. ClrUtils.Wrap is applied to
    /// the framework Properties on every read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public GenericDictionary Properties
    { 
      get{return ClrUtils.Wrap<GenericDictionary>(_RequestSecurityTokenResponse.Properties);}
    }
    [System.Runtime.InteropServices.DispId(27)]
    public override string ToString()
    {
      return _RequestSecurityTokenResponse.ToString();
    }
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject first, so the framework object's Equals
    /// decides the result. GetHashCode forwards to the same object, which keeps the two consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
    public override bool Equals(object obj)
    {
      return _RequestSecurityTokenResponse.Equals(ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// Overload for ClrObject arguments, unwrapped the same way before the framework comparison.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public bool Equals(ClrObject obj)
    {
      return _RequestSecurityTokenResponse.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(30)]
    public override int GetHashCode()
    {
      return _RequestSecurityTokenResponse.GetHashCode();
    }
    /// <summary>
    /// The framework response derives from WSTrustMessage, so the same object can be handed out
    /// through the base-message wrapper for code that only needs the shared message members.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    public WSTrustMessage AsWSTrustMessage()
    {
      return ClrUtils.Wrap<WSTrustMessage>(_RequestSecurityTokenResponse);
    }

    /// <summary>
    /// Hides object.GetType and reports the framework object's type, not the wrapper's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public Type GetType()
    {
      return _RequestSecurityTokenResponse.GetType();
    }

    /// <summary>
    /// Returns the runtime type of this wrapper itself through base.GetType, the opposite of what
    /// GetType reports.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    
    /// <summary>
    /// Gives out the framework object itself, the same reference that the implicit operator to the
    /// framework type returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public object Unwrap()
    {
      return _RequestSecurityTokenResponse;
    }

    /// <summary>
    /// ClrUtils builds the pointer from the held framework object, not from this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_RequestSecurityTokenResponse);
    }

    [System.Runtime.InteropServices.DispId(36)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_RequestSecurityTokenResponse);
    }    
  }
}
