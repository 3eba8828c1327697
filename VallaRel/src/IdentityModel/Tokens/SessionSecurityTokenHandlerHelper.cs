/*
 * Exposes three static defaults of the library session handler as instance properties: token
 * lifetime, default lifetime and cookie transforms. The class has no fields, so every instance
 * reads the same static values.
 */
using System;
using System.Runtime.InteropServices;

using System.IdentityModel.Tokens;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
  public class SessionSecurityTokenHandlerHelper 
  {

  [DispId(0)]
  public TimeSpan DefaultLifetime
  {
    get
    {
      return (TimeSpan)System.IdentityModel.Tokens.SessionSecurityTokenHandler.DefaultLifetime;
    }
  }
  

  [DispId(1)]
  public GenericReadOnlyCollection DefaultCookieTransforms
  {
    get
    {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.IdentityModel.Tokens.SessionSecurityTokenHandler.DefaultCookieTransforms);
    }
  }
  

  [DispId(2)]
  public TimeSpan DefaultTokenLifetime
  {
    get
    {
      return (TimeSpan)System.IdentityModel.Tokens.SessionSecurityTokenHandler.DefaultTokenLifetime;
    }
  }
  }
} //namespace VallaRel.IdentityModel.Tokens
