/*
 * Wraps a System.ServiceModel NamedPipeSettingsElement so the program's object model can get and
 * replace its application container settings. Every member forwards to one private field holding
 * the wrapped element. Nested values pass between System types and VallaRel wrappers through
 * implicit conversions. The four implicit operators map null to null, and the Unwrap and As
 * members expose the raw element for interop.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
//OBJECTDEF: ServiceModelConfigurationElement
	public class NamedPipeSettingsElement : IClrObject
	{
		/// <summary>
		/// The field holds the only state. Everything the wrapper reads or writes goes through this
		/// element.
		/// </summary>
		private System.ServiceModel.Configuration.NamedPipeSettingsElement _NamedPipeSettingsElement;
		public NamedPipeSettingsElement(System.ServiceModel.Configuration.NamedPipeSettingsElement namedPipeSettingsElement)
		{
			// The element is stored without a null check, so a null argument fails only when a
			// member is first used.
			_NamedPipeSettingsElement = namedPipeSettingsElement;
		}
		public NamedPipeSettingsElement()
		{
			// Starts from a default-constructed settings element.
			_NamedPipeSettingsElement = new System.ServiceModel.Configuration.NamedPipeSettingsElement();
		}
		/// <summary>
		/// Recovers the concrete element from a base-class wrapper through UnWrap before storing
		/// it.
		/// </summary>
		public NamedPipeSettingsElement(VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.NamedPipeSettingsElement>(servicemodelconfigurationelement)) { }
		public static implicit operator VallaRel.ServiceModel.Configuration.NamedPipeSettingsElement(System.ServiceModel.Configuration.NamedPipeSettingsElement namedPipeSettingsElement)
		{
			return namedPipeSettingsElement != null ? new VallaRel.ServiceModel.Configuration.NamedPipeSettingsElement(namedPipeSettingsElement) : null;
		}
		public static implicit operator System.ServiceModel.Configuration.NamedPipeSettingsElement(VallaRel.ServiceModel.Configuration.NamedPipeSettingsElement namedPipeSettingsElement)
		{
			// Returns the shared reference, not a copy.
			return namedPipeSettingsElement != null ? namedPipeSettingsElement._NamedPipeSettingsElement : (System.ServiceModel.Configuration.NamedPipeSettingsElement)null;
		}
		public static implicit operator VallaRel.ServiceModel.Configuration.NamedPipeSettingsElement(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object is non-null and of a
			// different type.
			return rObject != (ClrObject)null ? new VallaRel.ServiceModel.Configuration.NamedPipeSettingsElement((System.ServiceModel.Configuration.NamedPipeSettingsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.NamedPipeSettingsElement namedPipeSettingsElement)
		{
			return namedPipeSettingsElement != null ? VallaRel.Common.ClrUtils.AsClrObject(namedPipeSettingsElement._NamedPipeSettingsElement) : (ClrObject)null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Configuration.ApplicationContainerSettingsElement ApplicationContainerSettings { get { return _NamedPipeSettingsElement.ApplicationContainerSettings; } set { _NamedPipeSettingsElement.ApplicationContainerSettings = value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _NamedPipeSettingsElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _NamedPipeSettingsElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _NamedPipeSettingsElement.LockElements; } }
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _NamedPipeSettingsElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(5)]
		public bool LockItem { get { return _NamedPipeSettingsElement.LockItem; } set { _NamedPipeSettingsElement.LockItem = value; } }
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _NamedPipeSettingsElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _NamedPipeSettingsElement.CurrentConfiguration; } }
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsReadOnly()
		{
			return _NamedPipeSettingsElement.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object compareTo)
		{
			// Compares the wrapped element against the unwrapped argument, so equality follows the
			// wrapped element's Equals.
			return _NamedPipeSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject compareTo)
		{
			return _NamedPipeSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			// Kept in step with Equals by hashing the same wrapped element.
			return _NamedPipeSettingsElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _NamedPipeSettingsElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement AsServiceModelConfigurationElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement>(_NamedPipeSettingsElement); }
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType() { return _NamedPipeSettingsElement.GetType(); }
		[System.Runtime.InteropServices.DispId(15)]
		public new Type GetWrappedType() { return base.GetType(); }
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() { return _NamedPipeSettingsElement; }
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_NamedPipeSettingsElement); }
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_NamedPipeSettingsElement); }
	}
}
