using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Wraps a framework ServiceTimeoutsElement and forwards every member to it; it keeps no state
	/// beyond the reference.
	/// </summary>
	public class ServiceTimeoutsElement : IClrObject
	{
		/// <summary>
		/// Not checked for null; members throw NullReferenceException if a null element was
		/// wrapped.
		/// </summary>
		private System.ServiceModel.Configuration.ServiceTimeoutsElement _ServiceTimeoutsElement;

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.ServiceTimeoutsElement"/> instance.</summary>
		public ServiceTimeoutsElement(System.ServiceModel.Configuration.ServiceTimeoutsElement serviceTimeoutsElement)
		{
			// Keeps the caller's element by reference, so setters here change that element.
			_ServiceTimeoutsElement = serviceTimeoutsElement;
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.ServiceTimeoutsElement"/> instance.</summary>
		public ServiceTimeoutsElement()
		{
			// A new element unattached to any configuration file.
			_ServiceTimeoutsElement = new System.ServiceModel.Configuration.ServiceTimeoutsElement();
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.ServiceTimeoutsElement"/> instance.</summary>
		public ServiceTimeoutsElement(BehaviorExtensionElement behaviorextensionelement)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceTimeoutsElement>(behaviorextensionelement)) {}

		/// <summary>
		/// Null in gives null out, rather than a wrapper around null.
		/// </summary>
		public static implicit operator ServiceTimeoutsElement(System.ServiceModel.Configuration.ServiceTimeoutsElement serviceTimeoutsElement)
		{
			if (serviceTimeoutsElement != null) return new ServiceTimeoutsElement(serviceTimeoutsElement);

			return null;
		}

		/// <summary>
		/// Returns the held element itself.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.ServiceTimeoutsElement(ServiceTimeoutsElement serviceTimeoutsElement)
		{
			if (serviceTimeoutsElement != null) return serviceTimeoutsElement._ServiceTimeoutsElement;

			return null;
		}

		/// <summary>
		/// Throws InvalidCastException if the unwrapped object is not a ServiceTimeoutsElement.
		/// </summary>
		public static implicit operator ServiceTimeoutsElement(ClrObject rObject)
		{
			if (rObject != null) return new ServiceTimeoutsElement((System.ServiceModel.Configuration.ServiceTimeoutsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(ServiceTimeoutsElement serviceTimeoutsElement)
		{
			if (serviceTimeoutsElement != null) return VallaRel.Common.ClrUtils.AsClrObject(serviceTimeoutsElement._ServiceTimeoutsElement);

			return null;
		}

		/// <value>Getter returns value of _ServiceTimeoutsElement.TransactionTimeout.</value>
		/// <value>Setter sets value of _ServiceTimeoutsElement.TransactionTimeout.</value>
		[System.Runtime.InteropServices.DispId(0)]
		public TimeSpan TransactionTimeout
		{
			// Forwarded on every read; no value is cached in the wrapper.
			get { return (TimeSpan)_ServiceTimeoutsElement.TransactionTimeout; }
			// Any range checking on the timeout is done by the wrapped element, which may throw on
			// assignment.
			set { _ServiceTimeoutsElement.TransactionTimeout = (System.TimeSpan)value; }
		}


		/// <summary>Gets the type of the extension that this configuration element handles.</summary>
		/// <value>Getter returns value of _ServiceTimeoutsElement.BehaviorType.</value>
		[System.Runtime.InteropServices.DispId(1)]
		public Type BehaviorType
		{
			get { return (Type)_ServiceTimeoutsElement.BehaviorType; }
		}


		/// <summary>This element name within xml configuration section (&lt;my-custom-behavior&gt;)</summary>
		/// <value>Getter returns value of _ServiceTimeoutsElement.ConfigurationElementName.</value>
		[System.Runtime.InteropServices.DispId(2)]
		public string ConfigurationElementName
		{
			get { return _ServiceTimeoutsElement.ConfigurationElementName; }
		}


		/// <summary>Gets a collection of configuration properties that have been locked at the current configuration level.</summary>
		/// <value>Getter returns value of _ServiceTimeoutsElement.LockAttributes.</value>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceTimeoutsElement.LockAttributes; }
		}


		/// <summary>Gets a collection of configuration properties that cannot be overridden.</summary>
		/// <value>Getter returns value of _ServiceTimeoutsElement.LockAllAttributesExcept.</value>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceTimeoutsElement.LockAllAttributesExcept; }
		}


		/// <summary>Gets a collection of configuration properties that are locked at the current configuration level.</summary>
		/// <value>Getter returns value of _ServiceTimeoutsElement.LockElements.</value>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceTimeoutsElement.LockElements; }
		}


		/// <value>Getter returns value of _ServiceTimeoutsElement.LockAllElementsExcept.</value>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceTimeoutsElement.LockAllElementsExcept; }
		}


		/// <value>Getter returns value of _ServiceTimeoutsElement.LockItem.</value>
		/// <value>Setter sets value of _ServiceTimeoutsElement.LockItem.</value>
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
		{
			get { return _ServiceTimeoutsElement.LockItem; }
			set { _ServiceTimeoutsElement.LockItem = (System.Boolean)value; }
		}


		/// <summary>
		/// Gets the System.Configuration.ElementInformation object that contains the non-schematized information about this configuration element.
		/// </summary>
		/// <value>Getter returns value of _ServiceTimeoutsElement.ElementInformation.</value>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation)_ServiceTimeoutsElement.ElementInformation; }
		}


		/// <value>Getter returns value of _ServiceTimeoutsElement.CurrentConfiguration.</value>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)_ServiceTimeoutsElement.CurrentConfiguration; }
		}


		/// <summary>Copies the information of a System.ServiceModel.Configuration.ServiceModelExtensionElement instance into the current instance.</summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			_ServiceTimeoutsElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}


		/// <summary>Gets a value that indicates whether the configuration element is read-only.</summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool IsReadOnly()
		{
			return _ServiceTimeoutsElement.IsReadOnly();
		}


		/// <summary>
		/// Compares the wrapped elements, so a wrapper equals the raw element it holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object compareTo)
		{
			return _ServiceTimeoutsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject compareTo)
		{
			return _ServiceTimeoutsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		/// <summary>
		/// Matches Equals by hashing the wrapped element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _ServiceTimeoutsElement.GetHashCode();
		}


		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return _ServiceTimeoutsElement.ToString();
		}


		[System.Runtime.InteropServices.DispId(16)]
		public BehaviorExtensionElement AsBehaviorExtensionElement()
		{
            // Same element seen as its base extension type.
            return VallaRel.Common.ClrUtils.Wrap<BehaviorExtensionElement>(_ServiceTimeoutsElement);
		}


		/// <summary>
		/// Shadows object.GetType to report the wrapped element's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			return (Type)_ServiceTimeoutsElement.GetType();
		}


		/// <summary>
		/// Gives the wrapper's own type, opposite to GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}


		/// <summary>
		/// The live inner element; not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _ServiceTimeoutsElement;
		}


		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ServiceTimeoutsElement);
		}


		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ServiceTimeoutsElement);
		}


	}
}
