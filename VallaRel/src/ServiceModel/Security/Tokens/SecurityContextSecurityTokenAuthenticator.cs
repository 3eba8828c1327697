/*
 * Wraps a System.ServiceModel SecurityContextSecurityTokenAuthenticator so VallaRel and late-bound
 * callers can ask whether a security token can be validated and then validate it. The private
 * field holds one library instance. The two token methods call it through its base
 * SecurityTokenAuthenticator view and convert tokens and results between VallaRel and library
 * types. The remaining members convert between the wrapper, the library object and ClrObject, map
 * null to null, and delegate identity and equality to the inner instance.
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
using System.Xml.Serialization;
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
   public class SecurityContextSecurityTokenAuthenticator : IClrObject
   {
      /// <summary>
      /// The wrapped authenticator; every member reads it, and nothing here replaces it after
      /// construction.
      /// </summary>
      private System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator _SecurityContextSecurityTokenAuthenticator;
      #region .Ctors
      public SecurityContextSecurityTokenAuthenticator(System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator securityContextSecurityTokenAuthenticator)
      {
         // Stores the argument unchecked; a null would make each later call throw
         // NullReferenceException.
         this._SecurityContextSecurityTokenAuthenticator = securityContextSecurityTokenAuthenticator; 
      }

      public SecurityContextSecurityTokenAuthenticator()
      {
		 _SecurityContextSecurityTokenAuthenticator = new System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator() ;
      }

      /// <summary>
      /// Accepts the VallaRel base-class wrapper and stores, through the constructor above, the
      /// object that UnWrap returns for the library authenticator type.
      /// </summary>
      public SecurityContextSecurityTokenAuthenticator(VallaRel.IdentityModel.Selectors.SecurityTokenAuthenticator securitytokenauthenticator) : this(((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator)ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator>(securitytokenauthenticator)))
      {}

      #endregion

      #region implicit cast SecurityContextSecurityTokenAuthenticator to lib class 
      public static  implicit operator SecurityContextSecurityTokenAuthenticator(System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator  securityContextSecurityTokenAuthenticator)
      { if (securityContextSecurityTokenAuthenticator != null) return new SecurityContextSecurityTokenAuthenticator(securityContextSecurityTokenAuthenticator);
         return null; }
      #endregion
      #region implicit cast lib class to SecurityContextSecurityTokenAuthenticator
      public static  implicit operator System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator(SecurityContextSecurityTokenAuthenticator  securityContextSecurityTokenAuthenticator)
      { if (securityContextSecurityTokenAuthenticator != null) return securityContextSecurityTokenAuthenticator._SecurityContextSecurityTokenAuthenticator;
         return null; }
      #endregion
      /// <summary>
      /// The null cast makes the comparison one between ClrObject operands. A non-null value is
      /// unwrapped and cast to the library type, which throws InvalidCastException for any other
      /// object.
      /// </summary>
      public static implicit  operator SecurityContextSecurityTokenAuthenticator(ClrObject rObject)
      { if (rObject != (ClrObject)null) return new SecurityContextSecurityTokenAuthenticator((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject));
      return null; }

      public static implicit operator ClrObject(SecurityContextSecurityTokenAuthenticator securityContextSecurityTokenAuthenticator)
      { if (securityContextSecurityTokenAuthenticator != null ) return ClrUtils.AsClrObject(securityContextSecurityTokenAuthenticator._SecurityContextSecurityTokenAuthenticator);
      return null; }

        #region DataProperties

        #endregion DataProperties
		#region DataCtor


        #endregion DataCtor
		#region Methods
     /// <summary>
     /// Converts the token wrapper to the library token by cast and asks the library whether it
     /// handles that token, which lets a caller check a token before calling ValidateToken.
     /// </summary>
     [DispId(0)]
		public bool CanValidateToken(VallaRel.IdentityModel.Tokens.SecurityToken token) 
		{ return ((System.IdentityModel.Selectors.SecurityTokenAuthenticator)_SecurityContextSecurityTokenAuthenticator).CanValidateToken((System.IdentityModel.Tokens.SecurityToken) token) ; }

     /// <summary>
     /// ClrUtils.Wrap turns the library's returned policy collection into a
     /// GenericReadOnlyCollection, so callers get the token's authorization policies without
     /// library types.
     /// </summary>
     [DispId(1)]
		public GenericReadOnlyCollection ValidateToken(VallaRel.IdentityModel.Tokens.SecurityToken token) 
		{ return (GenericReadOnlyCollection) ClrUtils.Wrap<GenericReadOnlyCollection>(((System.IdentityModel.Selectors.SecurityTokenAuthenticator)_SecurityContextSecurityTokenAuthenticator).ValidateToken((System.IdentityModel.Tokens.SecurityToken) token));}

     [DispId(2)]
		public override string ToString() 
		{ return ((object)_SecurityContextSecurityTokenAuthenticator).ToString() ; }

     /// <summary>
     /// Unwraps the argument first, so equality is judged between inner library objects;
     /// GetHashCode below hashes that same object to keep the two consistent.
     /// </summary>
     [DispId(3)]
		public override bool Equals(object obj) 
		{ return ((object)_SecurityContextSecurityTokenAuthenticator).Equals(ClrUtils.UnwrapObject(obj)) ; }

     [DispId(4)]
		public bool Equals(ClrObject obj) 
		{ return ((object)_SecurityContextSecurityTokenAuthenticator).Equals(ClrUtils.UnwrapObject(obj)) ; }

     [DispId(5)]
		public override int GetHashCode() 
		{ return ((object)_SecurityContextSecurityTokenAuthenticator).GetHashCode() ; }

     [DispId(6)]
		public VallaRel.IdentityModel.Selectors.SecurityTokenAuthenticator AsSecurityTokenAuthenticator() 
		{ return (VallaRel.IdentityModel.Selectors.SecurityTokenAuthenticator)ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenAuthenticator>(_SecurityContextSecurityTokenAuthenticator); }

     /// <summary>
     /// The new modifier hides object.GetType. This gives the inner authenticator's type as
     /// VallaRel.Type, while GetWrappedType returns base.GetType(), the wrapper's own type.
     /// </summary>
     [DispId(7)]
		public new VallaRel.Type GetType()
      { return ((System.Type ) ((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator )_SecurityContextSecurityTokenAuthenticator).GetType() ); }

     [DispId(8)]
		public System.Type GetWrappedType()
      { return ((System.Type ) base.GetType() ); }

     [DispId(9)]
		public System.Object Unwrap()
      { return  ((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator )_SecurityContextSecurityTokenAuthenticator) ; }

     [DispId(10)]
		public IntPtr AsPointer()
      { return  ClrUtils.AsPointer((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator )_SecurityContextSecurityTokenAuthenticator) ; }

     [DispId(11)]
		public ClrObject AsClrObject()
       { return  ClrUtils.AsClrObject((System.ServiceModel.Security.Tokens.SecurityContextSecurityTokenAuthenticator )_SecurityContextSecurityTokenAuthenticator) ; }

        #endregion Methods
   } /* SecurityContextSecurityTokenAuthenticator */

}
