/*
 * Wraps a single System.ServiceModel.Configuration.WindowsStreamSecurityElement as a VallaRel
 * object, and every property and method forwards to that one held instance. Instances come in
 * through the constructors or the implicit conversions from the framework type and from ClrObject.
 * They go back out through the reverse conversions, Unwrap, AsClrObject, AsPointer or
 * AsBindingElementExtensionElement. Arguments and results of wrapped types are cast to and from
 * their framework counterparts on each call.
 */
using System;
using System.ServiceModel;
using System.Configuration;
using C =  System.ServiceModel.Configuration;
namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// The DispId values 0 through 22 fix each member's dispatch ID for late-bound COM callers, so
	/// changing a number changes which member such a caller reaches.
	/// </summary>
	public class WindowsStreamSecurityElement : IClrObject
	{
		/// <summary>
		/// This is the only state. It is never reassigned after construction and is used without
		/// null checks, so a wrapper over null fails with NullReferenceException on first member
		/// access.
		/// </summary>
		private C.WindowsStreamSecurityElement _WindowsStreamSecurityElement;
		
		public WindowsStreamSecurityElement(C.WindowsStreamSecurityElement windowsStreamSecurityElement)
		{
			_WindowsStreamSecurityElement = windowsStreamSecurityElement;
		}
		
		public WindowsStreamSecurityElement()
		{
			_WindowsStreamSecurityElement = new C.WindowsStreamSecurityElement();
		}
		
		/// <summary>
		/// Resolves the binding-element-extension wrapper to the framework
		/// WindowsStreamSecurityElement via Common.ClrUtils.UnWrap, then chains to the storing
		/// constructor, so the argument is expected to wrap this specific element type.
		/// </summary>
		public WindowsStreamSecurityElement(BindingElementExtensionElement bindingelementextensionelement)
		: this(Common.ClrUtils.UnWrap<C.WindowsStreamSecurityElement>(bindingelementextensionelement))
		{
			
		}
		
		/// <summary>
		/// Null stays null; otherwise each conversion allocates a new wrapper over the same shared
		/// element.
		/// </summary>
		public static implicit operator WindowsStreamSecurityElement(C.WindowsStreamSecurityElement windowsStreamSecurityElement)
		{
			if (windowsStreamSecurityElement != null)
			{
				return new WindowsStreamSecurityElement(windowsStreamSecurityElement);
			}
			else
			{
				return null;
			}
		}
		
		public static implicit operator C.WindowsStreamSecurityElement(WindowsStreamSecurityElement windowsStreamSecurityElement)
		{
			if (windowsStreamSecurityElement != null)
			{
				return windowsStreamSecurityElement._WindowsStreamSecurityElement;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Throws InvalidCastException when the unwrapped ClrObject is not a framework
		/// WindowsStreamSecurityElement; a null ClrObject yields null.
		/// </summary>
		public static implicit operator WindowsStreamSecurityElement(ClrObject rObject)
		{
			if (rObject != (ClrObject) null)
			{
				return new WindowsStreamSecurityElement((C.WindowsStreamSecurityElement) Common.ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// A null wrapper gives a null ClrObject; otherwise the held element, not the wrapper, is
		/// passed to Common.ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(WindowsStreamSecurityElement windowsStreamSecurityElement)
		{
			if (windowsStreamSecurityElement != null)
			{
				return Common.ClrUtils.AsClrObject(windowsStreamSecurityElement._WindowsStreamSecurityElement);
			}
			else
			{
				return null;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public System.Net.Security.ProtectionLevel ProtectionLevel
		{
			get
			{
				return _WindowsStreamSecurityElement.ProtectionLevel;
			}
			set
			{
				_WindowsStreamSecurityElement.ProtectionLevel = value;
			}
			
		}
		
		/// <summary>
		/// This property and ConfigurationElementName are get-only and pass through whatever the
		/// framework element returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Type BindingElementType
		{
			get
			{
				return (System.Type) _WindowsStreamSecurityElement.BindingElementType;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public System.String ConfigurationElementName
		{
			get
			{
				return _WindowsStreamSecurityElement.ConfigurationElementName;
			}
		}
		
		/// <summary>
		/// This and the three following lock collections are cast to the VallaRel lock-collection
		/// type on every read, and none of them has a setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WindowsStreamSecurityElement.LockAttributes;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WindowsStreamSecurityElement.LockAllAttributesExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WindowsStreamSecurityElement.LockElements;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WindowsStreamSecurityElement.LockAllElementsExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
		{
			get
			{
				return _WindowsStreamSecurityElement.LockItem;
			}
			set
			{
				_WindowsStreamSecurityElement.LockItem = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation) _WindowsStreamSecurityElement.ElementInformation;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration) _WindowsStreamSecurityElement.CurrentConfiguration;
			}
		}
		
		/// <summary>
		/// The VallaRel binding element is cast to System.ServiceModel.Channels.BindingElement
		/// before forwarding, so the framework element applies its settings to that underlying
		/// binding element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			_WindowsStreamSecurityElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement) bindingElement);
		}
		
		/// <summary>
		/// Casts the source wrapper to the framework ServiceModelExtensionElement and lets the held
		/// element copy from it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			_WindowsStreamSecurityElement.CopyFrom((C.ServiceModelExtensionElement) from);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly()
		{
			return _WindowsStreamSecurityElement.IsReadOnly();
		}
		
		/// <summary>
		/// Unwraps the argument first so the held element decides equality; GetHashCode below
		/// forwards to the same element, which keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(System.Object compareTo)
		{
			return _WindowsStreamSecurityElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			return _WindowsStreamSecurityElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			return _WindowsStreamSecurityElement.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _WindowsStreamSecurityElement.ToString();
		}
		
		/// <summary>
		/// Returns a base-type wrapper over the same held element via Common.ClrUtils.Wrap, without
		/// creating a new element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public BindingElementExtensionElement AsBindingElementExtensionElement()
		{
			return Common.ClrUtils.Wrap<BindingElementExtensionElement>(_WindowsStreamSecurityElement);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the held framework element's type as a VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Type GetType()
		{
			return _WindowsStreamSecurityElement.GetType();
		}
		
		/// <summary>
		/// Calls object.GetType on the wrapper, so the result is this VallaRel class's type rather
		/// than the framework element's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// Exposes the held instance itself, which stays shared with this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return _WindowsStreamSecurityElement;
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_WindowsStreamSecurityElement);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_WindowsStreamSecurityElement);
		}
	}
}
