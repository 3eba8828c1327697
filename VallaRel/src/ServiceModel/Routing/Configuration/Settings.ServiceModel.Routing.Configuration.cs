/*
 * Wraps three System.ServiceModel.Routing.Configuration members for late-bound callers: the
 * routing configuration section, its static filter-table factory, and the SOAP processing behavior
 * element. Each wrapper class holds one framework object and forwards both its own members and the
 * ones it inherits from configuration base classes. Inherited members are reached by casting the
 * field to a framework base class. Results are cast into VallaRel wrappers by conversions those
 * wrapper types define. Constructors taking a base-class VallaRel wrapper move toward the specific
 * wrapper through ClrUtils.UnWrap, and the As methods move back to the generic wrapper through
 * ClrUtils.Wrap.
 */
namespace VallaRel.ServiceModel.Routing.Configuration
{
	public class RoutingSection :
		IClrObject
	{
		/// <summary>
		/// Every member dereferences this field, so the constructor taking a framework section must
		/// receive a non-null one.
		/// </summary>
		private System.ServiceModel.Routing.Configuration.RoutingSection _RoutingSection;

		public RoutingSection(System.ServiceModel.Routing.Configuration.RoutingSection routingSection)
		{
			_RoutingSection = routingSection;
		}

		public RoutingSection() :
			this(new System.ServiceModel.Routing.Configuration.RoutingSection())
		{
		}

		/// <summary>
		/// Gets the framework RoutingSection out of a generic section wrapper through
		/// ClrUtils.UnWrap. AsConfigurationSection goes the other way, so a section handled as a
		/// general ConfigurationSection can be recovered as a RoutingSection.
		/// </summary>
		public RoutingSection(VallaRel.Configuration.ConfigurationSection configurationsection) :
			this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.RoutingSection>(configurationsection))
		{
		}
		
		public static implicit operator RoutingSection(System.ServiceModel.Routing.Configuration.RoutingSection routingSection)
		{
			if (!(routingSection is null))
				return new RoutingSection(routingSection);
			return null;
		}

		public static implicit operator System.ServiceModel.Routing.Configuration.RoutingSection(RoutingSection routingSection)
		{
			return routingSection?._RoutingSection;
		}

		/// <summary>
		/// A null ClrObject yields null. Otherwise the unwrapped object is cast to RoutingSection,
		/// which throws InvalidCastException for any other section type.
		/// </summary>
		public static implicit operator RoutingSection(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new RoutingSection((System.ServiceModel.Routing.Configuration.RoutingSection) VallaRel.Common.ClrUtils.UnwrapObject(rObject as ClrObject));
			return null;
		}

		public static implicit operator ClrObject(RoutingSection routingSection)
		{
			if (!(routingSection is null))
				return VallaRel.Common.ClrUtils.AsClrObject(routingSection._RoutingSection);
			return null;
		}
		
		/// <summary>
		/// Nothing is cached here. Each read fetches the framework collection again and casts it
		/// into its VallaRel collection wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Routing.Configuration.FilterElementCollection Filters => (VallaRel.ServiceModel.Routing.Configuration.FilterElementCollection) _RoutingSection.Filters;

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Routing.Configuration.FilterTableCollection FilterTables => (VallaRel.ServiceModel.Routing.Configuration.FilterTableCollection) _RoutingSection.FilterTables;

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Routing.Configuration.BackupListCollection BackupLists => (VallaRel.ServiceModel.Routing.Configuration.BackupListCollection) _RoutingSection.BackupLists;

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.Routing.Configuration.NamespaceElementCollection NamespaceTable => (VallaRel.ServiceModel.Routing.Configuration.NamespaceElementCollection) _RoutingSection.NamespaceTable;

