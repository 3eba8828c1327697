/*
 * Wraps a WCF WindowsClientElement, which adds two settings, AllowNtlm and
 * AllowedImpersonationLevel, so that it can be used as an IClrObject and called by dispatch ID.
 * One private field holds the WCF element. The constructors and implicit operators move between
 * the wrapper, the WCF type and ClrObject, and every member forwards to that field. The DispId
 * numbers run from 0 to 20 in declaration order, so adding a member means choosing an unused ID,
 * and renumbering alters what late-bound callers reach.
 */
using System;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace VallaRel.ServiceModel.Configuration
{
	public class WindowsClientElement : IClrObject
	{
		/// <summary>
		/// This is the only state. Null passed to the wrapping constructor is stored as it is, and
		/// members then dereference it without a check.
		/// </summary>
		private System.ServiceModel.Configuration.WindowsClientElement _WindowsClientElement;
		/// <summary>
		/// Shares the given element by reference, so edits made through either object are visible
		/// through the other.
		/// </summary>
		public WindowsClientElement(System.ServiceModel.Configuration.WindowsClientElement windowsClientElement) { _WindowsClientElement = windowsClientElement; }
		/// <summary>
		/// Starts from a new WCF element with its default settings.
		/// </summary>
		public WindowsClientElement() { _WindowsClientElement = new System.ServiceModel.Configuration.WindowsClientElement(); }
		/// <summary>
		/// Takes the general VallaRel configuration element type, such as the value from
		/// AsConfigurationElement, and gets the WCF element out of it with ClrUtils.UnWrap.
		/// </summary>
		public WindowsClientElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WindowsClientElement>(configurationelement)) { }
		/// <summary>
		/// A null source gives null. Otherwise a new wrapper is made on every conversion, and
		/// Equals still treats such wrappers as equal when they share an element.
		/// </summary>
		public static implicit operator WindowsClientElement(System.ServiceModel.Configuration.WindowsClientElement windowsClientElement) { return windowsClientElement != null ? new WindowsClientElement(windowsClientElement) : null; }
		/// <summary>
		/// Yields the stored element itself, and yields null for a null wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.WindowsClientElement(WindowsClientElement windowsClientElement) { return windowsClientElement != null ? windowsClientElement._WindowsClientElement : null; }
		/// <summary>
		/// If the ClrObject holds a different type, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator WindowsClientElement(ClrObject rObject) { return rObject != null ? new WindowsClientElement((System.ServiceModel.Configuration.WindowsClientElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
		/// <summary>
		/// Calls the same ClrUtils.AsClrObject as AsClrObject, but maps a null wrapper to null
		/// first.
		/// </summary>
		public static implicit operator ClrObject(WindowsClientElement windowsClientElement) { return windowsClientElement != null ? VallaRel.Common.ClrUtils.AsClrObject(windowsClientElement._WindowsClientElement) : null; }
		[System.Runtime.InteropServices.DispId(0)]
		public bool AllowNtlm
		{
			get { return _WindowsClientElement.AllowNtlm; }
			// The flag passes straight to the WCF element, and nothing here validates it.
			set { _WindowsClientElement.AllowNtlm = value; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public System.Security.Principal.TokenImpersonationLevel AllowedImpersonationLevel
		{
			get { return _WindowsClientElement.AllowedImpersonationLevel; }
			// The enum value is passed on unchecked, so an undefined TokenImpersonationLevel
			// number is left to the WCF element to handle.
			set { _WindowsClientElement.AllowedImpersonationLevel = value; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// Goes through the base ConfigurationElement, and the outer cast converts the
			// library's lock collection to the VallaRel type.
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WindowsClientElement).LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WindowsClientElement).LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WindowsClientElement).LockElements; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WindowsClientElement).LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{
			// Reads and writes the base ConfigurationElement lock flag of the wrapped element.
			get { return ((System.Configuration.ConfigurationElement)_WindowsClientElement).LockItem; }
			set { ((System.Configuration.ConfigurationElement)_WindowsClientElement).LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_WindowsClientElement).ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_WindowsClientElement).CurrentConfiguration; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Copy(WindowsClientElement from)
		{
			// The implicit operator unwraps from, and maps null to null, before WCF Copy fills the
			// element that this wrapper already holds.
			_WindowsClientElement.Copy(from);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)_WindowsClientElement).IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object compareTo)
		{
			// Unwraps compareTo through ClrUtils and compares the WCF elements, so wrappers that
			// share one element are equal.
			return _WindowsClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject compareTo)
		{
			return _WindowsClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			// Uses the wrapped element's hash so that it agrees with Equals.
			return _WindowsClientElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _WindowsClientElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_WindowsClientElement);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType()
		{
			// Returns the WCF element's runtime type, hiding object.GetType.
			return _WindowsClientElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			// Because it calls object.GetType, this returns the wrapper class's own type.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			return _WindowsClientElement;
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer is taken from the wrapped element, not from this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_WindowsClientElement);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_WindowsClientElement);
		}
	}
}
