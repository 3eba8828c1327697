/*
 * Wraps a System.ServiceModel ServiceModelSecurityTokenRequirement behind the VallaRel IClrObject
 * contract, keeping the framework instance in one field that each property reads or writes
 * directly. Values cross between VallaRel and framework types through casts in each getter and
 * setter. Members declared on the IdentityModel SecurityTokenRequirement base are reached by
 * upcasting. Implicit operators convert to and from the framework type and ClrObject, preserving
 * null. The generic property lookups call the framework methods by name through a lazily built
 * ClrObject view of the same instance.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.IdentityModel.Selectors;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.IdentityModel.Tokens;
using System.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel;
using VallaRel.IdentityModel.Selectors;

namespace VallaRel.ServiceModel.Security.Tokens
{
  public class ServiceModelSecurityTokenRequirement : IClrObject
  {
    /// <summary>
    /// The framework requirement that all members act on; this class sets it only in a constructor.
    /// No constructor here creates a framework instance, so one must always be supplied.
    /// </summary>
    internal System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement _ServiceModelSecurityTokenRequirement;

    public ServiceModelSecurityTokenRequirement(
        System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement serviceModelSecurityTokenRequirement)
    {
      // Keeps the reference as given. A null argument is stored and surfaces later as a
      // NullReferenceException on the first property access.
      _ServiceModelSecurityTokenRequirement = serviceModelSecurityTokenRequirement;
    }
    
    
    /// <summary>
    /// Recovers the framework object from an IdentityModel SecurityTokenRequirement wrapper as this
    /// more derived type via ClrUtils.UnWrap, then reuses the first constructor.
    /// </summary>
    public ServiceModelSecurityTokenRequirement(
        VallaRel.IdentityModel.Selectors.SecurityTokenRequirement securitytokenrequirement)
        : this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement>(securitytokenrequirement))
    {
    }

    
    public static implicit operator ServiceModelSecurityTokenRequirement(
  	    System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement serviceModelSecurityTokenRequirement) 
    {
      // A null framework value yields a null wrapper, not a wrapper holding null.
      if (serviceModelSecurityTokenRequirement != null)
      {
        return new ServiceModelSecurityTokenRequirement(
            serviceModelSecurityTokenRequirement);
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement(
  	        ServiceModelSecurityTokenRequirement serviceModelSecurityTokenRequirement) 
    {
      if (serviceModelSecurityTokenRequirement != null)
      {
        // Gives back the stored reference, so converting a wrapped object back returns the same
        // instance that was wrapped.
        return serviceModelSecurityTokenRequirement._ServiceModelSecurityTokenRequirement;
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator ServiceModelSecurityTokenRequirement(
  	    ClrObject rObject) 
    {
      if (rObject != null)
      {
        // The unwrapped content is cast to the framework type, which throws InvalidCastException
        // if it is some other non-null type.
        return new ServiceModelSecurityTokenRequirement(
            (System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)
            ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }
    
    public static implicit operator ClrObject(
  	        ServiceModelSecurityTokenRequirement serviceModelSecurityTokenRequirement) 
    {
      if (serviceModelSecurityTokenRequirement != null)
      {
        // Calls ClrUtils.AsClrObject directly and does not consult the _instance cache.
        return ClrUtils.AsClrObject(serviceModelSecurityTokenRequirement._ServiceModelSecurityTokenRequirement);
      }
      else
      {
        return null;
      }
    }

 
    /// <summary>
    /// Null until _instance is first read.
    /// </summary>
    internal ClrObject _Instance=null;
    /// <summary>
    /// Lazily creates and caches the ClrObject view used by the generic calls below; only the first
    /// read calls AsClrObject.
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
    /// DispIds here start at 0 with IsInitiator. The initiator wrapper shifts the same members up
    /// by two, so the IDs belong to each class and are not shared between the two wrappers.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public bool IsInitiator
    {
      get
      {
        // No upcast is needed because the field already has the declaring type; only a getter is
        // exposed.
        return _ServiceModelSecurityTokenRequirement.IsInitiator;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite SecurityAlgorithmSuite
    {
      get
      {
        // The VallaRel and framework suite types differ, so each direction needs a user-defined
        // conversion between them.
        return (SecurityAlgorithmSuite)(_ServiceModelSecurityTokenRequirement.SecurityAlgorithmSuite);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.SecurityAlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public VallaRel.ServiceModel.Channels.SecurityBindingElement SecurityBindingElement
    {
      get
      {
        return (VallaRel.ServiceModel.Channels.SecurityBindingElement)(_ServiceModelSecurityTokenRequirement.SecurityBindingElement);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.SecurityBindingElement = (System.ServiceModel.Channels.SecurityBindingElement)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public VallaRel.ServiceModel.EndpointAddress IssuerAddress
    {
      get
      {
        return (VallaRel.ServiceModel.EndpointAddress)(_ServiceModelSecurityTokenRequirement.IssuerAddress);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.IssuerAddress = (System.ServiceModel.EndpointAddress)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public VallaRel.ServiceModel.Channels.Binding IssuerBinding
    {
      get
      {
        return (VallaRel.ServiceModel.Channels.Binding)(_ServiceModelSecurityTokenRequirement.IssuerBinding);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.IssuerBinding = (System.ServiceModel.Channels.Binding)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public VallaRel.ServiceModel.Channels.SecurityBindingElement SecureConversationSecurityBindingElement
    {
      get
      {
        return (VallaRel.ServiceModel.Channels.SecurityBindingElement)(_ServiceModelSecurityTokenRequirement.SecureConversationSecurityBindingElement);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.SecureConversationSecurityBindingElement = (System.ServiceModel.Channels.SecurityBindingElement)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public VallaRel.IdentityModel.Selectors.SecurityTokenVersion MessageSecurityVersion
    {
      get
      {
        return (VallaRel.IdentityModel.Selectors.SecurityTokenVersion)(_ServiceModelSecurityTokenRequirement.MessageSecurityVersion);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.MessageSecurityVersion = (System.IdentityModel.Selectors.SecurityTokenVersion)(value);
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public string TransportScheme
    {
      get
      {
        // The string cast changes nothing; the value passes through unchanged in both directions.
        return (string)(_ServiceModelSecurityTokenRequirement.TransportScheme);
      }
      set
      {
        _ServiceModelSecurityTokenRequirement.TransportScheme = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public string TokenType
    {
      get
      {
        // TokenType and the key settings belong to the IdentityModel base, reached by upcasting
        // the field one level.
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).TokenType;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).TokenType = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public bool RequireCryptographicToken
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).RequireCryptographicToken;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).RequireCryptographicToken = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public System.IdentityModel.Tokens.SecurityKeyUsage KeyUsage
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).KeyUsage;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).KeyUsage = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public System.IdentityModel.Tokens.SecurityKeyType KeyType
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).KeyType;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).KeyType = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public int KeySize
    {
      get
      {
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).KeySize;
      }
      set
      {
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).KeySize = value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public VallaRel.Collections.Generic.GenericIDictionary Properties
    {
      get
      {
        // Only a getter is exposed: entries are edited through the dictionary wrapper that
        // ClrUtils.Wrap returns on every read.
        return ((VallaRel.Collections.Generic.GenericIDictionary)(ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(
                ((System.IdentityModel.Selectors.SecurityTokenRequirement)(_ServiceModelSecurityTokenRequirement)).Properties)));
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public object GetProperty(Type TValue, string propertyName)
    {
      // Invokes the framework's generic GetProperty<TValue>(string) by name via the cached view,
      // with the string parameter type array selecting that signature. For example, TValue =
      // typeof(bool) asks for GetProperty<bool>(propertyName).
      return (object)(_instance.InvokeGenericMethod<object>("GetProperty",ClrUtils.CreateTypeArray(TValue), ClrUtils.CreateTypeArray(typeof(string)), propertyName));
    }

    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public ClrObject GetProperty_(Type TValue, string propertyName)
    {
      // The same lookup, with the result typed as ClrObject.
      return (ClrObject)(_instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(TValue), ClrUtils.CreateTypeArray(typeof(string)), propertyName));
    }

    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public bool TryGetProperty(Type TValue, string propertyName, out object result)
    {
      // Assigning the default first satisfies the out rule and supplies the initial value for the
      // by-ref slot.
      result = ClrUtils.GetDefault<object>();
      object[] objResult = { propertyName, ClrUtils.UnwrapObject(result) };
      // The parameter types string and by-ref TValue identify TryGetProperty<TValue>(string, out
      // TValue), whose boolean result is returned unchanged.
      bool boolResult = (bool)(_instance.InvokeGenericMethod<bool>("TryGetProperty", ClrUtils.CreateTypeArray(TValue),
                ClrUtils.CreateTypeArray(typeof(string), TValue.MakeByRefType()), objResult));
      // objResult[1] is read after the call because the invoked method's out value is written back
      // into the argument array, not into result.
      result = (object)(ClrUtils.Wrap<object>(objResult[1]));
      return boolResult;
    }

    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public bool TryGetProperty(Type TValue, string propertyName, out ClrObject result)
    {
      result = ClrUtils.GetDefault<ClrObject>();
      object[] objResult = { propertyName, ClrUtils.UnwrapObject(result) };
      bool boolResult = (bool)(_instance.InvokeGenericMethod<bool>("TryGetProperty", ClrUtils.CreateTypeArray(TValue),
                ClrUtils.CreateTypeArray(typeof(string), TValue.MakeByRefType()), objResult));
      // In this ClrObject overload, the written-back value is converted with AsClrObject instead
      // of being wrapped as object.
      result = (ClrObject)(ClrUtils.AsClrObject(objResult[1]));
      return boolResult;
    }

    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public override string ToString()
    {
      return ((object)(_ServiceModelSecurityTokenRequirement)).ToString();
    }

    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public override bool Equals(object obj)
    {
      // Equality is the framework object's Equals applied to the unwrapped argument, so a raw
      // framework object passed in is compared by the framework's own rules.
      return ((object)(_ServiceModelSecurityTokenRequirement)).Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public bool Equals(ClrObject obj)
    {
      return ((object)(_ServiceModelSecurityTokenRequirement)).Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public override int GetHashCode()
    {
      // Defers to the wrapped instance, consistent with Equals.
      return ((object)(_ServiceModelSecurityTokenRequirement)).GetHashCode();
    }

    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public VallaRel.IdentityModel.Selectors.SecurityTokenRequirement AsSecurityTokenRequirement()
    {
      // Exposes the same instance through the IdentityModel base wrapper via ClrUtils.Wrap.
      return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenRequirement>(_ServiceModelSecurityTokenRequirement);
    }

    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public Type GetType()
    {
      // The runtime type of the wrapped framework object, so for a wrapped initiator requirement
      // this is the derived framework type.
      return (Type)((object)(_ServiceModelSecurityTokenRequirement)).GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public Type GetWrappedType()
    {
      // object.GetType on the wrapper itself, which yields this VallaRel class rather than the
      // type returned by GetType above.
      return (Type)(base.GetType());
    }

    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public object Unwrap()
    {
      // Returns the held reference directly, so changes through it reach this wrapper.
      return (object)(_ServiceModelSecurityTokenRequirement);
    }

    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ServiceModelSecurityTokenRequirement);
    }

    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public VallaRel.ClrObject AsClrObject()
    {
      // Creates the ClrObject view that _instance caches on first use.
      return ClrUtils.AsClrObject(_ServiceModelSecurityTokenRequirement);
    }
  }
}
