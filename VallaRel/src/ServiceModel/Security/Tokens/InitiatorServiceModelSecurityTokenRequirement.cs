/*
 * Wraps a System.ServiceModel InitiatorServiceModelSecurityTokenRequirement so it can be handled
 * as a VallaRel IClrObject. The framework instance lives in one field that every member reads or
 * writes. Properties forward straight to that instance, converting between VallaRel and framework
 * types by casts on the way in and out. Inherited members are reached by upcasting the field.
 * Implicit operators move between the wrapper, the framework type and ClrObject, each mapping null
 * to null. The generic GetProperty and TryGetProperty calls instead go through a lazily cached
 * ClrObject view of the same instance and invoke the framework method by name.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Selectors;
using System.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel;
using System.IdentityModel.Tokens;
using System.ServiceModel.Security;

namespace VallaRel.ServiceModel.Security.Tokens
{
  public class InitiatorServiceModelSecurityTokenRequirement : IClrObject
  {
    /// <summary>
    /// The wrapped framework instance, which nothing in this class reassigns after construction, so
    /// every member and the cached ClrObject act on the same object. The constructors do not check
    /// it for null, and a null here makes each property access throw NullReferenceException.
    /// </summary>
    internal System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement _InitiatorServiceModelSecurityTokenRequirement;

    public InitiatorServiceModelSecurityTokenRequirement(
        System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement initiatorServiceModelSecurityTokenRequirement)
    {
      // Stores the reference as given, so changes made through this wrapper are seen by any other
      // holder of the same framework object.
      _InitiatorServiceModelSecurityTokenRequirement = initiatorServiceModelSecurityTokenRequirement;
    }
    
    public InitiatorServiceModelSecurityTokenRequirement()
    {
      // Creates a fresh framework requirement with its own default settings, for callers that have
      // no existing instance to wrap.
      _InitiatorServiceModelSecurityTokenRequirement = new System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement();
    }
    
    /// <summary>
    /// Recovers the framework object from the base-type wrapper as the initiator type through
    /// ClrUtils.UnWrap, then chains to the first constructor so the same single field is set.
    /// </summary>
    public InitiatorServiceModelSecurityTokenRequirement(
        ServiceModelSecurityTokenRequirement servicemodelsecuritytokenrequirement)
        : this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement>(servicemodelsecuritytokenrequirement))
    {
    }

    
    public static implicit operator InitiatorServiceModelSecurityTokenRequirement(
  	    System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement initiatorServiceModelSecurityTokenRequirement) 
    {
      // Null maps to null rather than to a wrapper around null, so a missing framework value stays
      // detectable on the VallaRel side.
      if (initiatorServiceModelSecurityTokenRequirement != null)
      {
        return new InitiatorServiceModelSecurityTokenRequirement(
            initiatorServiceModelSecurityTokenRequirement);
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement(
  	        InitiatorServiceModelSecurityTokenRequirement initiatorServiceModelSecurityTokenRequirement) 
    {
      // Returns the held instance itself, so a round trip from framework to wrapper and back gives
      // the same reference.
      if (initiatorServiceModelSecurityTokenRequirement != null)
      {
        return initiatorServiceModelSecurityTokenRequirement._InitiatorServiceModelSecurityTokenRequirement;
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator InitiatorServiceModelSecurityTokenRequirement(
  	    ClrObject rObject) 
    {
      // The unwrapped object is cast to the initiator type, so if UnwrapObject yields a non-null
      // object of another type this throws InvalidCastException.
      if (rObject != null)
      {
        return new InitiatorServiceModelSecurityTokenRequirement(
            (System.ServiceModel.Security.Tokens.InitiatorServiceModelSecurityTokenRequirement)
            ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator ClrObject(
  	        InitiatorServiceModelSecurityTokenRequirement initiatorServiceModelSecurityTokenRequirement) 
    {
      if (initiatorServiceModelSecurityTokenRequirement != null)
      {
        return ClrUtils.AsClrObject(initiatorServiceModelSecurityTokenRequirement._InitiatorServiceModelSecurityTokenRequirement);
      }
      else
      {
        return null;
      }
    }

    
    /// <summary>
    /// Backing field for _instance; null until the first read.
    /// </summary>
    internal ClrObject _Instance = null;
    /// <summary>
    /// Builds the ClrObject view on first read and reuses it afterwards. Because this class never
    /// reassigns the wrapped field, the cached view stays in step with it.
    /// </summary>
    internal ClrObject _instance
    {
      get
      {
        if (_Instance == null) _Instance = AsClrObject();
        return _Instance;
      }
    }

    /// <summary>
    /// DispIds number this class's members from zero in declaration order. The two initiator-only
    /// members take 0 and 1, so each inherited member sits two higher than in
    /// ServiceModelSecurityTokenRequirement. Changing a number changes which member a late-bound
    /// caller reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public EndpointAddress TargetAddress
    {
      get
      {
        // The cast between the VallaRel and framework EndpointAddress types compiles only through
        // a user-defined conversion, so the getter and setter each convert in their own direction.
        return (EndpointAddress)(_InitiatorServiceModelSecurityTokenRequirement.TargetAddress);
      }
      set
      {
        _InitiatorServiceModelSecurityTokenRequirement.TargetAddress=(System.ServiceModel.EndpointAddress)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public System.Uri Via
    {
      get
      {
        return (System.Uri)(_InitiatorServiceModelSecurityTokenRequirement.Via);
      }
      set
      {
        _InitiatorServiceModelSecurityTokenRequirement.Via=(System.Uri)(value);
      }
    }

    /// <summary>
    /// Exposes only a getter, so the value can be read but not changed through the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public bool IsInitiator
    {
      get
      {
        // The upcast to the base framework type cannot fail, since the initiator requirement
        // derives from it; it selects the member declared on that base.
        return ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).IsInitiator;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite SecurityAlgorithmSuite
    {
      get
      {
        // Converts the framework suite to the VallaRel type on each read, and the setter converts
        // in the opposite direction before storing.
        return (SecurityAlgorithmSuite)(((
                System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).SecurityAlgorithmSuite);
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(
                _InitiatorServiceModelSecurityTokenRequirement)).SecurityAlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public VallaRel.ServiceModel.Channels.SecurityBindingElement SecurityBindingElement
    {
      get
      {
        return (VallaRel.ServiceModel.Channels.SecurityBindingElement)(((
                System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).SecurityBindingElement);
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(
                _InitiatorServiceModelSecurityTokenRequirement)).SecurityBindingElement = (System.ServiceModel.Channels.SecurityBindingElement)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public VallaRel.ServiceModel.EndpointAddress IssuerAddress
    {
      get
      {
        return (VallaRel.ServiceModel.EndpointAddress)(((
                System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).IssuerAddress);
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(
                _InitiatorServiceModelSecurityTokenRequirement)).IssuerAddress = (System.ServiceModel.EndpointAddress)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public VallaRel.ServiceModel.Channels.Binding IssuerBinding
    {
      get
      {
        return (VallaRel.ServiceModel.Channels.Binding)(((
                System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).IssuerBinding);
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(
                _InitiatorServiceModelSecurityTokenRequirement)).IssuerBinding = (System.ServiceModel.Channels.Binding)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public VallaRel.ServiceModel.Channels.SecurityBindingElement SecureConversationSecurityBindingElement
    {
      get
      {
        return (VallaRel.ServiceModel.Channels.SecurityBindingElement)(((
                System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).SecureConversationSecurityBindingElement);
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(
                _InitiatorServiceModelSecurityTokenRequirement)).SecureConversationSecurityBindingElement = (System.ServiceModel.Channels.SecurityBindingElement)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public VallaRel.IdentityModel.Selectors.SecurityTokenVersion MessageSecurityVersion
    {
      get
      {
        return (VallaRel.IdentityModel.Selectors.SecurityTokenVersion)(((
                System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).MessageSecurityVersion);
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(
                _InitiatorServiceModelSecurityTokenRequirement)).MessageSecurityVersion = (System.IdentityModel.Selectors.SecurityTokenVersion)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public string TransportScheme
    {
      get
      {
        // A plain string, so it passes through without conversion in both directions.
        return ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).TransportScheme;
      }
      set
      {
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).TransportScheme = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public string TokenType
    {
      get
      {
        // TokenType and the key members below are declared on the IdentityModel
        // SecurityTokenRequirement, two levels above the field's type, so the field is upcast that
        // far.
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).TokenType;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).TokenType = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public bool RequireCryptographicToken
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).RequireCryptographicToken;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).RequireCryptographicToken = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public System.IdentityModel.Tokens.SecurityKeyUsage KeyUsage
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).KeyUsage;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).KeyUsage = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public System.IdentityModel.Tokens.SecurityKeyType KeyType
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).KeyType;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).KeyType = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public int KeySize
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).KeySize;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).KeySize = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public VallaRel.Collections.Generic.GenericIDictionary Properties
    {
      get
      {
        // No setter: callers change entries through the returned dictionary wrapper rather than
        // replace the dictionary.
        return ((VallaRel.Collections.Generic.GenericIDictionary)(ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(
                ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_InitiatorServiceModelSecurityTokenRequirement)).Properties)));
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public override string ToString()
    {
      // Delegates to the framework object, so the text is the wrapped instance's own string form,
      // not the wrapper's.
      return ((object)(_InitiatorServiceModelSecurityTokenRequirement)).ToString();
    }

    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public object GetProperty(Type TValue, string propertyName)
    {
      // GetProperty is generic in the framework, so it is called by name through the cached view.
      // TValue is the type argument, and a single string parameter type picks the signature. For
      // example, TValue = typeof(int) calls GetProperty<int>(propertyName).
      return (object)(_instance.InvokeGenericMethod<object>("GetProperty",ClrUtils.CreateTypeArray(TValue),
                ClrUtils.CreateTypeArray(typeof(string)),propertyName));
    }

    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public ClrObject GetProperty_(Type TValue, string propertyName)
    {
      // The same call as GetProperty, but the result is requested as a ClrObject for further
      // late-bound use.
      return (ClrObject)(_instance.InvokeGenericMethod<ClrObject>("GetProperty",ClrUtils.CreateTypeArray(TValue),
                ClrUtils.CreateTypeArray(typeof(string)),propertyName));
    }

    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public bool TryGetProperty(Type TValue, string propertyName, out object result)
    {
      // The out parameter must be assigned before use, so it starts at the default, and that value
      // also seeds the by-ref slot of the argument array.
      result = ClrUtils.GetDefault<object>();
      // Slot 0 holds the name and slot 1 stands in for the out argument.
      object[] objResult={ propertyName, ClrUtils.UnwrapObject(result) };
      // Making TValue a by-ref type matches TryGetProperty<TValue>(string, out TValue) rather than
      // a by-value overload.
      bool boolResult =
      (bool)(_instance.InvokeGenericMethod<bool>("TryGetProperty",ClrUtils.CreateTypeArray(TValue),
                ClrUtils.CreateTypeArray(typeof(string),TValue.MakeByRefType()),objResult));
      // Reads the out value back from slot 1, relying on the invoked method writing its by-ref
      // argument into the array rather than into result.
      result = (object)(ClrUtils.Wrap<object>(objResult[1]));
      return boolResult;
    }

    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public bool TryGetProperty(Type TValue, string propertyName, out ClrObject result)
    {
      result = ClrUtils.GetDefault<ClrObject>();
      object[] objResult={ propertyName, ClrUtils.UnwrapObject(result) };
      bool boolResult =
      (bool)(_instance.InvokeGenericMethod<bool>("TryGetProperty",ClrUtils.CreateTypeArray(TValue),
                ClrUtils.CreateTypeArray(typeof(string),TValue.MakeByRefType()),objResult));
      // Same steps as the object overload, except the written-back value becomes a ClrObject.
      result = (ClrObject)(ClrUtils.AsClrObject(objResult[1]));
      return boolResult;
    }

    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public override bool Equals(object obj)
    {
      // Compares the wrapped instance with whatever ClrUtils.UnwrapObject returns for the
      // argument, using the framework object's own Equals.
      return ((object)(_InitiatorServiceModelSecurityTokenRequirement))
                .Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public bool Equals(ClrObject obj)
    {
      return ((object)(_InitiatorServiceModelSecurityTokenRequirement))
                .Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public override int GetHashCode()
    {
      // The hash code comes from the wrapped instance, matching Equals, which also defers to it.
      return ((object)(_InitiatorServiceModelSecurityTokenRequirement)).GetHashCode();
    }

    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public ServiceModelSecurityTokenRequirement AsServiceModelSecurityTokenRequirement()
    {
      // Passes the held instance to ClrUtils.Wrap typed as the base wrapper, giving access to it
      // through ServiceModelSecurityTokenRequirement.
      return ClrUtils.Wrap<ServiceModelSecurityTokenRequirement>(_InitiatorServiceModelSecurityTokenRequirement);
    }

    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public Type GetType()
    {
      // Reports the runtime type of the wrapped framework object; GetWrappedType below returns the
      // wrapper's own type instead.
      return (Type)(((object)(_InitiatorServiceModelSecurityTokenRequirement)).GetType());
    }

    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType on this wrapper, bypassing the GetType declared above.
      return (Type)(base.GetType());
    }

    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public object Unwrap()
    {
      // Hands out the held reference itself, so changes made through it show up in this wrapper.
      return (object)(_InitiatorServiceModelSecurityTokenRequirement);
    }

    [System.Runtime.InteropServices.DispIdAttribute(28)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InitiatorServiceModelSecurityTokenRequirement);
    }

    [System.Runtime.InteropServices.DispIdAttribute(29)]
    public VallaRel.ClrObject AsClrObject()
    {
      // Produces a ClrObject over the wrapped instance on each call; _instance keeps the first
      // such result.
      return ClrUtils.AsClrObject(_InitiatorServiceModelSecurityTokenRequirement);
    }
  }
}
