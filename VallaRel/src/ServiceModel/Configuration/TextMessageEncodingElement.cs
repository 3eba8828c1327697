using System;
using System.Linq;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text;

/// <summary>
/// VallaRel.ServiceModel.Configuration namespace
/// </summary>
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents a configuration element that is used to apply settings to a <see cref="T:System.ServiceModel.Channels.TextMessageEncodingBindingElement" /> object.The <see cref="T:System.ServiceModel.Configuration.TextMessageEncodingElement" /> element is used with bindings that select message encoding using the &lt;textMessageEncoding&gt; configuration element.For more information, see [&lt;textMessageEncoding&gt;](https://msdn.microsoft.com/library/ms731362.aspx).
    /// </summary>
    public class TextMessageEncodingElement : IClrObject
    {
        /// <summary>
        /// The only state of this wrapper. Every member forwards to this framework object, so a
        /// change made through the wrapper is seen by any other holder of the same object, and the
        /// other way round.
        /// </summary>
        private System.ServiceModel.Configuration.TextMessageEncodingElement _TextMessageEncodingElement;

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="textMessageEncodingElement" type="System.ServiceModel.Configuration.TextMessageEncodingElement">
        ///   <para>A reference to the wrapped type.</para>
        /// </param>
        public TextMessageEncodingElement(System.ServiceModel.Configuration.TextMessageEncodingElement textMessageEncodingElement)
        {
            // The reference is stored as given, not copied, and is not checked for null. A null
            // here gives a wrapper whose members all throw on first use.
            _TextMessageEncodingElement = textMessageEncodingElement;
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        public TextMessageEncodingElement()
        {
            // Creates a new framework element that belongs to no loaded configuration. Its
            // CurrentConfiguration and file-related ElementInformation therefore describe no file
            // until it is attached somewhere.
            _TextMessageEncodingElement = new System.ServiceModel.Configuration.TextMessageEncodingElement();
        }
			
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="bindingelementextensionelement" type="VallaRel.ServiceModel.Configuration.BindingElementExtensionElement">
        ///   <para>The BindingElementExtensionElement that is the base class for all built-in WCF configuration elements that define binding elements.</para>
        /// </param>
        public TextMessageEncodingElement(BindingElementExtensionElement bindingelementextensionelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.TextMessageEncodingElement>(bindingelementextensionelement))
        {
        }
			
        /// <summary>
        /// Converts from System.ServiceModel.Configuration.TextMessageEncodingElement to TextMessageEncodingElement
        /// </summary>
        /// <param name="textMessageEncodingElement">The TextMessageEncodingElement</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TextMessageEncodingElement</returns>
        public static implicit operator TextMessageEncodingElement(System.ServiceModel.Configuration.TextMessageEncodingElement textMessageEncodingElement)
        {
            // A null input gives a null result rather than a wrapper around null. Each call makes
            // a new wrapper, so two conversions of the same object are different references that
            // still compare equal through Equals.
            if (textMessageEncodingElement != null)
                return new TextMessageEncodingElement(textMessageEncodingElement);
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TextMessageEncodingElement to System.ServiceModel.Configuration.TextMessageEncodingElement
        /// </summary>
        /// <param name="textMessageEncodingElement">The TextMessageEncodingElement</param>
        /// <returns>The wrapped System.ServiceModel.Configuration.TextMessageEncodingElement</returns>
        public static implicit operator System.ServiceModel.Configuration.TextMessageEncodingElement(TextMessageEncodingElement textMessageEncodingElement)
        {
            // Returns the wrapped instance itself, not a copy, so edits to the result affect this
            // wrapper. A null wrapper gives null.
            if (textMessageEncodingElement != null)
                return textMessageEncodingElement._TextMessageEncodingElement;
            else
                return null;
        }
			
        /// <summary>
        /// Converts from ClrObject to TextMessageEncodingElement
        /// </summary>
        /// <param name="rObject">The ClrObject</param>
        /// <returns>The wrapped VallaRel.ServiceModel.Configuration.TextMessageEncodingElement</returns>
        public static implicit operator TextMessageEncodingElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds any type other than the
            // framework TextMessageEncodingElement. A null handle gives null and is never cast.
            if (rObject != null)
                return new TextMessageEncodingElement((System.ServiceModel.Configuration.TextMessageEncodingElement)(ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }
			
        /// <summary>
        /// Converts from TextMessageEncodingElement to ClrObject
        /// </summary>
        /// <param name="textMessageEncodingElement">The TextMessageEncodingElement</param>
        /// <returns>The wrapped ClrObject</returns>
        public static implicit operator ClrObject(TextMessageEncodingElement textMessageEncodingElement)
        {
            // A null wrapper gives a null handle. Otherwise the handle refers to the wrapped
            // framework object, not to this wrapper.
            if (textMessageEncodingElement != null)
                return ClrUtils.AsClrObject(textMessageEncodingElement._TextMessageEncodingElement);
            else
                return null;
        }
			
        /// Gets a <see cref="T:System.Type" /> of the type of binding element.

/// <returns>The type of a <see cref="T:System.ServiceModel.Channels.TextMessageEncodingBindingElement" />.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BindingElementType { get { return ((System.ServiceModel.Configuration.BindingElementExtensionElement)_TextMessageEncodingElement).BindingElementType; }
        }

/// Gets or sets the maximum number of sessions to pool for reuse.

/// <returns>The maximum number of XML reader sessions that may be pooled for reuse. The default is eight times the number of processors on the machine.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public int MaxReadPoolSize { get { return _TextMessageEncodingElement.MaxReadPoolSize; }
            // The value goes straight to the framework element. Any range check and its exception
            // come from there, and none is made here.
            set { _TextMessageEncodingElement.MaxReadPoolSize = value;  }
        }

/// Gets or sets the maximum number of sessions to pool for reuse.

/// <returns>The maximum number of XML writer sessions that may be pooled for reuse. The default is eight times the number of processors on the machine.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public int MaxWritePoolSize { get { return _TextMessageEncodingElement.MaxWritePoolSize; }
            // The value goes straight to the framework element, as with MaxReadPoolSize. This
            // wrapper adds no check of its own.
            set { _TextMessageEncodingElement.MaxWritePoolSize = value;  }
        }

/// Gets or sets the <see cref="T:System.ServiceModel.Channels.MessageVersion" /> class used by the encoder.

/// <returns>A <see cref="T:System.ServiceModel.Channels.MessageVersion" /> class that specifies the message version on received messages. The default is <see cref="P:System.ServiceModel.Channels.MessageVersion.Default" />.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public MessageVersion MessageVersion { get { return _TextMessageEncodingElement.MessageVersion; }
            // The value is forwarded without any check here. Whatever the framework setter rejects
            // surfaces to the caller unchanged.
            set { _TextMessageEncodingElement.MessageVersion = value;  }
        }

/// Gets the constraints on how this channel processes the messages it sends and receives.

/// <returns>The constraints that apply to the XML content in the body of the SOAP message that is read or written by any channel or channel factory created using the <see cref="T:System.ServiceModel.Channels.TextMessageEncodingBindingElement" />.This setting limits the size of various values and lengths in the message and can be used to mitigate the risk of denial-of-service attacks caused by processing large messages or malformed messages.For more information about these settings, see the <see cref="T:System.Xml.XmlDictionaryReaderQuotas" /> class.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas { get { return _TextMessageEncodingElement.ReaderQuotas; }
        }

