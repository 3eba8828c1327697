/*
 * Wraps a System.ServiceModel SecurityContextSecurityTokenResolver, a cache of security context
 * tokens that also resolves tokens and keys from key identifiers. Constructors create the library
 * cache with a capacity, an eviction choice and optionally a clock skew, and afterwards these
 * settings can only be read. Cache methods add, look up, list, remove and re-time tokens. Resolver
 * methods go through the base SecurityTokenResolver view. In both, VallaRel arguments are cast to
 * library types on the way in and results are cast or wrapped on the way out. Equality, hashing
 * and the conversions all act on the one inner instance.
 */
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Collections.ObjectModel;
using VallaRel.Xml;
using VallaRel.IO.Log;
using VallaRel.ServiceModel.Activation;
using System;
using System.Messaging;
using System.Transactions;
using System.Xml.Xsl;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.AccessControl;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.IdentityModel.Policy;
using System.IdentityModel.Selectors;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;

using VallaRel.Common;
using System.Resources;

namespace VallaRel.ServiceModel.Security.Tokens
{
   public class SecurityContextSecurityTokenResolver : IClrObject
   {
      /// <summary>
      /// The wrapped resolver and cache; every member delegates to it, and nothing here replaces it
      /// after construction.
      /// </summary>
      private System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver _SecurityContextSecurityTokenResolver;
      #region .Ctors
      public SecurityContextSecurityTokenResolver(System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver securityContextSecurityTokenResolver)
      {
         // Stores the argument unchecked; a null would make each later call throw
         // NullReferenceException.
         this._SecurityContextSecurityTokenResolver = securityContextSecurityTokenResolver; 
      }

      public SecurityContextSecurityTokenResolver(int securityContextCacheCapacity, bool removeOldestTokensOnCacheFull  )
      {
		 // The capacity bounds the library cache, and the bool decides whether a full cache drops
		 // its oldest tokens to make room; both pass unchanged.
		 _SecurityContextSecurityTokenResolver = new System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver(securityContextCacheCapacity, removeOldestTokensOnCacheFull) ;
      }

      public SecurityContextSecurityTokenResolver(int securityContextCacheCapacity, bool removeOldestTokensOnCacheFull, TimeSpan clockSkew  )
      {
		 // Unqualified TimeSpan resolves through the enclosing VallaRel namespace before the
		 // file's using directives, so clockSkew is VallaRel.TimeSpan and the cast converts it to
		 // System.TimeSpan.
		 _SecurityContextSecurityTokenResolver = new System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver(securityContextCacheCapacity, removeOldestTokensOnCacheFull, (System.TimeSpan) clockSkew) ;
      }

      /// <summary>
      /// Takes the VallaRel base resolver wrapper and stores the library object that UnWrap returns
      /// for this type.
      /// </summary>
      public SecurityContextSecurityTokenResolver(VallaRel.IdentityModel.Selectors.SecurityTokenResolver securitytokenresolver) : this(((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver)ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver>(securitytokenresolver)))
      {}
      #region ClrOnlyMethods

      #endregion

      #endregion

      #region implicit cast SecurityContextSecurityTokenResolver to lib class 
      public static  implicit operator SecurityContextSecurityTokenResolver(System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver  securityContextSecurityTokenResolver)
      { if (securityContextSecurityTokenResolver != null) return new SecurityContextSecurityTokenResolver(securityContextSecurityTokenResolver);
         return null; }
      #endregion
      #region implicit cast lib class to SecurityContextSecurityTokenResolver
      public static  implicit operator System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver(SecurityContextSecurityTokenResolver  securityContextSecurityTokenResolver)
      { if (securityContextSecurityTokenResolver != null) return securityContextSecurityTokenResolver._SecurityContextSecurityTokenResolver;
         return null; }
      #endregion
      /// <summary>
      /// The null cast makes the comparison one between ClrObject operands. A non-null value is
      /// unwrapped and cast to the library resolver, which throws InvalidCastException for any
      /// other object.
      /// </summary>
      public static implicit  operator SecurityContextSecurityTokenResolver(ClrObject rObject)
      { if (rObject != (ClrObject)null) return new SecurityContextSecurityTokenResolver((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver)ClrUtils.UnwrapObject(rObject));
      return null; }

      public static implicit operator ClrObject(SecurityContextSecurityTokenResolver securityContextSecurityTokenResolver)
      { if (securityContextSecurityTokenResolver != null ) return ClrUtils.AsClrObject(securityContextSecurityTokenResolver._SecurityContextSecurityTokenResolver);
      return null; }

        #region DataProperties
		
