/*
 * Wraps a System.ServiceModel NamedPipeConnectionPoolSettingsElement so the program's object model
 * can read and set named-pipe connection pool options: group name, idle timeout and outbound
 * connections per endpoint. Every member forwards to one private field holding the wrapped
 * element. Implicit operators convert between the wrapper, the raw element and ClrObject, and null
 * maps to null in each direction. The configuration lock collections and element information are
 * exposed read-only, while LockItem can be set.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
//OBJECTDEF: ServiceModelConfigurationElement
	public class NamedPipeConnectionPoolSettingsElement : IClrObject
	{
		/// <summary>
		/// The field is the wrapper's only state. Setters write straight into this element, so
		/// changes are visible to any other holder of the same element.
		/// </summary>
		private System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement _NamedPipeConnectionPoolSettingsElement;
		public NamedPipeConnectionPoolSettingsElement(System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement namedPipeConnectionPoolSettingsElement)
		{
			// Assumes a non-null element, because every member dereferences the field without
			// checking.
			_NamedPipeConnectionPoolSettingsElement = namedPipeConnectionPoolSettingsElement;
		}
		public NamedPipeConnectionPoolSettingsElement()
		{
			_NamedPipeConnectionPoolSettingsElement = new System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement();
		}
		/// <summary>
		/// Extracts the concrete element from a base-class wrapper via UnWrap, then continues as
		/// the element-taking constructor.
		/// </summary>
		public NamedPipeConnectionPoolSettingsElement(VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement>(servicemodelconfigurationelement)) { }
		public static implicit operator VallaRel.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement(System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement namedPipeConnectionPoolSettingsElement)
		{
			return namedPipeConnectionPoolSettingsElement != null ? new VallaRel.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement(namedPipeConnectionPoolSettingsElement) : null;
		}
		public static implicit operator System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement(VallaRel.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement namedPipeConnectionPoolSettingsElement)
		{
			// Hands back the wrapped reference itself, so the caller and this wrapper share one
			// element.
			return namedPipeConnectionPoolSettingsElement != null ? namedPipeConnectionPoolSettingsElement._NamedPipeConnectionPoolSettingsElement : (System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement)null;
		}
		public static implicit operator VallaRel.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement(ClrObject rObject)
		{
			// A ClrObject holding any other non-null type makes the cast throw
			// InvalidCastException. A null ClrObject yields null.
			return rObject != (ClrObject)null ? new VallaRel.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement((System.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.NamedPipeConnectionPoolSettingsElement namedPipeConnectionPoolSettingsElement)
		{
			// Null goes to a null ClrObject. Otherwise the wrapped element, not this wrapper, is
			// turned into a ClrObject.
			return namedPipeConnectionPoolSettingsElement != null ? VallaRel.Common.ClrUtils.AsClrObject(namedPipeConnectionPoolSettingsElement._NamedPipeConnectionPoolSettingsElement) : (ClrObject)null;
		}
		/// <summary>
		/// Dispatch identifiers run from zero in declaration order. Late-bound callers depend on
		/// these numbers, so members keep theirs when others are added.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string GroupName { get { return _NamedPipeConnectionPoolSettingsElement.GroupName; } set { _NamedPipeConnectionPoolSettingsElement.GroupName = value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan IdleTimeout { get { return _NamedPipeConnectionPoolSettingsElement.IdleTimeout; } set { _NamedPipeConnectionPoolSettingsElement.IdleTimeout = value; } }
		[System.Runtime.InteropServices.DispId(2)]
		public int MaxOutboundConnectionsPerEndpoint { get { return _NamedPipeConnectionPoolSettingsElement.MaxOutboundConnectionsPerEndpoint; } set { _NamedPipeConnectionPoolSettingsElement.MaxOutboundConnectionsPerEndpoint = value; } }
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _NamedPipeConnectionPoolSettingsElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _NamedPipeConnectionPoolSettingsElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _NamedPipeConnectionPoolSettingsElement.LockElements; } }
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _NamedPipeConnectionPoolSettingsElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem { get { return _NamedPipeConnectionPoolSettingsElement.LockItem; } set { _NamedPipeConnectionPoolSettingsElement.LockItem = value; } }
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _NamedPipeConnectionPoolSettingsElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _NamedPipeConnectionPoolSettingsElement.CurrentConfiguration; } }
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsReadOnly()
		{
			return _NamedPipeConnectionPoolSettingsElement.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object compareTo)
		{
			// Unwraps the argument before comparing, so a ClrObject or wrapper around the same
			// element can compare equal to this one.
			return _NamedPipeConnectionPoolSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject compareTo)
		{
			// This overload gives late-bound callers a ClrObject-typed entry point. It unwraps the
			// same way as the object overload.
			return _NamedPipeConnectionPoolSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			// Delegating the hash matches the delegated Equals, which keeps hashed collections
			// consistent.
			return _NamedPipeConnectionPoolSettingsElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _NamedPipeConnectionPoolSettingsElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement AsServiceModelConfigurationElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement>(_NamedPipeConnectionPoolSettingsElement); }
		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType() { return _NamedPipeConnectionPoolSettingsElement.GetType(); }
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetWrappedType() { return base.GetType(); }
		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap() { return _NamedPipeConnectionPoolSettingsElement; }
		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_NamedPipeConnectionPoolSettingsElement); }
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_NamedPipeConnectionPoolSettingsElement); }
	}
}
