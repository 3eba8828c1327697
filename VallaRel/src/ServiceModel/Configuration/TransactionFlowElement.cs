using System;
using System.Linq;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;

/// <summary>
/// VallaRel.ServiceModel.Configuration namespace
/// </summary>
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents a configuration element type for transaction flow binding elements.
    /// </summary>
    public class TransactionFlowElement : IClrObject
    {
        /// <summary>
        /// The only state of this wrapper. All members forward to this framework object, and no
        /// value is cached here.
        /// </summary>
        private System.ServiceModel.Configuration.TransactionFlowElement _TransactionFlowElement;

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="transactionFlowElement" type="System.ServiceModel.Configuration.TransactionFlowElement">
        ///   <para>A reference to the wrapped type.</para>
        /// </param>
        public TransactionFlowElement(System.ServiceModel.Configuration.TransactionFlowElement transactionFlowElement)
        {
            // The reference is stored without a null check or a copy. A null fails only when a
            // member is first used.
            _TransactionFlowElement = transactionFlowElement;
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        public TransactionFlowElement()
        {
            // Creates a detached framework element with the framework's default values and no
            // owning configuration.
            _TransactionFlowElement = new System.ServiceModel.Configuration.TransactionFlowElement();
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="bindingelementextensionelement" type="VallaRel.ServiceModel.Configuration.BindingElementExtensionElement">
        ///   <para>Specifies the <see langword="BindingElementExtensionElement" /> to be extended.</para>
        /// </param>
        public TransactionFlowElement(BindingElementExtensionElement bindingelementextensionelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.TransactionFlowElement>(bindingelementextensionelement))
        {
        }
			
        /// <summary>
        /// Converts from System.ServiceModel.Configuration.TransactionFlowElement to TransactionFlowElement
        /// </summary>
        /// <param name="transactionFlowElement">The TransactionFlowElement</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TransactionFlowElement</returns>
        public static implicit operator TransactionFlowElement(System.ServiceModel.Configuration.TransactionFlowElement transactionFlowElement)
        {
            // A null input maps to null. Each call makes a distinct wrapper over the same object.
            if (transactionFlowElement != null)
                return new TransactionFlowElement(transactionFlowElement);
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TransactionFlowElement to System.ServiceModel.Configuration.TransactionFlowElement
        /// </summary>
        /// <param name="transactionFlowElement">The TransactionFlowElement</param>
        /// <returns>The wrapped System.ServiceModel.Configuration.TransactionFlowElement</returns>
        public static implicit operator System.ServiceModel.Configuration.TransactionFlowElement(TransactionFlowElement transactionFlowElement)
        {
            // Returns the wrapped instance itself, so edits to the result show through this
            // wrapper. A null wrapper gives null.
            if (transactionFlowElement != null)
                return transactionFlowElement._TransactionFlowElement;
            else
                return null;
        }
			
        /// <summary>
        /// Converts from ClrObject to TransactionFlowElement
        /// </summary>
        /// <param name="rObject">The ClrObject</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TransactionFlowElement</returns>
        public static implicit operator TransactionFlowElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds any other type. A null
            // handle gives null.
            if (rObject != null)
                return new TransactionFlowElement((System.ServiceModel.Configuration.TransactionFlowElement)(ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TransactionFlowElement to ClrObject
        /// </summary>
        /// <param name="transactionFlowElement">The TransactionFlowElement</param>
        /// <returns>The wrapped ClrObject</returns>
        public static implicit operator ClrObject(TransactionFlowElement transactionFlowElement)
        {
            // A null wrapper gives a null handle. Otherwise the handle refers to the framework
            // object.
            if (transactionFlowElement != null)
                return ClrUtils.AsClrObject(transactionFlowElement._TransactionFlowElement);
            else
                return null;
        }
			
        /// Gets or sets a value that indicates whether a specific protocol is to be used to flow the transaction.

/// <returns>A <see cref="T:System.ServiceModel.TransactionProtocol" /> value that indicates whether a specific protocol is to be used to flow the transaction. The default value is <see cref="F:System.ServiceModel.TransactionProtocol.OleTransactions" />.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public TransactionProtocol TransactionProtocol { get { return _TransactionFlowElement.TransactionProtocol; }
            // The enum value is forwarded unchanged. Validation, if any, is left to the framework
            // setter.
            set { _TransactionFlowElement.TransactionProtocol = value;  }
        }

/// Gets or sets a value that indicates whether the method names must match when checking for transaction flow.

/// <returns>true if the method names must match when checking for the transaction flow, otherwise false. The default is false.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowWildcardAction { get { return _TransactionFlowElement.AllowWildcardAction; }
            // Forwarded unchanged to the framework element. This wrapper adds no logic of its own.
            set { _TransactionFlowElement.AllowWildcardAction = value;  }
        }

/// Gets a value that specifies the type of the binding element represented by the current configuration element.

/// <returns>A <see cref="T:System.Type" /> value that specifies the type of the binding element represented by the current configuration element.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public Type BindingElementType { get { return ((System.ServiceModel.Configuration.BindingElementExtensionElement)_TransactionFlowElement).BindingElementType; }
        }

/// Gets the name of the configuration element.

/// <returns>The configuration element name.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public string ConfigurationElementName { get { return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_TransactionFlowElement).ConfigurationElementName; }
        }

/// Gets the container for lock directives that restrict changes to specific element attributes.

/// <returns>The collection containing the individual locking instructions for each attribute in the configuration element.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).LockAttributes; }
        }

/// Gets the container for lock-all directives that restrict changes to all element attributes not already at their default value or the value of the Lock property.

/// <returns>The collection containing the locking instructions for each attribute.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).LockAllAttributesExcept; }
        }

