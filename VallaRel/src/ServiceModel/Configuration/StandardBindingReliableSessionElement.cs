using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Wraps a framework StandardBindingReliableSessionElement and forwards every member to it,
	/// holding only the reference.
	/// </summary>
	public class StandardBindingReliableSessionElement : IClrObject
	{
		/// <summary>
		/// Not checked for null; members throw NullReferenceException if a null element was
		/// wrapped.
		/// </summary>
		private System.ServiceModel.Configuration.StandardBindingReliableSessionElement _StandardBindingReliableSessionElement;

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.StandardBindingReliableSessionElement"/> instance.</summary>
		public StandardBindingReliableSessionElement(System.ServiceModel.Configuration.StandardBindingReliableSessionElement standardBindingReliableSessionElement)
		{
			// Stored by reference, so setters change the caller's element.
			_StandardBindingReliableSessionElement = standardBindingReliableSessionElement;
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.StandardBindingReliableSessionElement"/> instance.</summary>
		public StandardBindingReliableSessionElement()
		{
			// New element not attached to any configuration file.
			_StandardBindingReliableSessionElement = new System.ServiceModel.Configuration.StandardBindingReliableSessionElement();
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.StandardBindingReliableSessionElement"/> instance.</summary>
		public StandardBindingReliableSessionElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.StandardBindingReliableSessionElement>(servicemodelconfigurationelement)) {}

		/// <summary>
		/// Null in gives null out.
		/// </summary>
		public static implicit operator StandardBindingReliableSessionElement(System.ServiceModel.Configuration.StandardBindingReliableSessionElement standardBindingReliableSessionElement)
		{
			if (standardBindingReliableSessionElement != null) return new StandardBindingReliableSessionElement(standardBindingReliableSessionElement);

			return null;
		}

		/// <summary>
		/// Returns the held element itself.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.StandardBindingReliableSessionElement(StandardBindingReliableSessionElement standardBindingReliableSessionElement)
		{
			if (standardBindingReliableSessionElement != null) return standardBindingReliableSessionElement._StandardBindingReliableSessionElement;

			return null;
		}

		/// <summary>
		/// InvalidCastException if the ClrObject holds another type.
		/// </summary>
		public static implicit operator StandardBindingReliableSessionElement(ClrObject rObject)
		{
			if (rObject != null) return new StandardBindingReliableSessionElement((System.ServiceModel.Configuration.StandardBindingReliableSessionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(StandardBindingReliableSessionElement standardBindingReliableSessionElement)
		{
			if (standardBindingReliableSessionElement != null) return VallaRel.Common.ClrUtils.AsClrObject(standardBindingReliableSessionElement._StandardBindingReliableSessionElement);

			return null;
		}

		/// <value>Getter returns value of _StandardBindingReliableSessionElement.Ordered.</value>
		/// <value>Setter sets value of _StandardBindingReliableSessionElement.Ordered.</value>
		[System.Runtime.InteropServices.DispId(0)]
		public bool Ordered
		{
			get { return _StandardBindingReliableSessionElement.Ordered; }
			set { _StandardBindingReliableSessionElement.Ordered = (System.Boolean)value; }
		}


		/// <value>Getter returns value of _StandardBindingReliableSessionElement.InactivityTimeout.</value>
		/// <value>Setter sets value of _StandardBindingReliableSessionElement.InactivityTimeout.</value>
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan InactivityTimeout
		{
			get { return (TimeSpan)_StandardBindingReliableSessionElement.InactivityTimeout; }
			// Any range check on the timeout is made by the wrapped element when the value is set.
			set { _StandardBindingReliableSessionElement.InactivityTimeout = (System.TimeSpan)value; }
		}


		/// <summary>Gets a collection of configuration properties that are locked (cannot be written to in lower-level configuration files).</summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.LockAttributes.</value>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_StandardBindingReliableSessionElement.LockAttributes; }
		}


		/// <summary>Gets a collection of configuration properties that cannot be overridden.
		/// When the <c>LockAllAttributesExcept</c> property is set, all configuration attributes except for the attributes named in the passed attribute list cannot be overridden.Although any attribute's value can be
		/// overridden, the attribute is not considered to be locked, so setting the <see cref="P:VallaRel.ServiceModel.Configuration.StandardBindingReliableSessionElement.LockAttributes"></see> property does not affect
		/// the lock status of the attribute.
		/// <p>You can use the <c>LockAllAttributesExcept</c> property to determine which non-locked attributes are restricted from being overridden (for example, by storing non-locked attributes in a collection).In this
		/// case, the correct attribute list must be a comma-separated string (whitespace is insignificant), for example, <c>lockAllAttributesExcept="CLSID, ProgId, Description"</c>.</p> </summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.LockAllAttributesExcept.</value>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_StandardBindingReliableSessionElement.LockAllAttributesExcept; }
		}


		/// <summary>Gets a collection of configuration elements that are immediate child elements of this <c>ConfigurationElement</c> instance and that are locked (read-only).</summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.LockElements.</value>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_StandardBindingReliableSessionElement.LockElements; }
		}


		/// <summary>Gets a collection of configuration properties that cannot be overridden. <p>When the <c>LockAllElementsExcept</c> property is set, all configuration elements that are immediate child elements of this configuration element are locked (cannot be written to in lower-level configuration files), except for the elements named in the passed element list.You can use the <c>LockAllElementsExcept</c> property to determine which elements are restricted from being overridden (for example, by storing them in a collection). In this case, the correct element list must be a comma-separated string (whitespace is insignificant), for example, <c>lockAllElementsExcept="HttpModulesSection, ProcessModelSection"</c>.</p></summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.LockAllElementsExcept.</value>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_StandardBindingReliableSessionElement.LockAllElementsExcept; }
		}


		/// <summary>Gets or sets a value indicating whether the element is locked by a parent configuration element.</summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.LockItem.</value>
		/// <value>Setter sets value of _StandardBindingReliableSessionElement.LockItem.</value>
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{
			get { return _StandardBindingReliableSessionElement.LockItem; }
			set { _StandardBindingReliableSessionElement.LockItem = (System.Boolean)value; }
		}


		/// <summary>Gets the <see cref="T:VallaRel.Configuration.ElementInformation"></see> that contains the non-schematized information about this configuration element.</summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.ElementInformation.</value>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation)_StandardBindingReliableSessionElement.ElementInformation; }
		}


		/// <summary>Gets the configuration object that represents the configuration file hierarchy that is used to retrieve and save the configuration settings for this configuration element.</summary>
		/// <value>Getter returns value of _StandardBindingReliableSessionElement.CurrentConfiguration.</value>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)_StandardBindingReliableSessionElement.CurrentConfiguration; }
		}


		/// <summary>Initializes this element from the settings of the specified reliable session.</summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void InitializeFrom(ReliableSession reliableSession)
		{
			// Direction is session to element: overwrites this element's values with the
			// session's.
			_StandardBindingReliableSessionElement.InitializeFrom((System.ServiceModel.ReliableSession)reliableSession);
		}


		/// <summary>Applies the settings of this element to the specified reliable session.</summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void ApplyConfiguration(ReliableSession reliableSession)
		{
			// Direction is element to session: writes this element's values onto the session, the
			// reverse of InitializeFrom.
			_StandardBindingReliableSessionElement.ApplyConfiguration((System.ServiceModel.ReliableSession)reliableSession);
		}


		/// <summary>Gets a value that indicates whether the configuration element is read-only.</summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool IsReadOnly()
		{
			return _StandardBindingReliableSessionElement.IsReadOnly();
		}


		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object compareTo)
		{
			// Compares wrapped elements, so a wrapper equals the raw element it holds.
			return _StandardBindingReliableSessionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject compareTo)
		{
			return _StandardBindingReliableSessionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			// Hashes the wrapped element to stay consistent with Equals.
			return _StandardBindingReliableSessionElement.GetHashCode();
		}


		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return _StandardBindingReliableSessionElement.ToString();
		}


		[System.Runtime.InteropServices.DispId(16)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
		{
            // Same element viewed as its base configuration element type.
            return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(_StandardBindingReliableSessionElement);
		}


		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			// Shadows object.GetType to give the wrapped element's type.
			return (Type)_StandardBindingReliableSessionElement.GetType();
		}


		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			// The wrapper's own type, opposite to GetType.
			return (Type)base.GetType();
		}


		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			// The live inner element, not a copy.
			return _StandardBindingReliableSessionElement;
		}


		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_StandardBindingReliableSessionElement);
		}


		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_StandardBindingReliableSessionElement);
		}


	}
}