		/// <summary>
		/// SectionInformation comes from ConfigurationSection, and the following members from
		/// ConfigurationElement. The casts select those inherited members on the wrapped section.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.SectionInformation SectionInformation => (VallaRel.Configuration.SectionInformation) ((System.Configuration.ConfigurationSection) _RoutingSection).SectionInformation;

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _RoutingSection).LockAttributes;

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _RoutingSection).LockAllAttributesExcept;

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _RoutingSection).LockElements;

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _RoutingSection).LockAllElementsExcept;

		/// <summary>
		/// Both get and set go straight to the framework element, so the lock state lives there and
		/// not in the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public bool LockItem
		{
			get => ((System.Configuration.ConfigurationElement) _RoutingSection).LockItem;
			set => ((System.Configuration.ConfigurationElement) _RoutingSection).LockItem = value;
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation) ((System.Configuration.ConfigurationElement) _RoutingSection).ElementInformation;

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) ((System.Configuration.ConfigurationElement) _RoutingSection).CurrentConfiguration;
		
		/// <summary>
		/// Forwards to ConfigurationElement.IsReadOnly, so the answer reflects the framework
		/// element's own state at the time of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement) _RoutingSection).IsReadOnly();
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject first. GetHashCode forwards to the
		/// same framework object, so both follow its rules together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo)
		{
			return _RoutingSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			return _RoutingSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			return _RoutingSection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _RoutingSection.ToString();
		}

		/// <summary>
		/// Wraps the same framework object as the generic ConfigurationSection wrapper; the
		/// constructor taking a ConfigurationSection reverses this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_RoutingSection);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped section's runtime type as VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public new VallaRel.Type GetType()
		{
			return _RoutingSection.GetType();
		}

		/// <summary>
		/// object.GetType on this instance gives the VallaRel wrapper class, not the framework
		/// section's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return _RoutingSection;
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RoutingSection);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RoutingSection);
		}
	}

	/// <summary>
	/// Holds no state. It exposes the framework's static RoutingSection.CreateFilterTable as an
	/// instance member with a dispatch id, so any instance gives the same result for the same name.
	/// </summary>
	public class RoutingSectionHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Dispatcher.GenericMessageFilterTable CreateFilterTable(string name)
		{
			// Passes the name unchanged to the framework factory and wraps the returned table as
			// GenericMessageFilterTable through ClrUtils.Wrap.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.GenericMessageFilterTable>(System.ServiceModel.Routing.Configuration.RoutingSection.CreateFilterTable(name));
		}
	}

	/// <summary>
	/// Has the same wrapper shape as RoutingSection, but its base-class members come from
	/// BehaviorExtensionElement, ServiceModelExtensionElement and ConfigurationElement.
	/// </summary>
	public class SoapProcessingExtensionElement :
		IClrObject
	{
		private System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement _SoapProcessingExtensionElement;

		public SoapProcessingExtensionElement(System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement soapProcessingExtensionElement)
		{
			_SoapProcessingExtensionElement = soapProcessingExtensionElement;
		}

		public SoapProcessingExtensionElement() :
			this(new System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement())
		{
        }

        /// <summary>
        /// Extracts the framework element from a generic behavior-extension wrapper;
        /// AsBehaviorExtensionElement below is the reverse step.
        /// </summary>
        public SoapProcessingExtensionElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) :
			this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement>(behaviorextensionelement))
		{
        }

        public static implicit operator SoapProcessingExtensionElement(System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement soapProcessingExtensionElement)
		{
			if (!(soapProcessingExtensionElement is null))
				return new SoapProcessingExtensionElement(soapProcessingExtensionElement);
			return null;
		}

		public static implicit operator System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement(SoapProcessingExtensionElement soapProcessingExtensionElement)
		{
			return soapProcessingExtensionElement?._SoapProcessingExtensionElement;
		}

		/// <summary>
		/// The unwrapped object must be a SoapProcessingExtensionElement, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SoapProcessingExtensionElement(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new SoapProcessingExtensionElement((System.ServiceModel.Routing.Configuration.SoapProcessingExtensionElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject as ClrObject));
			return null;
		}

		public static implicit operator ClrObject(SoapProcessingExtensionElement soapProcessingExtensionElement)
		{
			if (!(soapProcessingExtensionElement is null))
				return VallaRel.Common.ClrUtils.AsClrObject(soapProcessingExtensionElement._SoapProcessingExtensionElement);
			return null;
		}
		
		/// <summary>
		/// Returns a plain System.Type read through the BehaviorExtensionElement base class, unlike
		/// GetType below, which returns VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Type BehaviorType => ((System.ServiceModel.Configuration.BehaviorExtensionElement) _SoapProcessingExtensionElement).BehaviorType;

		/// <summary>
		/// Reads and writes go straight to the framework element, so other holders of that element
		/// see the change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool ProcessMessages
		{
			get => _SoapProcessingExtensionElement.ProcessMessages;
			set => _SoapProcessingExtensionElement.ProcessMessages = value;
		}

		/// <summary>
		/// Read through the ServiceModelExtensionElement base class, which declares this name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string ConfigurationElementName => ((System.ServiceModel.Configuration.ServiceModelExtensionElement) _SoapProcessingExtensionElement).ConfigurationElementName;

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).LockAttributes;

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).LockAllAttributesExcept;

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).LockElements;

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).LockAllElementsExcept;

		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
		{
			get => ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).LockItem;
			set => ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).LockItem = value;
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation) ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).ElementInformation;

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).CurrentConfiguration;

		/// <summary>
		/// The VallaRel argument is converted to the framework ServiceModelExtensionElement by that
		/// wrapper's own conversion, then passed to the wrapped element's inherited CopyFrom.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
		{
			((System.ServiceModel.Configuration.ServiceModelExtensionElement) _SoapProcessingExtensionElement).CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement) _SoapProcessingExtensionElement).IsReadOnly();
		}

		/// <summary>
		/// The argument is unwrapped by ClrUtils before the framework element compares it;
		/// GetHashCode forwards to the same element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object compareTo)
		{
			return _SoapProcessingExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject compareTo)
		{
			return _SoapProcessingExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _SoapProcessingExtensionElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return _SoapProcessingExtensionElement.ToString();
		}

		/// <summary>
		/// Views the same framework element through the generic behavior-extension wrapper that the
		/// constructor above accepts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_SoapProcessingExtensionElement);
		}

		/// <summary>
		/// Reports the wrapped element's runtime type; GetWrappedType below reports the wrapper
		/// class instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public new VallaRel.Type GetType()
		{
			return _SoapProcessingExtensionElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _SoapProcessingExtensionElement;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SoapProcessingExtensionElement);
		}

		/// <summary>
		/// Calls the same ClrUtils.AsClrObject on the same field as the implicit ClrObject
		/// operator, which also accepts a null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SoapProcessingExtensionElement);
		}
	}
}
