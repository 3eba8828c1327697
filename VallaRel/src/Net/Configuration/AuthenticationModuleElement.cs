/*
 * Wraps a framework System.Net.Configuration.AuthenticationModuleElement held in one private
 * field, forwarding nearly every property and method to it and converting results into VallaRel
 * wrapper types. Implicit operators convert between this wrapper, the framework element and
 * ClrObject in both directions, turning null into null. Each public member carries a fixed DispId,
 * so late-bound callers reach it by number rather than by name.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Configuration = System.Configuration;
using NetConfiguration = System.Net.Configuration;
using Specialized = System.Collections.Specialized;

namespace VallaRel.Net.Configuration
{
	public class AuthenticationModuleElement : IClrObject
	{
		/// <summary>
		/// The framework element that every member except GetWrappedType reads through. The
		/// implicit operators never wrap null, but the constructors store whatever they are given
		/// without checking it.
		/// </summary>
		private NetConfiguration.AuthenticationModuleElement _AuthenticationModuleElement;
		
		public AuthenticationModuleElement(NetConfiguration.AuthenticationModuleElement authenticationModuleElement)
		{
			_AuthenticationModuleElement = authenticationModuleElement;
		}
		
		/// <summary>
		/// Builds a new framework element with default values, so this wrapper holds its own object
		/// rather than adopting an existing one.
		/// </summary>
		public AuthenticationModuleElement()
		{
			_AuthenticationModuleElement = new NetConfiguration.AuthenticationModuleElement();
		}
		
		/// <summary>
		/// The type name goes straight to the framework constructor, which stores it as the
		/// element's Type.
		/// </summary>
		public AuthenticationModuleElement(String typeName)
		{
			_AuthenticationModuleElement = new NetConfiguration.AuthenticationModuleElement(typeName);
		}
		
		/// <summary>
		/// Unwraps the general configuration-element wrapper to the framework type and chains to
		/// the first constructor with the result.
		/// </summary>
		public AuthenticationModuleElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<NetConfiguration.AuthenticationModuleElement>(configurationelement))
		{
		}

		/// <summary>
		/// Converts a framework element by wrapping it, so callers can pass framework objects where
		/// this wrapper is expected; null yields null, not a wrapper around null.
		/// </summary>
		public static implicit operator AuthenticationModuleElement(NetConfiguration.AuthenticationModuleElement authenticationModuleElement)
		{
            if (authenticationModuleElement != null)
                return new AuthenticationModuleElement(authenticationModuleElement);
            return null;
		}

		public static implicit operator NetConfiguration.AuthenticationModuleElement(AuthenticationModuleElement authenticationModuleElement)
		{
            if (authenticationModuleElement != null)
                return authenticationModuleElement._AuthenticationModuleElement;
            return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject holding some other non-null type
		/// throws InvalidCastException here.
		/// </summary>
		public static implicit operator AuthenticationModuleElement(ClrObject rObject)
		{
		    if (rObject != (ClrObject)null)
		        return new AuthenticationModuleElement((NetConfiguration.AuthenticationModuleElement)ClrUtils.UnwrapObject(rObject));
            return null;
		}
		
		public static implicit operator ClrObject(AuthenticationModuleElement authenticationModuleElement)
		{
		    if (authenticationModuleElement != null)
		        return ClrUtils.AsClrObject(authenticationModuleElement._AuthenticationModuleElement);
            return null;
		}

		[DispId(0)]
		public String Type 
		{
			get { return _AuthenticationModuleElement.Type; }
			set { _AuthenticationModuleElement.Type = value; }
		}

		/// <summary>
		/// The lock collections are read-only views: each call converts the framework collection to
		/// its VallaRel wrapper type.
		/// </summary>
		[DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElement.LockAttributes; }
		}

		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElement.LockAllAttributesExcept; }
		}

		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElement.LockElements; }
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElement.LockAllElementsExcept; }
		}

		[DispId(5)]
		public Boolean LockItem 
		{
			get { return _AuthenticationModuleElement.LockItem; }
			set { _AuthenticationModuleElement.LockItem = value; }
		}

		[DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation 
		{
			get { return (VallaRel.Configuration.ElementInformation)_AuthenticationModuleElement.ElementInformation; }
		}

		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration 
		{
			get { return (VallaRel.Configuration.Configuration)_AuthenticationModuleElement.CurrentConfiguration; }
		}

		[DispId(8)]
		public Boolean IsReadOnly()
		{
			return _AuthenticationModuleElement.IsReadOnly();
		}

		[DispId(9)]
		public override Boolean Equals(Object compareTo)
		{
			// The argument is unwrapped first, so passing another wrapper compares the two
			// framework elements. GetHashCode also forwards to the framework element, which keeps
			// hashing consistent with this equality.
			return _AuthenticationModuleElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(10)]
		public Boolean Equals(ClrObject compareTo)
		{
			return _AuthenticationModuleElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(11)]
		public override Int32 GetHashCode()
		{
			return _AuthenticationModuleElement.GetHashCode();
		}

		[DispId(12)]
		public override String ToString()
		{
			return _AuthenticationModuleElement.ToString();
		}

		[DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_AuthenticationModuleElement);
		}

		[DispId(14)]
		public VallaRel.Type GetType()
		{
			return _AuthenticationModuleElement.GetType();
		}

		[DispId(15)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(16)]
		public Object Unwrap()
		{
			return _AuthenticationModuleElement;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AuthenticationModuleElement);
		}
		
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AuthenticationModuleElement);
		}
	}
}
