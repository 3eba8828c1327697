using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Wraps a framework ServiceThrottlingElement and forwards every member to it; the wrapper
	/// holds no state of its own, so two wrappers over one element see each other's changes.
	/// </summary>
	public class ServiceThrottlingElement : IClrObject
	{
		/// <summary>
		/// Not checked for null; a wrapper built over null fails with NullReferenceException on
		/// first member use rather than at construction.
		/// </summary>
		private System.ServiceModel.Configuration.ServiceThrottlingElement _ServiceThrottlingElement;

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.ServiceThrottlingElement"/> instance.</summary>
		public ServiceThrottlingElement(System.ServiceModel.Configuration.ServiceThrottlingElement serviceThrottlingElement)
		{
			// Stores the reference as given, with no copy, so edits through this wrapper land on
			// the caller's element.
			_ServiceThrottlingElement = serviceThrottlingElement;
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.ServiceThrottlingElement"/> instance.</summary>
		public ServiceThrottlingElement()
		{
			// Builds a fresh element that belongs to no configuration file, so
			// CurrentConfiguration and ElementInformation reflect a standalone element.
			_ServiceThrottlingElement = new System.ServiceModel.Configuration.ServiceThrottlingElement();
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.ServiceThrottlingElement"/> instance.</summary>
		public ServiceThrottlingElement(BehaviorExtensionElement behaviorextensionelement)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceThrottlingElement>(behaviorextensionelement)) {}

		/// <summary>
		/// Null maps to null, so a missing element stays missing instead of becoming a wrapper
		/// around null.
		/// </summary>
		public static implicit operator ServiceThrottlingElement(System.ServiceModel.Configuration.ServiceThrottlingElement serviceThrottlingElement)
		{
			if (serviceThrottlingElement != null) return new ServiceThrottlingElement(serviceThrottlingElement);

			return null;
		}

		/// <summary>
		/// Hands back the very element held inside, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.ServiceThrottlingElement(ServiceThrottlingElement serviceThrottlingElement)
		{
			if (serviceThrottlingElement != null) return serviceThrottlingElement._ServiceThrottlingElement;

			return null;
		}

		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator ServiceThrottlingElement(ClrObject rObject)
		{
			if (rObject != null) return new ServiceThrottlingElement((System.ServiceModel.Configuration.ServiceThrottlingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		/// <summary>
		/// Null maps to null so the conversion can be chained without checks.
		/// </summary>
		public static implicit operator ClrObject(ServiceThrottlingElement serviceThrottlingElement)
		{
			if (serviceThrottlingElement != null) return VallaRel.Common.ClrUtils.AsClrObject(serviceThrottlingElement._ServiceThrottlingElement);

			return null;
		}

		/// <value>Getter returns value of _ServiceThrottlingElement.MaxConcurrentCalls.</value>
		/// <value>Setter sets value of _ServiceThrottlingElement.MaxConcurrentCalls.</value>
		[System.Runtime.InteropServices.DispId(0)]
		public int MaxConcurrentCalls
		{
			// Reads the wrapped element each time; nothing is cached here.
			get { return _ServiceThrottlingElement.MaxConcurrentCalls; }
			// Values are passed straight through; range checks, if any, are those of the wrapped
			// element, which may throw on assignment.
			set { _ServiceThrottlingElement.MaxConcurrentCalls = (System.Int32)value; }
		}

		/// <value>Getter returns value of _ServiceThrottlingElement.MaxConcurrentSessions.</value>
		/// <value>Setter sets value of _ServiceThrottlingElement.MaxConcurrentSessions.</value>
		[System.Runtime.InteropServices.DispId(1)]
		public int MaxConcurrentSessions
		{
			get { return _ServiceThrottlingElement.MaxConcurrentSessions; }
			set { _ServiceThrottlingElement.MaxConcurrentSessions = (System.Int32)value; }
		}

		/// <value>Getter returns value of _ServiceThrottlingElement.MaxConcurrentInstances.</value>
		/// <value>Setter sets value of _ServiceThrottlingElement.MaxConcurrentInstances.</value>
		[System.Runtime.InteropServices.DispId(2)]
		public int MaxConcurrentInstances
		{
			get { return _ServiceThrottlingElement.MaxConcurrentInstances; }
			set { _ServiceThrottlingElement.MaxConcurrentInstances = (System.Int32)value; }
		}


		/// <summary>Gets the type of the extension that this configuration element handles.</summary>
		/// <value>Getter returns value of _ServiceThrottlingElement.BehaviorType.</value>
		[System.Runtime.InteropServices.DispId(3)]
		public Type BehaviorType
		{
			get { return (Type)_ServiceThrottlingElement.BehaviorType; }
		}


		/// <summary>This element name within xml configuration section (&lt;my-custom-behavior&gt;)</summary>
		/// <value>Getter returns value of _ServiceThrottlingElement.ConfigurationElementName.</value>
		[System.Runtime.InteropServices.DispId(4)]
		public string ConfigurationElementName
		{
			get { return _ServiceThrottlingElement.ConfigurationElementName; }
		}


		/// <summary>Gets a collection of configuration properties that have been locked at the current configuration level.</summary>
		/// <value>Getter returns value of _ServiceThrottlingElement.LockAttributes.</value>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceThrottlingElement.LockAttributes; }
		}


		/// <summary>Gets a collection of configuration properties that cannot be overridden.</summary>
		/// <value>Getter returns value of _ServiceThrottlingElement.LockAllAttributesExcept.</value>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceThrottlingElement.LockAllAttributesExcept; }
		}


		/// <summary>Gets a collection of configuration properties that are locked at the current configuration level.</summary>
		/// <value>Getter returns value of _ServiceThrottlingElement.LockElements.</value>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceThrottlingElement.LockElements; }
		}


		/// <value>Getter returns value of _ServiceThrottlingElement.LockAllElementsExcept.</value>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceThrottlingElement.LockAllElementsExcept; }
		}


		/// <value>Getter returns value of _ServiceThrottlingElement.LockItem.</value>
		/// <value>Setter sets value of _ServiceThrottlingElement.LockItem.</value>
		[System.Runtime.InteropServices.DispId(9)]
		public bool LockItem
		{
			get { return _ServiceThrottlingElement.LockItem; }
			set { _ServiceThrottlingElement.LockItem = (System.Boolean)value; }
		}


		/// <summary>
		/// Gets the System.Configuration.ElementInformation object that contains the non-schematized information about this configuration element.
		/// </summary>
		/// <value>Getter returns value of _ServiceThrottlingElement.ElementInformation.</value>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation)_ServiceThrottlingElement.ElementInformation; }
		}


		/// <value>Getter returns value of _ServiceThrottlingElement.CurrentConfiguration.</value>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)_ServiceThrottlingElement.CurrentConfiguration; }
		}


		/// <summary>Copies the information of a System.ServiceModel.Configuration.ServiceModelExtensionElement instance into the current instance.</summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			_ServiceThrottlingElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}


		/// <summary>Gets a value that indicates whether the configuration element is read-only.</summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool IsReadOnly()
		{
			return _ServiceThrottlingElement.IsReadOnly();
		}


		/// <summary>
		/// Equality is decided by the wrapped element after unwrapping the argument, so a wrapper
		/// and the raw element it holds can compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object compareTo)
		{
			// UnwrapObject lets a caller pass either a wrapper or a raw element.
			return _ServiceThrottlingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		/// <summary>
		/// Overload for ClrObject arguments; same rule as the object overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public bool Equals(ClrObject compareTo)
		{
			return _ServiceThrottlingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		/// <summary>
		/// Taken from the wrapped element so that hashing agrees with Equals above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode()
		{
			return _ServiceThrottlingElement.GetHashCode();
		}


		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			return _ServiceThrottlingElement.ToString();
		}


		[System.Runtime.InteropServices.DispId(18)]
		public BehaviorExtensionElement AsBehaviorExtensionElement()
		{
            // Views the same element as its base extension type; no new element is made.
            return VallaRel.Common.ClrUtils.Wrap<BehaviorExtensionElement>(_ServiceThrottlingElement);
		}


		/// <summary>
		/// Hides object.GetType and reports the wrapped element's type, not this wrapper's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetType()
		{
			return (Type)_ServiceThrottlingElement.GetType();
		}


		/// <summary>
		/// Reports the wrapper's own type via base.GetType, the reverse of what GetType above
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}


		/// <summary>
		/// Returns the live inner element; changes to it show through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _ServiceThrottlingElement;
		}


		/// <summary>
		/// The pointer refers to the inner element, not to this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ServiceThrottlingElement);
		}


		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ServiceThrottlingElement);
		}


	}
}
