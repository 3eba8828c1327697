using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceProcess;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Xml;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.MsmqIntegration;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Web;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Represents a reflection of <see cref="System.ServiceModel.Configuration.MessageSecurityOverMsmqElement"/>
	/// </summary>
	public class MessageSecurityOverMsmqElement : IClrObject
	{
		/// <summary>
		/// Holds the framework element that every member of this wrapper forwards to, and it is
		/// never reassigned after construction.
		/// </summary>
		private System.ServiceModel.Configuration.MessageSecurityOverMsmqElement _MessageSecurityOverMsmqElement;
		/// <summary>
		/// Initializes a new instance of the <see cref="MessageSecurityOverMsmqElement"/> class.
		/// </summary>
		/// <param name="messageSecurityOverMsmqElement">The real <see cref="System.ServiceModel.Configuration.MessageSecurityOverMsmqElement"/> object to reflect.</param>
		public MessageSecurityOverMsmqElement(System.ServiceModel.Configuration.MessageSecurityOverMsmqElement messageSecurityOverMsmqElement)
		{
			// The wrapper keeps the caller's element without copying it, so edits made here reach
			// the original configuration.
			_MessageSecurityOverMsmqElement = messageSecurityOverMsmqElement;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MessageSecurityOverMsmqElement"/> class.
		/// </summary>
		public MessageSecurityOverMsmqElement()
		{
			// The parameterless form creates a new framework element that belongs only to this
			// wrapper.
			_MessageSecurityOverMsmqElement = new System.ServiceModel.Configuration.MessageSecurityOverMsmqElement();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageSecurityOverMsmqElement"/> class.
		/// </summary>
		/// <param name="servicemodelconfigurationelement">The source object.</param>
		public MessageSecurityOverMsmqElement(ServiceModelConfigurationElement servicemodelconfigurationelement): this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MessageSecurityOverMsmqElement>(servicemodelconfigurationelement))
		{
		}

		/// <summary>
		/// A null framework element becomes a null wrapper, and each conversion allocates a new
		/// wrapper.
		/// </summary>
		public static implicit operator MessageSecurityOverMsmqElement(System.ServiceModel.Configuration.MessageSecurityOverMsmqElement messageSecurityOverMsmqElement)
		{
			return messageSecurityOverMsmqElement != null ? new MessageSecurityOverMsmqElement(messageSecurityOverMsmqElement) : (MessageSecurityOverMsmqElement) null;
		}

		/// <summary>
		/// Converting back returns the same underlying element, and a null wrapper gives null.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.MessageSecurityOverMsmqElement(MessageSecurityOverMsmqElement messageSecurityOverMsmqElement)
		{
			return messageSecurityOverMsmqElement?._MessageSecurityOverMsmqElement;
		}
    
		/// <summary>
		/// The ClrObject is unwrapped and then cast, so a ClrObject holding another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator MessageSecurityOverMsmqElement(ClrObject rObject)
		{
			// The null is cast to ClrObject so the comparison uses the ClrObject equality
			// operator.
			return rObject != (ClrObject) null ? new MessageSecurityOverMsmqElement((System.ServiceModel.Configuration.MessageSecurityOverMsmqElement)ClrUtils.UnwrapObject(rObject)) : (MessageSecurityOverMsmqElement) null;
		}
    
		/// <summary>
		/// A null wrapper becomes a null ClrObject.
		/// </summary>
		public static implicit operator ClrObject(MessageSecurityOverMsmqElement messageSecurityOverMsmqElement)
		{
			// The ClrObject wraps the framework element, not this wrapper.
			return messageSecurityOverMsmqElement != null ? (ClrObject)ClrUtils.AsClrObject(messageSecurityOverMsmqElement._MessageSecurityOverMsmqElement) : (ClrObject) null;
		}

		/// <summary>
		/// Gets or sets the client credential type to use during message security.
		/// </summary>
		/// <value>
		/// A <see cref="T:System.ServiceModel.MessageCredentialType" /> value
		/// that specifies one of several enumeration values that indicates the type
		/// of client credential to use during message-security. The default is
		/// <see cref="F:System.ServiceModel.MessageCredentialType.Windows" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(0)]
		public System.ServiceModel.MessageCredentialType ClientCredentialType {
		  get {
		    // The enum value is passed through unchanged.
		    return _MessageSecurityOverMsmqElement.ClientCredentialType;
		  }
		  set {
		    // Any validation of the value comes from the framework setter.
		    _MessageSecurityOverMsmqElement.ClientCredentialType = value;
		  }
		}
		/// <summary>
		/// Gets or sets the security algorithm to use when message security is applied.
		/// </summary>
		/// <value>
		/// A <see cref="T:System.ServiceModel.Security.SecurityAlgorithmSuite" /> value
		/// that specifies the type of security algorithm to use when
		/// message-security is applied.  The default is
		/// <see cref="P:System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite {
		  get {
		    // The explicit cast converts the framework suite to the library wrapper type.
		    return (VallaRel.ServiceModel.Security.SecurityAlgorithmSuite)_MessageSecurityOverMsmqElement.AlgorithmSuite;
		  }
		  set {
		    // The explicit cast converts the wrapper back to the framework suite before it is
		    // assigned.
		    _MessageSecurityOverMsmqElement.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value;
		  }
		}
		/// <summary>
		/// Gets the collection of locked attributes.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// that represents the collection of locked attributes.
		/// </value>
		/// <remarks>
		/// Retrieves the <see cref="P:System.Configuration.ConfigurationElement.LockAttributes" />
		/// property from an element's
		/// instance.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
		  get {
		    // Lock members are reached through the ConfigurationElement base and converted to
		    // library types.
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).LockAttributes;
		  }
		}
		/// <summary>
		/// Gets a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// object that representing the attributes that are locked for this <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> that represents the locked attributes.
		/// </value>
		/// <remarks>
		/// Gets the <see cref="P:System.Configuration.ConfigurationElement.LockAllAttributesExcept" />
		/// property from the element's instance and returns what has been set.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
		  get {
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).LockAllAttributesExcept;
		  }
		}
		/// <summary>
		/// Gets the collection of locked child elements.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// containing the collection of locked child elements.
		/// </value>
		/// <remarks>
		/// Retrieves the <see cref="P:System.Configuration.ConfigurationElement.LockElements" />
		/// property from an element's
		/// instance.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
		  get {
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).LockElements;
		  }
		}
		/// <summary>
		/// Gets a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// object representing the child elements that are locked for this <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// that represents the locked string representations of child elements.
		/// </value>
		/// <remarks>
		/// Gets the <see cref="P:System.Configuration.ConfigurationElement.LockAllElementsExcept" />
		/// property from the element's instance and returns what has been set.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
		  get {
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).LockAllElementsExcept;
		  }
		}
		/// <summary>
		/// Gets or sets a value indicating whether the entire <see cref="T:System.Configuration.ConfigurationElement" />
		/// object is locked.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if the entire <see cref="T:System.Configuration.ConfigurationElement" />
		/// instance is locked; otherwise <see langword="false" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem {
		  get {
		    // Lock state is read from and written to the ConfigurationElement base of the element.
		    return ((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).LockItem;
		  }
		  set {
		    ((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).LockItem = value;
		  }
		}
		/// <summary>
		/// Gets an <see cref="T:System.Configuration.ElementInformation" />
		/// object that contains the nonpersisted, contextual information for this <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <value>
		/// An <see cref="T:System.Configuration.ElementInformation" />
		/// object that contains the non-persistent, contextual information for this
		/// <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
		  get {
		    // The framework element information is converted to the library type.
		    return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).ElementInformation;
		  }
		}
		/// <summary>
		/// Gets the <see cref="T:System.Configuration.Configuration" />
		/// object that represents the configuration in which the <see cref="T:System.Configuration.ConfigurationElement" />
		/// instance is declared.
		/// </summary>
		/// <value>
		/// Retrieves the <see cref="P:System.Configuration.ConfigurationElement.CurrentConfiguration" />
		/// property value from the element's
		/// instance.
		/// </value>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
		  get {
		    // The framework Configuration is converted to the library type.
		    return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).CurrentConfiguration;
		  }
		}
		/// <summary>
		/// Gets a value indicating whether this element is read-only.
		/// </summary>
		/// <returns>
		/// Returns <see langword="true" /> if the element has been marked as read-only; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// Retrieves the <see cref="M:System.Configuration.ConfigurationElement.IsReadOnly" />
		/// method from the
		/// <see cref="N:System.Configuration" />
		/// namespace to determine if the element specified has been marked as read-only.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly() {
		  // The cast reaches the ConfigurationElement base of the element.
		  return ((System.Configuration.ConfigurationElement)_MessageSecurityOverMsmqElement).IsReadOnly();
		}
		/// <summary>
		/// Returns a value indicating whether this element is the same as a specified object.
		/// </summary>
		/// <param name="compareTo">An object to compare to this instance.</param>
		/// <returns>
		/// Returns <see langword="true" /> if the current <see cref="T:System.Configuration.ConfigurationElement" />
		/// is equivalent to the comparison instance; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// Call this method to determine if the current instance is equal to the
		/// comparison object instance by comparing the current element against an additional
		/// value.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object compareTo) {
		  // The argument is unwrapped first, so wrapped and raw arguments compare the same
		  // framework objects.
		  return _MessageSecurityOverMsmqElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Returns a value indicating whether this element is the same as a specified object.
		/// </summary>
		/// <param name="compareTo">An object to compare to this instance.</param>
		/// <returns>
		/// Returns <see langword="true" /> if the current <see cref="T:System.Configuration.ConfigurationElement" />
		/// is equivalent to the comparison instance; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// Call this method to determine if the current instance is equal to the
		/// comparison object instance by comparing the current element against an additional
		/// value.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject compareTo) {
		  // This overload gives ClrObject callers the same comparison as the object overload.
		  return _MessageSecurityOverMsmqElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Serves as a hash function for a particular type of <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Configuration.ConfigurationElement" />
		/// instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode() {
		  // The hash comes from the framework element, which matches Equals.
		  return _MessageSecurityOverMsmqElement.GetHashCode();
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the reflected <see cref="T:System.Configuration.ConfigurationElement" /> object.
		/// </returns>
		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString() {
		  return _MessageSecurityOverMsmqElement.ToString();
		}

		/// <summary>
		/// As ServiceModelConfigurationElement
		/// </summary>
		/// <returns>The object for the reflected instance</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
		  // This returns a new wrapper view over the same element.
		  return ClrUtils.Wrap<ServiceModelConfigurationElement>(_MessageSecurityOverMsmqElement);
		}
		/// <summary>
		/// Gets the System.Type of the wrapped object.
		/// </summary>
		/// <returns>System.Type.</returns>
		/// <remarks>
		/// Use this function in replacement of .NET reflection to get an object's native type if the wrapped object is dynamic.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetType() {
		  // This hides object.GetType and reports the type of the wrapped element.
		  return (Type)_MessageSecurityOverMsmqElement.GetType();
		}
		/// <summary>
		/// Gets the System.Type of the class (wrapper).
		/// </summary>
		/// <returns>System.Type.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Unwraps the System.Object.
		/// </summary>
		/// <returns>MessageSecurityOverMsmqElement.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap() { return _MessageSecurityOverMsmqElement; }
		/// <summary>
		/// Ases the pointer.
		/// </summary>
		/// <returns>System.IntPtr.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MessageSecurityOverMsmqElement); }
		/// <summary>
		/// As ClrObject.
		/// </summary>
		/// <returns>ClrObject.</returns>
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MessageSecurityOverMsmqElement); }
	}
}