/// Gets or sets the character encoding that is used for the contents of messages.

/// <returns>A <see cref="T:System.Text.Encoding" /> object that specifies the character encoding that is used for the contents of messages. The default is the UTF-8 encoding format without a byte order mark (BOM).</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public Encoding WriteEncoding { get { return _TextMessageEncodingElement.WriteEncoding; }
            // The value is forwarded without any check here. If the framework element rejects an
            // encoding, its exception reaches the caller.
            set { _TextMessageEncodingElement.WriteEncoding = value;  }
        }

/// Gets the name of the text message encoding configuration element.

/// <returns>The string "textMessageEncoding."</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public string ConfigurationElementName { get { return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_TextMessageEncodingElement).ConfigurationElementName; }
        }

/// Gets the container for lock directives that restrict changes to specific element attributes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type containing the individual locking instructions for each attribute in the configuration element.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).LockAttributes; }
        }

/// Gets the container for lock-all directives that restrict changes to all element attributes not already at their default value or the value of the Lock property.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each attribute.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).LockAllAttributesExcept; }
        }

/// Gets the container for lock directives that restrict changes to specific element XML nodes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).LockElements; }
        }

/// Gets the container for lock-all directives that restrict changes to all element XML nodes.

/// <returns>A custom <see cref="T:System.Configuration.ConfigurationLockCollection" /> of the collection type that contains the locking instructions for each property.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).LockAllElementsExcept; }
        }

