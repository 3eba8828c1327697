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
    /// Represents a configuration element used for transacted batching.
    /// </summary>
    public class TransactedBatchingElement : IClrObject
    {
        /// <summary>
        /// The only state of this wrapper. Every member forwards to this framework object, so
        /// changes through the wrapper are visible to other holders of the same object.
        /// </summary>
        private System.ServiceModel.Configuration.TransactedBatchingElement _TransactedBatchingElement;

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="transactedBatchingElement" type="System.ServiceModel.Configuration.TransactedBatchingElement">
        ///   <para>A reference to the wrapped type.</para>
        /// </param>
        public TransactedBatchingElement(System.ServiceModel.Configuration.TransactedBatchingElement transactedBatchingElement)
        {
            // The reference is stored as given and is not checked for null. A null makes every
            // later member call throw.
            _TransactedBatchingElement = transactedBatchingElement;
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        public TransactedBatchingElement()
        {
            // Creates a detached framework element that belongs to no loaded configuration file.
            _TransactedBatchingElement = new System.ServiceModel.Configuration.TransactedBatchingElement();
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="behaviorextensionelement" type="VallaRel.ServiceModel.Configuration.BehaviorExtensionElement">
        ///   <para>The provides the basic characteristics of a behavioral extension element. An extension element is an element that defines any of the custom bindings for Windows Communication Functionality (WCF).</para>
        /// </param>
        public TransactedBatchingElement(BehaviorExtensionElement behaviorextensionelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.TransactedBatchingElement>(behaviorextensionelement))
        {
        }
			
        /// <summary>
        /// Converts from System.ServiceModel.Configuration.TransactedBatchingElement to TransactedBatchingElement
        /// </summary>
        /// <param name="transactedBatchingElement">The TransactedBatchingElement</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TransactedBatchingElement</returns>
        public static implicit operator TransactedBatchingElement(System.ServiceModel.Configuration.TransactedBatchingElement transactedBatchingElement)
        {
            // A null input maps to a null result. Each call builds a new wrapper, and equality
            // between wrappers goes through the wrapped object's Equals.
            if (transactedBatchingElement != null)
                return new TransactedBatchingElement(transactedBatchingElement);
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TransactedBatchingElement to System.ServiceModel.Configuration.TransactedBatchingElement
        /// </summary>
        /// <param name="transactedBatchingElement">The TransactedBatchingElement</param>
        /// <returns>The wrapped System.ServiceModel.Configuration.TransactedBatchingElement</returns>
        public static implicit operator System.ServiceModel.Configuration.TransactedBatchingElement(TransactedBatchingElement transactedBatchingElement)
        {
            // Hands back the wrapped instance itself, not a copy. A null wrapper gives null.
            if (transactedBatchingElement != null)
                return transactedBatchingElement._TransactedBatchingElement;
            else
                return null;
        }
			
        /// <summary>
        /// Converts from ClrObject to TransactedBatchingElement
        /// </summary>
        /// <param name="rObject">The ClrObject</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TransactedBatchingElement</returns>
        public static implicit operator TransactedBatchingElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds some other type. A null
            // handle gives null without unwrapping.
            if (rObject != null)
                return new TransactedBatchingElement((System.ServiceModel.Configuration.TransactedBatchingElement)(ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TransactedBatchingElement to ClrObject
        /// </summary>
        /// <param name="transactedBatchingElement">The TransactedBatchingElement</param>
        /// <returns>The wrapped ClrObject</returns>
        public static implicit operator ClrObject(TransactedBatchingElement transactedBatchingElement)
        {
            // A null wrapper gives a null handle. Otherwise the handle wraps the framework object
            // rather than this wrapper.
            if (transactedBatchingElement != null)
                return ClrUtils.AsClrObject(transactedBatchingElement._TransactedBatchingElement);
            else
                return null;
        }
			
        /// Gets or sets the maximum number of outstanding messages in a batch.

/// <returns>The maximum number of outstanding of a batch. The default is 0.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public int MaxBatchSize { get { return _TransactedBatchingElement.MaxBatchSize; }
            // The value is forwarded as is, with no range check in this wrapper. Any rejection
            // comes from the framework setter.
            set { _TransactedBatchingElement.MaxBatchSize = value;  }
        }

/// Gets a <see cref="T:System.Type" /> value that describes the behavior of the current configuration element.

/// <returns>A <see cref="T:System.Type" />.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public Type BehaviorType { get { return ((System.ServiceModel.Configuration.BehaviorExtensionElement)_TransactedBatchingElement).BehaviorType; }
        }

/// Gets the name of the current configuration element.

/// <returns>The name of the element.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public string ConfigurationElementName { get { return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_TransactedBatchingElement).ConfigurationElementName; }
        }

/// Gets the container for lock directives that restrict changes to specific element attributes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the individual locking instructions for each attribute in the configuration element.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).LockAttributes; }
        }

/// Gets the container for lock-all directives that restrict changes to all element attributes not already at their default value or the value of the Lock property.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each attribute.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).LockAllAttributesExcept; }
        }

/// Gets the container for lock directives that restrict changes to specific element XML nodes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).LockElements; }
        }