     /// <summary>
     /// The three settings have getters only; they are fixed by the constructor and the wrapper
     /// cannot change them.
     /// </summary>
     [DispId(0)]
		public int SecurityContextTokenCacheCapacity
		{
         get {   return _SecurityContextSecurityTokenResolver.SecurityContextTokenCacheCapacity ;}
		}
        

     [DispId(1)]
		public VallaRel.TimeSpan ClockSkew
		{
         // Converts the library System.TimeSpan to VallaRel.TimeSpan by cast.
         get {   return (VallaRel.TimeSpan) _SecurityContextSecurityTokenResolver.ClockSkew ;}
		}
        

     [DispId(2)]
		public bool RemoveOldestTokensOnCacheFull
		{
         get {   return _SecurityContextSecurityTokenResolver.RemoveOldestTokensOnCacheFull ;}
		}
        

        #endregion DataProperties
		#region DataCtor


        #endregion DataCtor
		#region Methods
     /// <summary>
     /// Casts the token wrapper to the library token before adding it to the inner cache;
     /// TryAddContext below returns the library's bool result instead.
     /// </summary>
     [DispId(3)]
		public void AddContext(VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken token) 
		{ _SecurityContextSecurityTokenResolver.AddContext((System.ServiceModel.Security.Tokens.SecurityContextSecurityToken) token) ; }

     [DispId(4)]
		public bool TryAddContext(VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken token) 
		{ return _SecurityContextSecurityTokenResolver.TryAddContext((System.ServiceModel.Security.Tokens.SecurityContextSecurityToken) token) ; }

     [DispId(5)]
		public void ClearContexts() 
		{ _SecurityContextSecurityTokenResolver.ClearContexts() ; }

     /// <summary>
     /// A cached context is addressed by its context id plus a key generation id. RemoveContext
     /// drops that one entry, while RemoveAllContexts takes only the context id and drops every
     /// generation stored under it.
     /// </summary>
     [DispId(6)]
		public void RemoveContext(VallaRel.Xml.UniqueId contextId, VallaRel.Xml.UniqueId generation) 
		{ _SecurityContextSecurityTokenResolver.RemoveContext((System.Xml.UniqueId) contextId, (System.Xml.UniqueId) generation) ; }

     [DispId(7)]
		public void RemoveAllContexts(VallaRel.Xml.UniqueId contextId) 
		{ _SecurityContextSecurityTokenResolver.RemoveAllContexts((System.Xml.UniqueId) contextId) ; }

     /// <summary>
     /// GetContext looks up one generation of a context and casts the library token to the wrapper.
     /// GetAllContexts returns every generation for the id, wrapped as GenericCollection.
     /// </summary>
     [DispId(8)]
		public VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken GetContext(VallaRel.Xml.UniqueId contextId, VallaRel.Xml.UniqueId generation) 
		{ return (VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken) _SecurityContextSecurityTokenResolver.GetContext((System.Xml.UniqueId) contextId, (System.Xml.UniqueId) generation) ; }

     [DispId(9)]
		public GenericCollection GetAllContexts(VallaRel.Xml.UniqueId contextId) 
		{ return (GenericCollection) ClrUtils.Wrap<GenericCollection>(_SecurityContextSecurityTokenResolver.GetAllContexts((System.Xml.UniqueId) contextId));}

     /// <summary>
     /// Sets how long the library cache keeps the given token, using the expiration time as passed.
     /// </summary>
     [DispId(10)]
		public void UpdateContextCachingTime(VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken context, System.DateTime expirationTime) 
		{ _SecurityContextSecurityTokenResolver.UpdateContextCachingTime((System.ServiceModel.Security.Tokens.SecurityContextSecurityToken) context, expirationTime) ; }

     /// <summary>
     /// The resolver members call the library through its SecurityTokenResolver base view and cast
     /// the identifier or clause in and the token or key out.
     /// </summary>
     [DispId(11)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier) 
		{ return (VallaRel.IdentityModel.Tokens.SecurityToken)((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).ResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifier) keyIdentifier) ; }

