using System;
using System.Linq;
using VallaRel.Common;
using VallaRel.Configuration;

/// <summary>
/// VallaRel.ServiceModel.Configuration namespace
/// </summary>
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Holds a collection of a transport configuration elements.  
    /// </summary>
    public class TransportConfigurationTypeElement : IClrObject
    {
        /// <summary>
        /// The only state of this wrapper. Every member forwards to this framework object.
        /// </summary>
        private System.ServiceModel.Configuration.TransportConfigurationTypeElement _TransportConfigurationTypeElement;

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="transportConfigurationTypeElement" type="System.ServiceModel.Configuration.TransportConfigurationTypeElement">
        ///   <para>A reference to the wrapped type.</para>
        /// </param>
        public TransportConfigurationTypeElement(System.ServiceModel.Configuration.TransportConfigurationTypeElement transportConfigurationTypeElement)
        {
            // The reference is stored as given, without a null check. A null makes later member
            // calls throw.
            _TransportConfigurationTypeElement = transportConfigurationTypeElement;
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        public TransportConfigurationTypeElement()
        {
            // Creates a framework element with no name or type set, detached from any
            // configuration.
            _TransportConfigurationTypeElement = new System.ServiceModel.Configuration.TransportConfigurationTypeElement();
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="name" type="string">
        ///   <para>The name of the current transport collection.</para>
        /// </param>
        public TransportConfigurationTypeElement(string name)
        {
            // The name is passed through unchecked. Any rejection of a null or empty name comes
            // from the framework constructor.
            _TransportConfigurationTypeElement = new System.ServiceModel.Configuration.TransportConfigurationTypeElement(name);
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="transportConfigurationTypeName" type="string">
        ///   <para>The name of the type that implements the transport configuration. This must be an implementation of the abstract class <see cref="T:System.ServiceModel.Configuration.TransportConfigurationTypeElement" />.</para>
        /// </param>
        /// <param name="name" type="string">
        ///   <para>The name of the current transport collection.</para>
        /// </param>
        public TransportConfigurationTypeElement(string name,string transportConfigurationTypeName)
        {
            // Both strings are passed through unchecked. The type name is kept as text here and is
            // not resolved to a type.
            _TransportConfigurationTypeElement = new System.ServiceModel.Configuration.TransportConfigurationTypeElement(name,transportConfigurationTypeName);
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="configurationelement" type="VallaRel.Configuration.ConfigurationElement">
        ///   <para>The configuration section that is used to configure WCF services.</para>
        /// </param>
        public TransportConfigurationTypeElement(ConfigurationElement configurationelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.TransportConfigurationTypeElement>(configurationelement))
        {
        }
			
        /// <summary>
        /// Converts from System.ServiceModel.Configuration.TransportConfigurationTypeElement to TransportConfigurationTypeElement
        /// </summary>
        /// <param name="transportConfigurationTypeElement">The TransportConfigurationTypeElement</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TransportConfigurationTypeElement</returns>
        public static implicit operator TransportConfigurationTypeElement(System.ServiceModel.Configuration.TransportConfigurationTypeElement transportConfigurationTypeElement)
        {
            // A null input maps to null. Each call builds a new wrapper over the same object.
            if (transportConfigurationTypeElement != null)
                return new TransportConfigurationTypeElement(transportConfigurationTypeElement);
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TransportConfigurationTypeElement to System.ServiceModel.Configuration.TransportConfigurationTypeElement
        /// </summary>
        /// <param name="transportConfigurationTypeElement">The TransportConfigurationTypeElement</param>
        /// <returns>The wrapped System.ServiceModel.Configuration.TransportConfigurationTypeElement</returns>
        public static implicit operator System.ServiceModel.Configuration.TransportConfigurationTypeElement(TransportConfigurationTypeElement transportConfigurationTypeElement)
        {
            // Returns the wrapped instance itself, not a copy. A null wrapper gives null.
            if (transportConfigurationTypeElement != null)
                return transportConfigurationTypeElement._TransportConfigurationTypeElement;
            else
                return null;
        }
			
        /// <summary>
        /// Converts from ClrObject to TransportConfigurationTypeElement
        /// </summary>
        /// <param name="rObject">The ClrObject</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TransportConfigurationTypeElement</returns>
        public static implicit operator TransportConfigurationTypeElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds another type. A null
            // handle gives null.
            if (rObject != null)
                return new TransportConfigurationTypeElement((System.ServiceModel.Configuration.TransportConfigurationTypeElement)(ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TransportConfigurationTypeElement to ClrObject
        /// </summary>
        /// <param name="transportConfigurationTypeElement">The TransportConfigurationTypeElement</param>
        /// <returns>The wrapped ClrObject</returns>
        public static implicit operator ClrObject(TransportConfigurationTypeElement transportConfigurationTypeElement)
        {
            // A null wrapper gives a null handle. Otherwise the handle refers to the framework
            // object.
            if (transportConfigurationTypeElement != null)
                return ClrUtils.AsClrObject(transportConfigurationTypeElement._TransportConfigurationTypeElement);
            else
                return null;
        }
			
        /// Gets or sets the name of the transport collection.

/// <returns>The name of the transport collection.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name { get { return _TransportConfigurationTypeElement.Name; }
            // The name is forwarded unchanged. Any check on it is done by the framework setter.
            set { _TransportConfigurationTypeElement.Name = value;  }
        }

/// Gets or sets the name of the type that implements the transport configuration.

/// <returns>The name of the type that implements the transport configuration. This must be an implementation of the abstract class <see cref="T:System.ServiceModel.Configuration.TransportConfigurationTypeElement" />.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public string TransportConfigurationType { get { return _TransportConfigurationTypeElement.TransportConfigurationType; }
            // The type name is stored as text only. Nothing here loads it or checks that it names
            // a real type.
            set { _TransportConfigurationTypeElement.TransportConfigurationType = value;  }
        }

/// Gets the container for lock directives that restrict changes to specific element attributes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the individual locking instructions for each attribute in the configuration element.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).LockAttributes; }
        }

/// Gets the container for lock-all directives that restrict changes to all element attributes not already at their default value or the value of the Lock property.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each attribute.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).LockAllAttributesExcept; }
        }

/// Gets the container for lock directives that restrict changes to specific element XML nodes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).LockElements; }
        }

/// Gets the container for lock-all directives that restrict changes to all element XML nodes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).LockAllElementsExcept; }
        }

/// Gets or sets a value that determines whether the current element and its child elements are locked.

/// <returns>true if the element is locked; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).LockItem; }
            // The lock is set on the shared framework element and is seen by every wrapper over
            // it.
            set { ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).LockItem = value;  }
        }

