/*
 * Wraps the framework security settings element of a duplex HTTP binding and forwards each member
 * to one inner object: the security mode, the message-security child element and the inherited
 * configuration-element members. Instances returned by WSDualHttpBindingElement.Security wrap that
 * binding's own child, so changes made here alter that binding's configuration. Implicit
 * conversions link the wrapper, the framework type and ClrObject, with null mapped to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

// ReSharper disable InconsistentNaming

namespace VallaRel.ServiceModel.Configuration
{
	public class WSDualHttpSecurityElement : IClrObject
	{
		/// <summary>
		/// This field is the only state, and all members forward to it, so a wrapper around null
		/// throws NullReferenceException on first use.
		/// </summary>
		private System.ServiceModel.Configuration.WSDualHttpSecurityElement _WSDualHttpSecurityElement;

		public WSDualHttpSecurityElement(System.ServiceModel.Configuration.WSDualHttpSecurityElement wSDualHttpSecurityElement)
		{
			_WSDualHttpSecurityElement = wSDualHttpSecurityElement;
		}

		public WSDualHttpSecurityElement()
		{
			_WSDualHttpSecurityElement = new System.ServiceModel.Configuration.WSDualHttpSecurityElement();
		}

		/// <summary>
		/// Narrows a ServiceModelConfigurationElement wrapper: UnWrap&lt;...&gt; is asked for the
		/// inner object as this framework type, and the wrapping constructor then stores it.
		/// </summary>
		public WSDualHttpSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(servicemodelconfigurationelement.UnWrap<System.ServiceModel.Configuration.WSDualHttpSecurityElement>()) { }

		public static implicit operator WSDualHttpSecurityElement(System.ServiceModel.Configuration.WSDualHttpSecurityElement wSDualHttpSecurityElement) => wSDualHttpSecurityElement != null ? new WSDualHttpSecurityElement(wSDualHttpSecurityElement) : null;

		public static implicit operator System.ServiceModel.Configuration.WSDualHttpSecurityElement(WSDualHttpSecurityElement wSDualHttpSecurityElement) => wSDualHttpSecurityElement?._WSDualHttpSecurityElement;

		/// <summary>
		/// A ClrObject whose unwrapped object is not a WSDualHttpSecurityElement fails the cast
		/// with InvalidCastException.
		/// </summary>
		public static implicit operator WSDualHttpSecurityElement(ClrObject rObject) => rObject != null ? new WSDualHttpSecurityElement((System.ServiceModel.Configuration.WSDualHttpSecurityElement)rObject.UnwrapObject()) : null;

		public static implicit operator ClrObject(WSDualHttpSecurityElement wSDualHttpSecurityElement) => wSDualHttpSecurityElement?._WSDualHttpSecurityElement.AsClrObject();

		/// <summary>
		/// Selects among the framework's WSDualHttpSecurityMode values. The Message child below
		/// holds the settings used when message security is chosen.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.WSDualHttpSecurityMode Mode
		{
			get => _WSDualHttpSecurityElement.Mode;
			set => _WSDualHttpSecurityElement.Mode = value;
		}

		/// <summary>
		/// The property is get-only, so the child cannot be replaced, only edited through its own
		/// members.
		/// </summary>
		[DispId(1)]
		public MessageSecurityOverHttpElement Message => _WSDualHttpSecurityElement.Message;

		[DispId(2)]
		public ConfigurationLockCollection LockAttributes => _WSDualHttpSecurityElement.LockAttributes;

		[DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept => _WSDualHttpSecurityElement.LockAllAttributesExcept;

		[DispId(4)]
		public ConfigurationLockCollection LockElements => _WSDualHttpSecurityElement.LockElements;

		[DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept => _WSDualHttpSecurityElement.LockAllElementsExcept;

		[DispId(6)]
		public bool LockItem
		{
			get => _WSDualHttpSecurityElement.LockItem;
			set => _WSDualHttpSecurityElement.LockItem = value;
		}

		[DispId(7)]
		public ElementInformation ElementInformation => _WSDualHttpSecurityElement.ElementInformation;

		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => _WSDualHttpSecurityElement.CurrentConfiguration;


		/// <summary>
		/// Reports the inner element's read-only state. The wrapper adds no checks of its own, so
		/// setters on a read-only element fail inside the framework.
		/// </summary>
		[DispId(9)]
		public bool IsReadOnly() => _WSDualHttpSecurityElement.IsReadOnly();

		/// <summary>
		/// Equality is decided by the inner element's Equals on the result of UnwrapObject. Hashing
		/// comes from the same element, which keeps the two consistent.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object compareTo) => _WSDualHttpSecurityElement.Equals(compareTo.UnwrapObject());

		[DispId(11)]
		public bool Equals(ClrObject compareTo) => _WSDualHttpSecurityElement.Equals(compareTo.UnwrapObject());

		[DispId(12)]
		public override int GetHashCode() => _WSDualHttpSecurityElement.GetHashCode();

		[DispId(13)]
		public override string ToString() => _WSDualHttpSecurityElement.ToString();

		[DispId(14)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement() => _WSDualHttpSecurityElement.Wrap<ServiceModelConfigurationElement>();

		/// <summary>
		/// Returns the inner element's runtime type, while GetWrappedType returns this wrapper
		/// class's type.
		/// </summary>
		[DispId(15)]
		public new Type GetType() => _WSDualHttpSecurityElement.GetType();

		[DispId(16)]
		public Type GetWrappedType() => base.GetType();

		[DispId(17)]
		public object Unwrap() => _WSDualHttpSecurityElement;

		[DispId(18)]
		public IntPtr AsPointer() => _WSDualHttpSecurityElement.AsPointer();

		[DispId(19)]
		public ClrObject AsClrObject() => _WSDualHttpSecurityElement.AsClrObject();
	}
}
