/*
 * Wraps a System.ServiceModel ApplicationContainerSettingsElement kept in one private field and
 * forwards almost every member to it, so PackageFullName and SessionId read and write the held
 * element directly. An instance starts in one of three ways: it adopts an existing element, builds
 * a new one, or unwraps a ServiceModelConfigurationElement wrapper through ClrUtils.UnWrap. The
 * four implicit operators convert between the wrapper, the CLR element and ClrObject, and each
 * gives null for null. Unwrap, AsPointer, AsClrObject and AsServiceModelConfigurationElement hand
 * the held element back to other ClrUtils-based code.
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
	/// DispIds run from 0 through 19 in declaration order, and late-bound COM callers resolve
	/// members by them, so a new member needs an unused number.
	/// </summary>
	public  class ApplicationContainerSettingsElement:
		IClrObject
	{
		#region Private Fields 

		/// <summary>
		/// This is the sole state, and every member dereferences it without a null check, so
		/// passing null to the adopting constructor defers the NullReferenceException to the first
		/// member call.
		/// </summary>
		private System.ServiceModel.Configuration.ApplicationContainerSettingsElement _ApplicationContainerSettingsElement ;
		#endregion


		/// <summary>
		/// Keeps the given reference with no copy, so later edits through either side reach the
		/// same element.
		/// </summary>
		public ApplicationContainerSettingsElement( System.ServiceModel.Configuration.ApplicationContainerSettingsElement applicationContainerSettingsElement)
		{
			
			
				
					_ApplicationContainerSettingsElement = applicationContainerSettingsElement;
				
			
		}
		public 	ApplicationContainerSettingsElement()
		{
			
			
				
					_ApplicationContainerSettingsElement = new System.ServiceModel.Configuration.ApplicationContainerSettingsElement();
				
			
		}
		/// <summary>
		/// Chains to the adopting constructor with the value that ClrUtils.UnWrap extracts as this
		/// CLR element type from the ServiceModelConfigurationElement wrapper.
		/// </summary>
		public 	ApplicationContainerSettingsElement(ServiceModelConfigurationElement servicemodelconfigurationelement) :
this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ApplicationContainerSettingsElement>(servicemodelconfigurationelement))
		{}
		
		

		/// <summary>
		/// Each non-null conversion builds a new wrapper, so two conversions of one element give
		/// two wrapper objects over the same instance.
		/// </summary>
		public static implicit operator ApplicationContainerSettingsElement( System.ServiceModel.Configuration.ApplicationContainerSettingsElement applicationContainerSettingsElement)
		{
		if (applicationContainerSettingsElement != null)
			return new ApplicationContainerSettingsElement(applicationContainerSettingsElement);
		return null;
		}
		
		public static implicit operator System.ServiceModel.Configuration.ApplicationContainerSettingsElement( ApplicationContainerSettingsElement applicationContainerSettingsElement)
		{
		if (applicationContainerSettingsElement != null)
			return applicationContainerSettingsElement._ApplicationContainerSettingsElement;
		return null;
		}

		/// <summary>
		/// An explicit reference cast follows the unwrap, so a ClrObject carrying another type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator ApplicationContainerSettingsElement(ClrObject rObject)
		{
		if (rObject != null)
			return new ApplicationContainerSettingsElement ((System.ServiceModel.Configuration.ApplicationContainerSettingsElement)ClrUtils.UnwrapObject(rObject));
		return null;
		}
		
		public static implicit operator ClrObject(ApplicationContainerSettingsElement applicationContainerSettingsElement)
		{
		if (applicationContainerSettingsElement != null)
			return ClrUtils.AsClrObject(applicationContainerSettingsElement._ApplicationContainerSettingsElement);
		return null;
		}




		#region  Properties



		#region  PackageFullName
		[System.Runtime.InteropServices.DispId(0)]
		public
		string   PackageFullName
		{
			get 
			{
				return _ApplicationContainerSettingsElement.PackageFullName;
				
			}
			set 
			{
				
				
				
					// The string goes straight to the held element, which does any checking of its
					// own; nothing here validates or trims it.
					_ApplicationContainerSettingsElement.PackageFullName = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  SessionId
		[System.Runtime.InteropServices.DispId(1)]
		public
		int   SessionId
		{
			get 
			{
				return _ApplicationContainerSettingsElement.SessionId;
				
			}
			set 
			{
				
				
				
					// The value is written to the held element as is, and the wrapper makes no
					// range check.
					_ApplicationContainerSettingsElement.SessionId = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  LockAttributes
		[System.Runtime.InteropServices.DispId(2)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAttributes
		{
			get 
			{
				// The cast converts the CLR lock collection to its VallaRel wrapper; the other
				// Lock properties, ElementInformation and CurrentConfiguration follow the same
				// pattern.
				return (VallaRel.Configuration.ConfigurationLockCollection)_ApplicationContainerSettingsElement.LockAttributes;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAllAttributesExcept
		[System.Runtime.InteropServices.DispId(3)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAllAttributesExcept
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_ApplicationContainerSettingsElement.LockAllAttributesExcept;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockElements
		[System.Runtime.InteropServices.DispId(4)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockElements
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_ApplicationContainerSettingsElement.LockElements;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAllElementsExcept
		[System.Runtime.InteropServices.DispId(5)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAllElementsExcept
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_ApplicationContainerSettingsElement.LockAllElementsExcept;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockItem
		[System.Runtime.InteropServices.DispId(6)]
		public
		bool   LockItem
		{
			get 
			{
				return _ApplicationContainerSettingsElement.LockItem;
				
			}
			set 
			{
				
				
				
				
				_ApplicationContainerSettingsElement.LockItem = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  ElementInformation
		[System.Runtime.InteropServices.DispId(7)]
		public
		VallaRel.Configuration.ElementInformation   ElementInformation
		{
			get 
			{
				return (VallaRel.Configuration.ElementInformation)_ApplicationContainerSettingsElement.ElementInformation;
				
			}

			
		}
		#endregion
    

    

    
		#region  CurrentConfiguration
		[System.Runtime.InteropServices.DispId(8)]
		public
		VallaRel.Configuration.Configuration   CurrentConfiguration
		{
			get 
			{
				return (VallaRel.Configuration.Configuration)_ApplicationContainerSettingsElement.CurrentConfiguration;
				
			}

			
		}
		#endregion
    



		#endregion


		#region Methods

		#region  IsReadOnly()
		[System.Runtime.InteropServices.DispId(9)]
		public
		 bool  IsReadOnly()
		{
			 bool  ret = _ApplicationContainerSettingsElement.IsReadOnly();
			
			return ret;
		
		}
		#endregion




		#region  Equals(Object compareTo)
		[System.Runtime.InteropServices.DispId(10)]
		public
		override bool Equals(
			Object compareTo)
		{
			// compareTo is unwrapped through ClrUtils.UnwrapObject, then the held element's Equals
			// gives the answer; GetHashCode likewise defers to the held element, so the two agree.
			return _ApplicationContainerSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		
		}
		#endregion
		#region  Equals(ClrObject compareTo)
		[System.Runtime.InteropServices.DispId(11)]
		public
		bool Equals(
			ClrObject compareTo)
		{
			return _ApplicationContainerSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		
		}
		#endregion
		#region  GetHashCode()
		[System.Runtime.InteropServices.DispId(12)]
		public
		override int GetHashCode()
		{
			return _ApplicationContainerSettingsElement.GetHashCode();
		
		}
		#endregion
		#region  ToString()
		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _ApplicationContainerSettingsElement.ToString();
		
		}
		#endregion
		#region  AsServiceModelConfigurationElement()
		[System.Runtime.InteropServices.DispId(14)]
		public
		ServiceModelConfigurationElement AsServiceModelConfigurationElement()
		{
			// The cast to the field's own type changes nothing; ClrUtils.Wrap is asked for a
			// ServiceModelConfigurationElement wrapper over the held element, the reverse of the
			// constructor that unwraps one.
			return ClrUtils.Wrap < ServiceModelConfigurationElement> ((System.ServiceModel.Configuration.ApplicationContainerSettingsElement)(_ApplicationContainerSettingsElement));
		}
		#endregion

   
    
    
		#region  GetType()
		[System.Runtime.InteropServices.DispId(15)]
		public
		Type GetType()
		{
			// Hides object.GetType and reports the held element's type; through an object-typed
			// reference, object.GetType runs instead and reports the wrapper class.
			return (Type) _ApplicationContainerSettingsElement.GetType();
		}
		
		#endregion
		#region  GetWrappedType()
		[System.Runtime.InteropServices.DispId(16)]
		public
		Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this names the wrapper class, not the CLR
			// element type.
			return (Type)base.GetType();
		}
		#endregion

   
    
    
		#region  Unwrap()
		[System.Runtime.InteropServices.DispId(17)]
		public
		object Unwrap()
		{
			// Returns the held reference itself, the same one that the conversion to the CLR type
			// yields.
			return _ApplicationContainerSettingsElement;
		}
		
		#endregion
		#region  AsPointer()
		[System.Runtime.InteropServices.DispId(18)]
		public
		IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ApplicationContainerSettingsElement);
		}
		#endregion
		#region  AsClrObject()
		[System.Runtime.InteropServices.DispId(19)]
		public
		ClrObject AsClrObject()
		{
			
			return ClrUtils.AsClrObject(_ApplicationContainerSettingsElement);
		}
		#endregion
    	

		#endregion


	}

}