/// Gets the container for lock directives that restrict changes to specific element XML nodes.

/// <returns>The collection containing the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).LockElements; }
        }

/// Gets the container for lock-all directives that restrict changes to all element XML nodes.

/// <returns>The collection containing the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).LockAllElementsExcept; }
        }

/// Gets or sets a value indicating whether the current element and its child elements are locked.

/// <returns>true if the current element and its child elements are locked; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).LockItem; }
            // The lock is applied to the shared framework element and affects every wrapper over
            // it.
            set { ((System.Configuration.ConfigurationElement)_TransactionFlowElement).LockItem = value;  }
        }

/// Gets the ElementInformation that contains the meta information for the object.

/// <returns>The <see cref="T:System.Configuration.ElementInformation" /> that represents the meta-information for the .</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).ElementInformation; }
        }

/// Gets the Configuration that represents the configuration hierarchy that contains the current ConfigurationElement.

/// <returns>The <see cref="T:System.Configuration.Configuration" /> that represents the configuration hierarchy that contains the current <see cref="T:System.Configuration.ConfigurationElement" />.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).CurrentConfiguration; }
        }

/// Applies the current configuration to the <see cref="T:VallaRel.ServiceModel.Channels.BindingElement" />.

/// <param name="bindingElement">The BindingElement to which to apply the configuration.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public void ApplyConfiguration(BindingElement bindingElement) { ((System.ServiceModel.Configuration.BindingElementExtensionElement)_TransactionFlowElement).ApplyConfiguration(bindingElement);
        }

/// Copies the configuration settings from the specified extension element to the current element.

/// <param name="from">The extension element to copy the settings from.</param>
        [System.Runtime.InteropServices.DispId(12)]
        public void CopyFrom(ServiceModelExtensionElement from) { ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_TransactionFlowElement).CopyFrom(from);
        }

/// Indicates whether the keys of the collection object are modifiable.

/// <returns>true if the collection is read-only; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_TransactionFlowElement).IsReadOnly();
        }

/// Indicates whether the specified object is equal to the current object.

/// <returns>true if the object specified by <paramref name="compareTo">comparedTo</paramref> is equal to the current instance; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current instance.</param>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object compareTo) { return _TransactionFlowElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Indicates whether the specified object is equal to the current object.

/// <returns>true if the object specified by <paramref name="compareTo">comparedTo</paramref> is equal to the current instance; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current instance.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject compareTo) { return _TransactionFlowElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Provides hashing support for the <see cref="M:System.ServiceModel.Configuration.ServiceModelExtensionElement.Equals(System.Object)" /> method.

/// <returns>Returns a hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode() { return _TransactionFlowElement.GetHashCode();
        }

/// Returns the current object in string form.

/// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString() { return _TransactionFlowElement.ToString();
        }

/// Creates a wrapped BindingElementExtensionElement

/// <returns>The created VallaRel.ServiceModel.Configuration.BindingElementExtensionElement</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public BindingElementExtensionElement AsBindingElementExtensionElement() { return ClrUtils.Wrap<BindingElementExtensionElement>( _TransactionFlowElement);
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the current <see cref="T:System.ServiceModel.Configuration.TransactionFlowElement" />.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the underlying type if successful; otherwise <see langword="null"/>).</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() { return _TransactionFlowElement.GetType();
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the wrapper <see cref="T:VallaRel.ServiceModel.Configuration.TransactionFlowElement" /> itself.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the wrapper type.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() { return base.GetType();
        }

/// Gets the wrapped underlying TransactionFlowElement
/// <returns>The unwrapped underlying TransactionFlowElement.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() { return _TransactionFlowElement;
        }

/// Gets the pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TransactionFlowElement" />.

/// <returns>The pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TransactionFlowElement" /> value of the underlying type if successful.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TransactionFlowElement);
        }

/// Converts from TransactionFlowElement to ClrObject
/// <returns>The TransactionFlowElement as ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TransactionFlowElement);
        }

    }
}
