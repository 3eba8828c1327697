/*
 * Wraps an existing System.IdentityModel session-token cache so it can be passed around as an
 * IClrObject and reached through COM dispatch ids. The class holds one reference to the inner
 * cache and no other state. Each member either forwards to that cache or converts between wrapper
 * and library types, so lookup, expiry and eviction all behave as the wrapped cache does. No
 * constructor here creates a cache, so callers must supply one, either directly or through an
 * implicit conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

using System.IdentityModel.Tokens;
using VallaRel.Collections.Generic;
using VallaRel.Xml;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
  public class SessionSecurityTokenCache : IClrObject 
  {
  /// <summary>
  /// The only state: set once by the constructor and never reassigned, so every wrapper built
  /// around the same inner cache sees the same entries.
  /// </summary>
  private System.IdentityModel.Tokens.SessionSecurityTokenCache _SessionSecurityTokenCache = null;
  //use this constructor to wrap a given System.IdentityModel.Tokens.SessionSecurityTokenCache object
  public SessionSecurityTokenCache(System.IdentityModel.Tokens.SessionSecurityTokenCache sessionSecurityTokenCache)
  {
    // There is no null check, so a null argument gives a wrapper whose forwarding members throw
    // NullReferenceException when called.
    _SessionSecurityTokenCache = sessionSecurityTokenCache;
  }
  //==========================================================================
  //cast operators from System.IdentityModel.Tokens.SessionSecurityTokenCache

  public static implicit operator SessionSecurityTokenCache(System.IdentityModel.Tokens.SessionSecurityTokenCache sessionSecurityTokenCache)
  {
    // Null maps to null in both directions, so a missing cache never turns into a non-null wrapper
    // holding nothing.
    if(sessionSecurityTokenCache != null)
    {
      return new SessionSecurityTokenCache(sessionSecurityTokenCache);
    }
    return null;
  }
  
  public static implicit operator System.IdentityModel.Tokens.SessionSecurityTokenCache(SessionSecurityTokenCache sessionSecurityTokenCache)
  {
    if(sessionSecurityTokenCache != null)
    {
    return sessionSecurityTokenCache._SessionSecurityTokenCache;
    }
    return null;
  }    
  
  //===========================================================================
  //cast operators from VallaRel.Common.ClrObject
  
  public static implicit operator SessionSecurityTokenCache(ClrObject rObject)
  {
    if(rObject != null)
    {
      // The explicit cast throws InvalidCastException when the unwrapped object is some other
      // type. An unwrapped null passes the cast and yields a wrapper that holds null.
      return new SessionSecurityTokenCache((System.IdentityModel.Tokens.SessionSecurityTokenCache)ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }

  public static implicit operator ClrObject(SessionSecurityTokenCache sessionSecurityTokenCache)
  {
    if(sessionSecurityTokenCache != null)
    {
      return sessionSecurityTokenCache._SessionSecurityTokenCache.AsClrObject();
    }
    return null;
  }
 
  //==========================================================================
  //                             IMPLEMENTOR PUBLIC INSTANCE MEMBERS
  //==========================================================================
  

  [DispId(0)]
  public void LoadCustomConfiguration(
    XmlNodeList nodelist
    )
  {
    _SessionSecurityTokenCache.LoadCustomConfiguration((global::System.Xml.XmlNodeList)nodelist);
  }


  /// <summary>
  /// Dispatch ids run from 0 in declaration order within this class, and late-bound COM callers use
  /// them to pick a member, so renumbering or reordering changes what those callers invoke.
  /// </summary>
  [DispId(1)]
  public void AddOrUpdate(
    SessionSecurityTokenCacheKey key,
    SessionSecurityToken value,
    System.DateTime expiryTime
    )
  {
    // The key and token wrappers are converted back to their library objects before the call. How
    // long the entry lives is decided by the inner cache from the expiryTime it receives.
    _SessionSecurityTokenCache.AddOrUpdate((global::System.IdentityModel.Tokens.SessionSecurityTokenCacheKey)key, (global::System.IdentityModel.Tokens.SessionSecurityToken)value, (global::System.DateTime)expiryTime);
  }


  [DispId(2)]
  public GenericIEnumerable GetAll(
    string endpointId,
    UniqueId contextId
    )
  {
    // The library result is passed to ClrUtils.Wrap so COM callers receive a GenericIEnumerable
    // rather than a library type.
    return ClrUtils.Wrap<GenericIEnumerable>(_SessionSecurityTokenCache.GetAll((global::System.String)endpointId, (global::System.Xml.UniqueId)contextId));
  }


  [DispId(3)]
  public SessionSecurityToken Get(
    SessionSecurityTokenCacheKey key
    )
  {
    return (SessionSecurityToken)_SessionSecurityTokenCache.Get((global::System.IdentityModel.Tokens.SessionSecurityTokenCacheKey)key);
  }


  [DispId(4)]
  public void RemoveAll(
    string endpointId,
    UniqueId contextId
    )
  {
    // This is the narrower RemoveAll: it limits removal to one endpoint and one context, while the
    // overload below takes only the endpoint.
    _SessionSecurityTokenCache.RemoveAll((global::System.String)endpointId, (global::System.Xml.UniqueId)contextId);
  }


  [DispId(5)]
  public void RemoveAll(
    string endpointId
    )
  {
    _SessionSecurityTokenCache.RemoveAll((global::System.String)endpointId);
  }


  [DispId(6)]
  public void Remove(
    SessionSecurityTokenCacheKey key
    )
  {
    _SessionSecurityTokenCache.Remove((global::System.IdentityModel.Tokens.SessionSecurityTokenCacheKey)key);
  }

  //==========================================================================
  //                                    PUBLIC INSTANCE MEMBERS
  //==========================================================================


  [DispId(7)]
  public override string ToString()
  {
    return _SessionSecurityTokenCache.ToString();
  }
  
  [DispId(8)]
  public override bool Equals(object obj)
  {
    // The argument goes through UnwrapObject first, and then the inner cache's own Equals decides.
    // GetHashCode below also defers to the inner cache, so equality and hashing stay consistent.
    return _SessionSecurityTokenCache.Equals(obj.UnwrapObject());
  }

  
  [DispId(9)]
  public bool Equals(ClrObject obj)
  {
    return _SessionSecurityTokenCache.Equals(obj.UnwrapObject());
  }

  
  [DispId(10)]
  public override int GetHashCode()
  {
    return _SessionSecurityTokenCache.GetHashCode();
  }

 
  [DispId(11)]
  public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
  {
    // Passes the same inner cache to ClrUtils.Wrap, giving a second view of one object rather than
    // a new cache.
    return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_SessionSecurityTokenCache);
  }  

  [DispId(12)]
  public new Type GetType()
  {
    // This hides Object.GetType with new instead of overriding it, so only calls made through this
    // class get the inner cache's type. A call through an object reference still gets the
    // wrapper's own type.
    return _SessionSecurityTokenCache.GetType();
  }
  
  
  [DispId(13)]
  public Type GetWrappedType()
  {
    // base.GetType() is this wrapper class's runtime type, the reverse of what GetType above
    // returns.
    return base.GetType();
  }

  
  [DispId(14)]
  public object Unwrap()
  {
    return _SessionSecurityTokenCache;
  }

  
  [DispId(15)]
  public IntPtr AsPointer()
  {
    return _SessionSecurityTokenCache.AsPointer();
  }

  
  [DispId(16)]
  public ClrObject AsClrObject()
  {
    return _SessionSecurityTokenCache.AsClrObject();
  }             
}
 
} //namespace VallaRel.IdentityModel.Tokens