/// Gets or sets a value that determines whether the current element and its child elements are locked.

/// <returns>true if the element is locked; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).LockItem; }
            // The cast reaches the ConfigurationElement member directly. Locking applies to the
            // shared framework element, so it also affects every other wrapper over that element.
            set { ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).LockItem = value;  }
        }

/// Gets information about and access to the view of the element's raw XML as it exists on disk.

/// <returns>An <see cref="T:System.Configuration.ElementInformation" /> that represents the view of the raw XML of the element as it exists on disk.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).ElementInformation; }
        }

/// Gets a reference to the that represents the configuration object hierarchy that contains the current <see cref="T:System.Configuration.ConfigurationElement" />.

/// <returns>A <see cref="T:System.Configuration.Configuration" /> that represents the configuration hierarchy that contains the current <see cref="T:System.Configuration.ConfigurationElement" />.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).CurrentConfiguration; }
        }

/// Applies configuration from the current <see cref="T:System.ServiceModel.Configuration.TextMessageEncodingElement" />.

/// <param name="bindingElement">The <see cref="T:System.ServiceModel.Channels.TextMessageEncodingBindingElement" /> to configure.</param>
        [System.Runtime.InteropServices.DispId(14)]
        public void ApplyConfiguration(BindingElement bindingElement) { ((System.ServiceModel.Configuration.BindingElementExtensionElement)_TextMessageEncodingElement).ApplyConfiguration(bindingElement);
        }

/// Copies the configuration settings from the specified extension element to the current element.

/// <param name="from">The extension element to copy the settings from.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void CopyFrom(ServiceModelExtensionElement from) { ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_TextMessageEncodingElement).CopyFrom(from);
        }

/// Indicates whether the keys of the collection object are modifiable.

/// <returns>true if the collection is read-only; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_TextMessageEncodingElement).IsReadOnly();
        }

/// Indicates whether the specified object is equal to the current object.

/// <returns>true if the object specified by <paramref name="compareTo">comparedTo</paramref> is equal to the current instance; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current instance.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object compareTo) { return _TextMessageEncodingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Indicates whether the specified object is equal to the current object.

/// <returns>true if the object specified by <paramref name="compareTo">comparedTo</paramref> is equal to the current instance; otherwise, false.</returns>
/// <param name="compareTo">The object to compare with the current instance.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject compareTo) { return _TextMessageEncodingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

/// Provides hashing support for the <see cref="M:System.ServiceModel.Configuration.ServiceModelExtensionElement.Equals(System.Object)" /> method.

/// <returns>Returns the hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode() { return _TextMessageEncodingElement.GetHashCode();
        }

/// Returns the current object in string form.

/// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public override string ToString() { return _TextMessageEncodingElement.ToString();
        }

/// Creates a wrapped BindingElementExtensionElement

/// <returns>The created VallaRel.ServiceModel.Configuration.BindingElementExtensionElement</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public BindingElementExtensionElement AsBindingElementExtensionElement() { return ClrUtils.Wrap<BindingElementExtensionElement>( _TextMessageEncodingElement);
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the current <see cref="T:System.ServiceModel.Configuration.TextMessageEncodingElement" />.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the underlying type if successful; otherwise <see langword="null"/>).</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType() { return _TextMessageEncodingElement.GetType();
        }

/// Gets a <see cref="T:VallaRel.Common.Type" /> of the wrapper <see cref="T:VallaRel.ServiceModel.Configuration.TextMessageEncodingElement" /> itself.

/// <returns>The wrapped <see cref="T:VallaRel.Common.Type" /> value of the wrapper type.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType() { return base.GetType();
        }

/// Gets the wrapped underlying TextMessageEncodingElement
/// <returns>The unwrapped underlying TextMessageEncodingElement.</returns>
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap() { return _TextMessageEncodingElement;
        }

/// Gets the pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TextMessageEncodingElement" />.

/// <returns>The pointer to the wrapped <see cref="T:System.ServiceModel.Configuration.TextMessageEncodingElement" /> value of the underlying type if successful.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TextMessageEncodingElement);
        }

/// Converts from TextMessageEncodingElement to ClrObject
/// <returns>The TextMessageEncodingElement as ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TextMessageEncodingElement);
        }

    }
}
