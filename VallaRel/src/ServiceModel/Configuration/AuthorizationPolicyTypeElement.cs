/*
 * Wraps a System.ServiceModel AuthorizationPolicyTypeElement kept in one private field and
 * forwards almost every member to it, chiefly the PolicyType string and the lock and information
 * properties. An instance starts in one of three ways: it adopts an existing element, builds a new
 * one with or without a policy type, or unwraps a configuration element wrapper through
 * ClrUtils.UnWrap. The four implicit operators convert between the wrapper, the CLR element and
 * ClrObject, and each gives null for null. Unwrap, AsPointer, AsClrObject and
 * AsConfigurationElement hand the held element back to other ClrUtils-based code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Resources;
using System.Security.Cryptography;
using System.Diagnostics.Eventing;
using System.Management;
using System.Management.Instrumentation;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using VallaRel;
using VallaRel.Common;
using VallaRel.ServiceModel;
using System.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// DispIds run from 0 through 18 in declaration order and identify members to late-bound COM
	/// callers, so a new member needs an unused number.
	/// </summary>
	public  class AuthorizationPolicyTypeElement:
		IClrObject
	{
		#region Private Fields 

		/// <summary>
		/// This is the sole state, and members use it without a null check, so a null passed to the
		/// adopting constructor surfaces as NullReferenceException on the first member call.
		/// </summary>
		private System.ServiceModel.Configuration.AuthorizationPolicyTypeElement _AuthorizationPolicyTypeElement ;
		#endregion


		/// <summary>
		/// Keeps the reference as given, with no copy, so the caller and the wrapper edit one
		/// element.
		/// </summary>
		public AuthorizationPolicyTypeElement( System.ServiceModel.Configuration.AuthorizationPolicyTypeElement authorizationPolicyTypeElement)
		{
			
			
				
					_AuthorizationPolicyTypeElement = authorizationPolicyTypeElement;
				
			
		}
		public 	AuthorizationPolicyTypeElement()
		{
			
			
				
					_AuthorizationPolicyTypeElement = new System.ServiceModel.Configuration.AuthorizationPolicyTypeElement();
				
			
		}
		public 	AuthorizationPolicyTypeElement(string policyType)
		{
			
			
				
					// Hands policyType to the CLR element's own constructor, so any checking of
					// the string happens there, not in the wrapper.
					_AuthorizationPolicyTypeElement = new System.ServiceModel.Configuration.AuthorizationPolicyTypeElement(policyType);
				
			
		}
		/// <summary>
		/// Chains to the adopting constructor with what ClrUtils.UnWrap extracts as this CLR
		/// element type from a configuration element wrapper.
		/// </summary>
		public 	AuthorizationPolicyTypeElement(VallaRel.Configuration.ConfigurationElement configurationelement) :
this(ClrUtils.UnWrap<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>(configurationelement))
		{}
		
		

		/// <summary>
		/// A new wrapper is built on each non-null conversion, so two conversions of one element
		/// give distinct wrapper objects over the same instance.
		/// </summary>
		public static implicit operator AuthorizationPolicyTypeElement( System.ServiceModel.Configuration.AuthorizationPolicyTypeElement authorizationPolicyTypeElement)
		{
		if (authorizationPolicyTypeElement != null)
			return new AuthorizationPolicyTypeElement(authorizationPolicyTypeElement);
		return null;
		}
		
		public static implicit operator System.ServiceModel.Configuration.AuthorizationPolicyTypeElement( AuthorizationPolicyTypeElement authorizationPolicyTypeElement)
		{
		if (authorizationPolicyTypeElement != null)
			return authorizationPolicyTypeElement._AuthorizationPolicyTypeElement;
		return null;
		}

		/// <summary>
		/// The unwrapped value meets an explicit reference cast, so a ClrObject carrying another
		/// type throws InvalidCastException.
		/// </summary>
		public static implicit operator AuthorizationPolicyTypeElement(ClrObject rObject)
		{
		if (rObject != null)
			return new AuthorizationPolicyTypeElement ((System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)ClrUtils.UnwrapObject(rObject));
		return null;
		}
		
		public static implicit operator ClrObject(AuthorizationPolicyTypeElement authorizationPolicyTypeElement)
		{
		if (authorizationPolicyTypeElement != null)
			return ClrUtils.AsClrObject(authorizationPolicyTypeElement._AuthorizationPolicyTypeElement);
		return null;
		}




		#region  Properties



		#region  PolicyType
		[System.Runtime.InteropServices.DispId(0)]
		public
		string   PolicyType
		{
			get 
			{
				return _AuthorizationPolicyTypeElement.PolicyType;
				
			}
			set 
			{
				
				
				
					// The value is written straight to the held element, and the wrapper adds no
					// checking of its own.
					_AuthorizationPolicyTypeElement.PolicyType = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  LockAttributes
		[System.Runtime.InteropServices.DispId(1)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAttributes
		{
			get 
			{
				// The cast converts the CLR lock collection to its VallaRel wrapper; the remaining
				// Lock properties, ElementInformation and CurrentConfiguration use the same
				// pattern.
				return (VallaRel.Configuration.ConfigurationLockCollection)_AuthorizationPolicyTypeElement.LockAttributes;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAllAttributesExcept
		[System.Runtime.InteropServices.DispId(2)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAllAttributesExcept
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_AuthorizationPolicyTypeElement.LockAllAttributesExcept;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockElements
		[System.Runtime.InteropServices.DispId(3)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockElements
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_AuthorizationPolicyTypeElement.LockElements;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAllElementsExcept
		[System.Runtime.InteropServices.DispId(4)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAllElementsExcept
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_AuthorizationPolicyTypeElement.LockAllElementsExcept;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockItem
		[System.Runtime.InteropServices.DispId(5)]
		public
		bool   LockItem
		{
			get 
			{
				return _AuthorizationPolicyTypeElement.LockItem;
				
			}
			set 
			{
				
				
				
				
				_AuthorizationPolicyTypeElement.LockItem = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  ElementInformation
		[System.Runtime.InteropServices.DispId(6)]
		public
		VallaRel.Configuration.ElementInformation   ElementInformation
		{
			get 
			{
				return (VallaRel.Configuration.ElementInformation)_AuthorizationPolicyTypeElement.ElementInformation;
				
			}

			
		}
		#endregion
    

    

    
		#region  CurrentConfiguration
		[System.Runtime.InteropServices.DispId(7)]
		public
		VallaRel.Configuration.Configuration   CurrentConfiguration
		{
			get 
			{
				return (VallaRel.Configuration.Configuration)_AuthorizationPolicyTypeElement.CurrentConfiguration;
				
			}

			
		}
		#endregion
    



		#endregion


		#region Methods

		#region  IsReadOnly()
		[System.Runtime.InteropServices.DispId(8)]
		public
		 bool  IsReadOnly()
		{
			 bool  ret = _AuthorizationPolicyTypeElement.IsReadOnly();
			
			return ret;
		
		}
		#endregion




		#region  Equals(Object compareTo)
		[System.Runtime.InteropServices.DispId(9)]
		public
		override bool Equals(
			Object compareTo)
		{
			// compareTo passes through ClrUtils.UnwrapObject before the held element's Equals
			// decides, and GetHashCode also defers to the held element, which keeps the two
			// consistent.
			return _AuthorizationPolicyTypeElement.Equals(ClrUtils.UnwrapObject(compareTo));
		
		}
		#endregion
		#region  Equals(ClrObject compareTo)
		[System.Runtime.InteropServices.DispId(10)]
		public
		bool Equals(
			ClrObject compareTo)
		{
			return _AuthorizationPolicyTypeElement.Equals(ClrUtils.UnwrapObject(compareTo));
		
		}
		#endregion
		#region  GetHashCode()
		[System.Runtime.InteropServices.DispId(11)]
		public
		override int GetHashCode()
		{
			return _AuthorizationPolicyTypeElement.GetHashCode();
		
		}
		#endregion
		#region  ToString()
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _AuthorizationPolicyTypeElement.ToString();
		
		}
		#endregion
		#region  AsConfigurationElement()
		[System.Runtime.InteropServices.DispId(13)]
		public
		VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// The cast to the field's own type changes nothing; ClrUtils.Wrap produces a VallaRel
			// ConfigurationElement wrapper over the held element, the same kind that the
			// unwrapping constructor accepts.
			return ClrUtils.Wrap < VallaRel.Configuration.ConfigurationElement> ((System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)(_AuthorizationPolicyTypeElement));
		}
		#endregion

   
    
    
		#region  GetType()
		[System.Runtime.InteropServices.DispId(14)]
		public
		Type GetType()
		{
			// Hides object.GetType and reports the held element's type; through an object-typed
			// reference, object.GetType runs instead and reports the wrapper class.
			return (Type) _AuthorizationPolicyTypeElement.GetType();
		}
		
		#endregion
		#region  GetWrappedType()
		[System.Runtime.InteropServices.DispId(15)]
		public
		Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so the result is the wrapper class, not the CLR
			// element type.
			return (Type)base.GetType();
		}
		#endregion

   
    
    
		#region  Unwrap()
		[System.Runtime.InteropServices.DispId(16)]
		public
		object Unwrap()
		{
			// Returns the held reference itself with no copy, the same one that the implicit
			// conversion to the CLR type returns.
			return _AuthorizationPolicyTypeElement;
		}
		
		#endregion
		#region  AsPointer()
		[System.Runtime.InteropServices.DispId(17)]
		public
		IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AuthorizationPolicyTypeElement);
		}
		#endregion
		#region  AsClrObject()
		[System.Runtime.InteropServices.DispId(18)]
		public
		ClrObject AsClrObject()
		{
			
			return ClrUtils.AsClrObject(_AuthorizationPolicyTypeElement);
		}
		#endregion
    	

		#endregion


	}

}
