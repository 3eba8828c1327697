/*
 * Wraps a System.ServiceModel SecureConversationSecurityTokenParameters instance so that VallaRel
 * callers, including late-bound ones that use the DispId attributes, can build and adjust
 * secure-conversation token settings. Every constructor ends with one library instance in the
 * private field. Every property and method afterwards reads or writes that same instance, so the
 * wrapper keeps no state of its own. Implicit conversions move between the wrapper, the library
 * type and ClrObject, and map null to null. At each call, VallaRel argument types are cast to
 * their library counterparts.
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
   public class SecureConversationSecurityTokenParameters : IClrObject
   {
      /// <summary>
      /// The single wrapped library instance that all members below delegate to; nothing in the
      /// class replaces it after construction, so a wrapper stays bound to one object.
      /// </summary>
      private System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters _SecureConversationSecurityTokenParameters;
      #region .Ctors
      /// <summary>
      /// Stores the given library object as it is, with no null check; a null here makes every
      /// later member dereference null and throw NullReferenceException.
      /// </summary>
      public SecureConversationSecurityTokenParameters(System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters secureConversationSecurityTokenParameters)
      {
         this._SecureConversationSecurityTokenParameters = secureConversationSecurityTokenParameters; 
      }

      public SecureConversationSecurityTokenParameters()
      {
		 _SecureConversationSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters() ;
      }

      public SecureConversationSecurityTokenParameters(VallaRel.ServiceModel.Channels.SecurityBindingElement bootstrapSecurityBindingElement )
      {
		 // The cast runs the user-defined conversion from the VallaRel binding element to the
		 // library one, so the library constructor receives the library type. The overloads below
		 // only add arguments in the same order, and only the wrapper-typed ones need such a cast.
		 _SecureConversationSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters((System.ServiceModel.Channels.SecurityBindingElement) bootstrapSecurityBindingElement) ;
      }

      public SecureConversationSecurityTokenParameters(VallaRel.ServiceModel.Channels.SecurityBindingElement bootstrapSecurityBindingElement, bool requireCancellation  )
      {
		 _SecureConversationSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters((System.ServiceModel.Channels.SecurityBindingElement) bootstrapSecurityBindingElement, requireCancellation) ;
      }

      public SecureConversationSecurityTokenParameters(VallaRel.ServiceModel.Channels.SecurityBindingElement bootstrapSecurityBindingElement, bool requireCancellation, bool canRenewSession  )
      {
		 _SecureConversationSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters((System.ServiceModel.Channels.SecurityBindingElement) bootstrapSecurityBindingElement, requireCancellation, canRenewSession) ;
      }

      public SecureConversationSecurityTokenParameters(VallaRel.ServiceModel.Channels.SecurityBindingElement bootstrapSecurityBindingElement, bool requireCancellation, VallaRel.ServiceModel.Security.ChannelProtectionRequirements bootstrapProtectionRequirements  )
      {
		 _SecureConversationSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters((System.ServiceModel.Channels.SecurityBindingElement) bootstrapSecurityBindingElement, requireCancellation, (System.ServiceModel.Security.ChannelProtectionRequirements) bootstrapProtectionRequirements) ;
      }

      public SecureConversationSecurityTokenParameters(VallaRel.ServiceModel.Channels.SecurityBindingElement bootstrapSecurityBindingElement, bool requireCancellation, bool canRenewSession, VallaRel.ServiceModel.Security.ChannelProtectionRequirements bootstrapProtectionRequirements  )
      {
		 _SecureConversationSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters((System.ServiceModel.Channels.SecurityBindingElement) bootstrapSecurityBindingElement, requireCancellation, canRenewSession, (System.ServiceModel.Security.ChannelProtectionRequirements) bootstrapProtectionRequirements) ;
      }

      /// <summary>
      /// Unqualified SecurityTokenParameters resolves to the VallaRel wrapper in this namespace. It
      /// is unwrapped with UnWrap to the library secure-conversation type and handed to the storing
      /// constructor above.
      /// </summary>
      public SecureConversationSecurityTokenParameters(SecurityTokenParameters securitytokenparameters) : this(((System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters)ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters>(securitytokenparameters)))
      {}

      #endregion

      #region implicit cast SecureConversationSecurityTokenParameters to lib class 
      /// <summary>
      /// Builds a new wrapper on each call, so two conversions of one object give distinct wrappers
      /// that still compare equal through Equals; null stays null instead of producing a wrapper
      /// around null.
      /// </summary>
      public static  implicit operator SecureConversationSecurityTokenParameters(System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters  secureConversationSecurityTokenParameters)
      { if (secureConversationSecurityTokenParameters != null) return new SecureConversationSecurityTokenParameters(secureConversationSecurityTokenParameters);
         return null; }
      #endregion
      #region implicit cast lib class to SecureConversationSecurityTokenParameters
      /// <summary>
      /// Returns the stored library reference itself, so changes made through the wrapper and
      /// through the library object are seen by both; a null wrapper gives null.
      /// </summary>
      public static  implicit operator System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters(SecureConversationSecurityTokenParameters  secureConversationSecurityTokenParameters)
      { if (secureConversationSecurityTokenParameters != null) return secureConversationSecurityTokenParameters._SecureConversationSecurityTokenParameters;
         return null; }
      #endregion
      /// <summary>
      /// Casting null to ClrObject makes both operands of != ClrObject. A non-null value is
      /// unwrapped and cast to the library type, which throws InvalidCastException if it holds any
      /// other object.
      /// </summary>
      public static implicit  operator SecureConversationSecurityTokenParameters(ClrObject rObject)
      { if (rObject != (ClrObject)null) return new SecureConversationSecurityTokenParameters((System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters)ClrUtils.UnwrapObject(rObject));
      return null; }

      public static implicit operator ClrObject(SecureConversationSecurityTokenParameters secureConversationSecurityTokenParameters)
      { if (secureConversationSecurityTokenParameters != null ) return ClrUtils.AsClrObject(secureConversationSecurityTokenParameters._SecureConversationSecurityTokenParameters);
      return null; }

        #region DataProperties
		
     /// <summary>
     /// DispIdAttribute fixes the COM dispatch identifier of each member. The ids run from 0 across
     /// the properties and then the methods, must stay unique within the class, and late-bound
     /// callers depend on them.
     /// </summary>
     [DispId(0)]
		public VallaRel.ServiceModel.Channels.SecurityBindingElement BootstrapSecurityBindingElement
		{
         // The getter casts the library binding element to the wrapper type and the setter casts
         // it back, so callers never handle the library type.
         get {   return (VallaRel.ServiceModel.Channels.SecurityBindingElement) _SecureConversationSecurityTokenParameters.BootstrapSecurityBindingElement ;}
         set {  _SecureConversationSecurityTokenParameters.BootstrapSecurityBindingElement = (System.ServiceModel.Channels.SecurityBindingElement) value;}
		}
        

     [DispId(1)]
		public VallaRel.ServiceModel.Security.ChannelProtectionRequirements BootstrapProtectionRequirements
		{
         // No setter is offered here, so these requirements are given through the constructor
         // overloads that take them.
         get {   return (VallaRel.ServiceModel.Security.ChannelProtectionRequirements) _SecureConversationSecurityTokenParameters.BootstrapProtectionRequirements ;}
		}
        

     [DispId(2)]
		public bool RequireCancellation
		{
         get {   return _SecureConversationSecurityTokenParameters.RequireCancellation ;}
         set {  _SecureConversationSecurityTokenParameters.RequireCancellation = value;}
		}
        

     [DispId(3)]
		public bool CanRenewSession
		{
         get {   return _SecureConversationSecurityTokenParameters.CanRenewSession ;}
         set {  _SecureConversationSecurityTokenParameters.CanRenewSession = value;}
		}
        

     [DispId(4)]
		public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode
		{
         // InclusionMode, ReferenceStyle and RequireDerivedKeys are read through the base
         // SecurityTokenParameters view and pass the library's enum and bool values through
         // unconverted.
         get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).InclusionMode  ;}
         set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).InclusionMode = value;}
		}
        

     [DispId(5)]
		public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle
		{
         get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).ReferenceStyle  ;}
         set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).ReferenceStyle = value;}
		}
        

     [DispId(6)]
		public bool RequireDerivedKeys
		{
         get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).RequireDerivedKeys  ;}
         set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).RequireDerivedKeys = value;}
		}
        

        #endregion DataProperties
		#region DataCtor


        #endregion DataCtor
		#region Methods
     [DispId(7)]
		public override string ToString() 
		{ return ((object)_SecureConversationSecurityTokenParameters).ToString() ; }

     /// <summary>
     /// The copy comes back as the VallaRel base-class wrapper and not as this derived wrapper. To
     /// reach the secure-conversation members again, pass it to the constructor that takes
     /// SecurityTokenParameters.
     /// </summary>
     [DispId(8)]
		public VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters Clone() 
		{ return (VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters) ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SecureConversationSecurityTokenParameters).Clone() ; }

     /// <summary>
     /// The argument is unwrapped before comparing, so a wrapper, a ClrObject or the library object
     /// itself is compared against the inner instance; GetHashCode hashes that same instance to
     /// stay consistent.
     /// </summary>
     [DispId(9)]
		public override bool Equals(object obj) 
		{ return ((object)_SecureConversationSecurityTokenParameters).Equals(ClrUtils.UnwrapObject(obj)) ; }

     [DispId(10)]
		public bool Equals(ClrObject obj) 
		{ return ((object)_SecureConversationSecurityTokenParameters).Equals(ClrUtils.UnwrapObject(obj)) ; }

     [DispId(11)]
		public override int GetHashCode() 
		{ return ((object)_SecureConversationSecurityTokenParameters).GetHashCode() ; }

     [DispId(12)]
		public VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters AsSecurityTokenParameters() 
		{ return (VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters)ClrUtils.Wrap<VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters>(_SecureConversationSecurityTokenParameters); }

     /// <summary>
     /// The new modifier hides object.GetType. This returns the wrapped library object's runtime
     /// type as VallaRel.Type, while GetWrappedType returns base.GetType(), the wrapper class's own
     /// type.
     /// </summary>
     [DispId(13)]
		public new VallaRel.Type GetType()
      { return ((System.Type ) ((System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters )_SecureConversationSecurityTokenParameters).GetType() ); }

     [DispId(14)]
		public System.Type GetWrappedType()
      { return ((System.Type ) base.GetType() ); }

     [DispId(15)]
		public System.Object Unwrap()
      { return  ((System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters )_SecureConversationSecurityTokenParameters) ; }

     [DispId(16)]
		public IntPtr AsPointer()
      { return  ClrUtils.AsPointer((System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters )_SecureConversationSecurityTokenParameters) ; }

     [DispId(17)]
		public ClrObject AsClrObject()
       { return  ClrUtils.AsClrObject((System.ServiceModel.Security.Tokens.SecureConversationSecurityTokenParameters )_SecureConversationSecurityTokenParameters) ; }

        #endregion Methods
   } /* SecureConversationSecurityTokenParameters */

}
