/*
 * Wraps a System.IdentityModel session-token cache key, either one that is handed in or one built
 * here from an endpoint id, a context id and a key generation. The cache wrapper's Get,
 * AddOrUpdate and Remove cast this wrapper to the library key through the operator below before
 * calling the library cache. That means the key's equality, hashing and IgnoreKeyGeneration flag
 * are those of the library object. Apart from the IgnoreKeyGeneration setter, every member only
 * reads the inner key or converts between wrapper and library types.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.IdentityModel.Tokens;

using VallaRel.Xml;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
  public class SessionSecurityTokenCacheKey : IClrObject 
  {
  private System.IdentityModel.Tokens.SessionSecurityTokenCacheKey _SessionSecurityTokenCacheKey = null;
  //use this constructor to wrap a given System.IdentityModel.Tokens.SessionSecurityTokenCacheKey object
  public SessionSecurityTokenCacheKey(System.IdentityModel.Tokens.SessionSecurityTokenCacheKey sessionSecurityTokenCacheKey)
  {
    // There is no null check; a null argument leaves a wrapper whose members throw
    // NullReferenceException.
    _SessionSecurityTokenCacheKey = sessionSecurityTokenCacheKey;
  }
  //make a new System.IdentityModel.Tokens.SessionSecurityTokenCacheKey object and wrap it
  public SessionSecurityTokenCacheKey(
    string endpointId,
    UniqueId contextId,
    UniqueId keyGeneration
    )
  {
    // endpointId passes through unchanged, while both UniqueId wrappers are converted to
    // System.Xml.UniqueId. The three values can afterwards only be read back through the get-only
    // properties below.
    _SessionSecurityTokenCacheKey = new System.IdentityModel.Tokens.SessionSecurityTokenCacheKey(endpointId, (global::System.Xml.UniqueId)contextId, (global::System.Xml.UniqueId)keyGeneration);
  }
  //==========================================================================
  //cast operators from System.IdentityModel.Tokens.SessionSecurityTokenCacheKey

  public static implicit operator SessionSecurityTokenCacheKey(System.IdentityModel.Tokens.SessionSecurityTokenCacheKey sessionSecurityTokenCacheKey)
  {
    if(sessionSecurityTokenCacheKey != null)
    {
      return new SessionSecurityTokenCacheKey(sessionSecurityTokenCacheKey);
    }
    return null;
  }
  
  /// <summary>
  /// This conversion runs implicitly wherever a wrapper key is cast to the library key, as the
  /// cache wrapper does on each call. Null stays null.
  /// </summary>
  public static implicit operator System.IdentityModel.Tokens.SessionSecurityTokenCacheKey(SessionSecurityTokenCacheKey sessionSecurityTokenCacheKey)
  {
    if(sessionSecurityTokenCacheKey != null)
    {
    return sessionSecurityTokenCacheKey._SessionSecurityTokenCacheKey;
    }
    return null;
  }    
  
  //===========================================================================
  //cast operators from VallaRel.Common.ClrObject
  
  public static implicit operator SessionSecurityTokenCacheKey(ClrObject rObject)
  {
    if(rObject != null)
    {
      // The cast throws InvalidCastException if the unwrapped object is not a library cache key;
      // an unwrapped null gives a wrapper holding null.
      return new SessionSecurityTokenCacheKey((System.IdentityModel.Tokens.SessionSecurityTokenCacheKey)ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }

  public static implicit operator ClrObject(SessionSecurityTokenCacheKey sessionSecurityTokenCacheKey)
  {
    if(sessionSecurityTokenCacheKey != null)
    {
      return sessionSecurityTokenCacheKey._SessionSecurityTokenCacheKey.AsClrObject();
    }
    return null;
  }
 
  //==========================================================================
  //                             IMPLEMENTOR PUBLIC INSTANCE MEMBERS
  //==========================================================================
  

  [DispId(0)]
  public bool IgnoreKeyGeneration
  {
    get
    {
      return _SessionSecurityTokenCacheKey.IgnoreKeyGeneration;
    }
    set
    {
      // This is the only setter in the class. It changes the inner key in place, so every wrapper
      // around that key, and any cache call made with it, sees the new value.
      _SessionSecurityTokenCacheKey.IgnoreKeyGeneration = (global::System.Boolean)value;
    }
  }
  

  [DispId(1)]
  public UniqueId ContextId
  {
    get
    {
      // Each read converts the library UniqueId back into the wrapper UniqueId; KeyGeneration
      // below does the same.
      return (UniqueId)_SessionSecurityTokenCacheKey.ContextId;
    }
  }
  

  [DispId(2)]
  public string EndpointId
  {
    get
    {
      return _SessionSecurityTokenCacheKey.EndpointId;
    }
  }
  

  [DispId(3)]
  public UniqueId KeyGeneration
  {
    get
    {
      return (UniqueId)_SessionSecurityTokenCacheKey.KeyGeneration;
    }
  }

  //==========================================================================
  //                                    PUBLIC INSTANCE MEMBERS
  //==========================================================================


  [DispId(4)]
  public override bool Equals(object obj)
  {
    // The argument is passed through UnwrapObject and the inner key's Equals decides. GetHashCode
    // also defers to the inner key, so the two agree.
    return _SessionSecurityTokenCacheKey.Equals(obj.UnwrapObject());
  }

  
  [DispId(5)]
  public bool Equals(ClrObject obj)
  {
    return _SessionSecurityTokenCacheKey.Equals(obj.UnwrapObject());
  }

  
  [DispId(6)]
  public override int GetHashCode()
  {
    return _SessionSecurityTokenCacheKey.GetHashCode();
  }

  
  [DispId(7)]
  public override string ToString()
  {
    return _SessionSecurityTokenCacheKey.ToString();
  }

  
  [DispId(8)]
  public new Type GetType()
  {
    // Hides Object.GetType, so only calls made through this class return the inner key's type; a
    // call through an object reference returns the wrapper's type.
    return _SessionSecurityTokenCacheKey.GetType();
  }
  
  
  [DispId(9)]
  public Type GetWrappedType()
  {
    // Returns this wrapper class's own runtime type, not the inner key's.
    return base.GetType();
  }

  
  [DispId(10)]
  public object Unwrap()
  {
    // Hands out the inner key itself, so changes made to it, such as to IgnoreKeyGeneration, show
    // through this wrapper too.
    return _SessionSecurityTokenCacheKey;
  }

  
  [DispId(11)]
  public IntPtr AsPointer()
  {
    return _SessionSecurityTokenCacheKey.AsPointer();
  }

  
  [DispId(12)]
  public ClrObject AsClrObject()
  {
    return _SessionSecurityTokenCacheKey.AsClrObject();
  }             
}
 
} //namespace VallaRel.IdentityModel.Tokens