/// Gets the container for lock-all directives that restrict changes to all element XML nodes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).LockAllElementsExcept; }
        }

/// Gets or sets a value that determines whether the current element and its child elements are locked.

/// <returns>true if the configuration element is locked; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).LockItem; }
            // The lock is set on the shared framework element, so every wrapper over it sees the
            // change.
            set { ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).LockItem = value;  }
        }

/// Gets information about and access to the view of the element's raw XML as it exists on disk.

/// <returns>An <see cref="T:System.Configuration.ElementInformation" /> that represents the view of the raw XML of the element as it exists on disk.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).ElementInformation; }
        }

/// Gets a reference to the that represents the configuration object hierarchy that contains the current <see cref="T:System.Configuration.ConfigurationElement" />.

/// <returns>A <see cref="T:System.Configuration.Configuration" /> that represents the configuration hierarchy that contains the current <see cref="T:System.Configuration.ConfigurationElement" />.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).CurrentConfiguration; }
        }

/// Copies the configuration settings from the specified extension element to the current element.

/// <param name="from">The extension element to copy the settings from.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from) { ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_TransactedBatchingElement).CopyFrom(from);
        }

/// Indicates whether the keys of the collection object are modifiable.

/// <returns>true if the collection is read-only; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_TransactedBatchingElement).IsReadOnly();
        }

/// Indicates whether the specified object is equal to the current object.

/// <returns>true if the object specified by <paramref name="compareTo">comparedTo</paramref> is equal to the current instance; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current instance.</param>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo) { return _TransactedBatchingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Indicates whether the specified object is equal to the current object.

/// <returns>true if the object specified by <paramref name="compareTo">comparedTo</paramref> is equal to the current instance; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current instance.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo) { return _TransactedBatchingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Provides hashing support for the <see cref="M:System.ServiceModel.Configuration.ServiceModelExtensionElement.Equals(System.Object)" /> method.

/// <returns>Returns the hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _TransactedBatchingElement.GetHashCode();
        }

/// Returns the current object in string form.

/// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() { return _TransactedBatchingElement.ToString();
        }

/// Creates a wrapped BehaviorExtensionElement

/// <returns>The created VallaRel.ServiceModel.Configuration.BehaviorExtensionElement</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public BehaviorExtensionElement AsBehaviorExtensionElement() { return ClrUtils.Wrap<BehaviorExtensionElement>( _TransactedBatchingElement);
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the current <see cref="T:System.ServiceModel.Configuration.TransactedBatchingElement" />.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the underlying type if successful; otherwise <see langword="null"/>).</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() { return _TransactedBatchingElement.GetType();
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the wrapper <see cref="T:VallaRel.ServiceModel.Configuration.TransactedBatchingElement" /> itself.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the wrapper type.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return base.GetType();
        }

/// Gets the wrapped underlying TransactedBatchingElement
/// <returns>The unwrapped underlying TransactedBatchingElement.</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _TransactedBatchingElement;
        }

/// Gets the pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TransactedBatchingElement" />.

/// <returns>The pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TransactedBatchingElement" /> value of the underlying type if successful.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TransactedBatchingElement);
        }

/// Converts from TransactedBatchingElement to ClrObject
/// <returns>The TransactedBatchingElement as ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TransactedBatchingElement);
        }

    }
}