     /// <summary>
     /// The library writes into a temporary of the library token type, which is then cast to the
     /// wrapper for the out parameter. That conversion runs even when the call returns false, and
     /// the bool is returned as given.
     /// </summary>
     [DispId(12)]
		public bool TryResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier, out VallaRel.IdentityModel.Tokens.SecurityToken token) 
		{ token = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();System.IdentityModel.Tokens.SecurityToken tTmp=ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();bool result = ((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).TryResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifier) keyIdentifier, out tTmp);token = (VallaRel.IdentityModel.Tokens.SecurityToken) tTmp;return result ; }

     [DispId(13)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) 
		{ return (VallaRel.IdentityModel.Tokens.SecurityToken)((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).ResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) keyIdentifierClause) ; }

     /// <summary>
     /// Follows the same out-parameter pattern as above, with a single key identifier clause
     /// instead of a whole identifier.
     /// </summary>
     [DispId(14)]
		public bool TryResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityToken token) 
		{ token = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();System.IdentityModel.Tokens.SecurityToken tTmp=ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();bool result = ((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).TryResolveToken((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) keyIdentifierClause, out tTmp);token = (VallaRel.IdentityModel.Tokens.SecurityToken) tTmp;return result ; }

     [DispId(15)]
		public VallaRel.IdentityModel.Tokens.SecurityKey ResolveSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) 
		{ return (VallaRel.IdentityModel.Tokens.SecurityKey)((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).ResolveSecurityKey((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) keyIdentifierClause) ; }

     /// <summary>
     /// Follows the same pattern for keys: the library SecurityKey lands in a temporary and is cast
     /// to the VallaRel key type.
     /// </summary>
     [DispId(16)]
		public bool TryResolveSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityKey key) 
		{ key = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityKey>();System.IdentityModel.Tokens.SecurityKey tTmp=ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityKey>();bool result = ((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).TryResolveSecurityKey((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) keyIdentifierClause, out tTmp);key = (VallaRel.IdentityModel.Tokens.SecurityKey) tTmp;return result ; }

     /// <summary>
     /// Converts the node list to System.Xml.XmlNodeList and passes it to the library resolver's
     /// configuration loader.
     /// </summary>
     [DispId(17)]
		public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist) 
		{ ((System.IdentityModel.Selectors.SecurityTokenResolver)_SecurityContextSecurityTokenResolver).LoadCustomConfiguration((System.Xml.XmlNodeList) nodelist) ; }

     [DispId(18)]
		public override string ToString() 
		{ return ((object)_SecurityContextSecurityTokenResolver).ToString() ; }

     /// <summary>
     /// Unwraps the argument first, so equality is judged between inner library objects;
     /// GetHashCode hashes the same object to keep the two consistent.
     /// </summary>
     [DispId(19)]
		public override bool Equals(object obj) 
		{ return ((object)_SecurityContextSecurityTokenResolver).Equals(ClrUtils.UnwrapObject(obj)) ; }

     [DispId(20)]
		public bool Equals(ClrObject obj) 
		{ return ((object)_SecurityContextSecurityTokenResolver).Equals(ClrUtils.UnwrapObject(obj)) ; }

     [DispId(21)]
		public override int GetHashCode() 
		{ return ((object)_SecurityContextSecurityTokenResolver).GetHashCode() ; }

     [DispId(22)]
		public VallaRel.IdentityModel.Selectors.SecurityTokenResolver AsSecurityTokenResolver() 
		{ return (VallaRel.IdentityModel.Selectors.SecurityTokenResolver)ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenResolver>(_SecurityContextSecurityTokenResolver); }

     /// <summary>
     /// This method and AsISecurityContextSecurityTokenCache wrap the same library instance in
     /// VallaRel interface wrappers, so calls through them reach this one cache.
     /// </summary>
     [DispId(23)]
		public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration() 
		{ return (VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration)ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_SecurityContextSecurityTokenResolver); }

     [DispId(24)]
		public ISecurityContextSecurityTokenCache AsISecurityContextSecurityTokenCache() 
		{ return (ISecurityContextSecurityTokenCache)ClrUtils.Wrap<ISecurityContextSecurityTokenCache>(_SecurityContextSecurityTokenResolver); }

     /// <summary>
     /// The new modifier hides object.GetType. This returns the inner resolver's type as
     /// VallaRel.Type, while GetWrappedType returns base.GetType(), the wrapper class's own type.
     /// </summary>
     [DispId(25)]
		public new VallaRel.Type GetType()
      { return ((System.Type ) ((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver )_SecurityContextSecurityTokenResolver).GetType() ); }

     [DispId(26)]
		public System.Type GetWrappedType()
      { return ((System.Type ) base.GetType() ); }

     [DispId(27)]
		public System.Object Unwrap()
      { return  ((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver )_SecurityContextSecurityTokenResolver) ; }

     [DispId(28)]
		public IntPtr AsPointer()
      { return  ClrUtils.AsPointer((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver )_SecurityContextSecurityTokenResolver) ; }

     [DispId(29)]
		public ClrObject AsClrObject()
       { return  ClrUtils.AsClrObject((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenResolver )_SecurityContextSecurityTokenResolver) ; }

        #endregion Methods
   } /* SecurityContextSecurityTokenResolver */

}