/// Gets information about and access to the view of the element's raw XML as it exists on disk.

/// <returns>An <see cref="T:System.Configuration.ElementInformation" /> that represents the view of the raw XML of the element as it exists on disk.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).ElementInformation; }
        }

/// Gets a reference to the that represents the configuration object hierarchy that contains the current <see cref="T:System.Configuration.ConfigurationElement" />.

/// <returns>A <see cref="T:System.Configuration.Configuration" /> in which the current <see cref="T:System.Configuration.ConfigurationElement" /> is located.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).CurrentConfiguration; }
        }

/// Indicates whether the keys of the collection object are modifiable.

/// <returns>true if the collection is read-only; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_TransportConfigurationTypeElement).IsReadOnly();
        }

/// Determines whether the specified object is equal to the current object.

/// <returns>true if the <paramref name="compareTo">comparedTo</paramref>  is equal to the current object; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current object.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo) { return _TransportConfigurationTypeElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Determines whether the specified object is equal to the current object.

/// <returns>true if the <paramref name="compareTo">comparedTo</paramref>  is equal to the current object; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current object.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo) { return _TransportConfigurationTypeElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Provides hashing support for the <see cref="M:System.ServiceModel.Configuration.ServiceModelExtensionElement.Equals(System.Object)" />  method.

/// <returns>Returns a hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() { return _TransportConfigurationTypeElement.GetHashCode();
        }

/// Returns the current object in string form.

/// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() { return _TransportConfigurationTypeElement.ToString();
        }

/// Gets the ConfigurationElement as a wrapped <see cref="T:VallaRel.Configuration.ConfigurationElement" />.

/// <returns>The wrapped <see cref="T:VallaRel.Configuration.ConfigurationElement" /> value of the underlying type if successful; otherwise <see langword="null"/>).</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationElement AsConfigurationElement() { return ClrUtils.Wrap<ConfigurationElement>( _TransportConfigurationTypeElement);
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the current <see cref="T:System.ServiceModel.Configuration.TransportConfigurationTypeElement" />.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the underlying type if successful; otherwise <see langword="null"/>).</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType() { return _TransportConfigurationTypeElement.GetType();
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the wrapper <see cref="T:VallaRel.ServiceModel.Configuration.TransportConfigurationTypeElement" /> itself.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the wrapper type.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() { return base.GetType();
        }

/// Gets the wrapped underlying TransportConfigurationTypeElement
/// <returns>The unwrapped underlying TransportConfigurationTypeElement.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() { return _TransportConfigurationTypeElement;
        }

/// Gets the pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TransportConfigurationTypeElement" />.

/// <returns>The pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TransportConfigurationTypeElement" /> value of the underlying type if successful.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TransportConfigurationTypeElement);
        }

/// Converts from TransportConfigurationTypeElement to ClrObject
/// <returns>The TransportConfigurationTypeElement as ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TransportConfigurationTypeElement);
        }

    }
}
