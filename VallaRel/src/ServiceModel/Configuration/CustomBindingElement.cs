/*
 * Wraps a WCF System.ServiceModel.Configuration.CustomBindingElement so that COM and
 * ClrObject-based callers can read and edit a custom binding's configuration. The wrapper holds
 * one WCF element and keeps no state of its own, so every property and method forwards to that
 * element. Many calls first cast it to a WCF or System.Configuration base class to reach inherited
 * members. Values cross the boundary through implicit conversions to and from the WCF type and
 * ClrObject, and each of these maps null to null. The As… methods, Unwrap, AsPointer and
 * AsClrObject hand out other views of the same wrapped element rather than copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// ComVisible(true) exposes the class to COM, and the DispId attributes on members fix the
    /// dispatch IDs that late-bound callers use. Renumbering or reusing an ID changes which member
    /// an existing caller reaches.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CustomBindingElement : IClrObject
    {
        /// <summary>
        /// The wrapped WCF element that every member reads and writes. Changes made through this
        /// wrapper land directly in it, and so in any configuration it belongs to.
        /// </summary>
        private System.ServiceModel.Configuration.CustomBindingElement _CustomBindingElement;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElement"/> class.
        /// </summary>
        /// <param name="customBindingElement">The custom binding element.</param>
        public CustomBindingElement(System.ServiceModel.Configuration.CustomBindingElement customBindingElement)
        {
            // The reference is stored without a null check. A wrapper built around null fails with
            // NullReferenceException on its first property or method call, not here.
            _CustomBindingElement = customBindingElement;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElement"/> class.
        /// </summary>
        public CustomBindingElement()

        {
            // Starts from an empty WCF element that has no name and no binding element extensions.
            _CustomBindingElement = new System.ServiceModel.Configuration.CustomBindingElement();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElement"/> class.
        /// </summary>
        /// <param name="name">The name of the binding configuration.</param>
        public CustomBindingElement(string name)
        {
            // The name is passed straight to the WCF constructor, which becomes the value later
            // returned by Name.
            _CustomBindingElement = new System.ServiceModel.Configuration.CustomBindingElement( name );
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElement"/> class.
        /// </summary>
        /// <param name="namedservicemodelextensioncollectionelement">The generic element wrapper.</param>
        public CustomBindingElement(GenericNamedServiceModelExtensionCollectionElement namedservicemodelextensioncollectionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.CustomBindingElement>(namedservicemodelextensioncollectionelement))
        {
        }

        /// <summary>
        /// Converts to the wrapper of the custom binding element.
        /// </summary>
        /// <param name="customBindingElement">The custom binding element.</param>
        public static implicit operator CustomBindingElement(System.ServiceModel.Configuration.CustomBindingElement customBindingElement)
        {
            // Each conversion builds a new wrapper, so converting the same WCF element twice gives
            // two distinct wrapper objects. Compare them with Equals, not by reference.
            if (customBindingElement != null)
            {
                return new CustomBindingElement(customBindingElement);
            }

            return null;
        }

        /// <summary>
        /// Converts to the wrapped custom binding element.
        /// </summary>
        /// <param name="customBindingElement">The custom binding element.</param>
        public static implicit operator System.ServiceModel.Configuration.CustomBindingElement(CustomBindingElement customBindingElement)
        {
            if (customBindingElement != null)
            {
                // Returns the exact reference held in the field, so edits to the result also
                // change what this wrapper exposes.
                return customBindingElement._CustomBindingElement;
            }
            return null;
        }

        public static implicit operator CustomBindingElement(ClrObject rObject)
        {
            // The null check stops a null ClrObject before anything is unwrapped, so it becomes a
            // null wrapper.
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws InvalidCastException if the unwrapped object is not a
                // WCF CustomBindingElement.
                return new CustomBindingElement((System.ServiceModel.Configuration.CustomBindingElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CustomBindingElement customBindingElement)
        {
            if (customBindingElement != null)
            {
                // Converts the wrapped element, not this wrapper. It gives the same result as
                // AsClrObject but adds the null check.
                return ClrUtils.AsClrObject(customBindingElement._CustomBindingElement);
            }
            return null;
        }

        #region Properties
        /// <summary>
        /// The four timeouts are read from and written to the WCF element on every access, so a
        /// value set here is what the WCF element reports afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan CloseTimeout { get { return _CustomBindingElement.CloseTimeout; } set { _CustomBindingElement.CloseTimeout = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public TimeSpan OpenTimeout { get { return _CustomBindingElement.OpenTimeout; } set { _CustomBindingElement.OpenTimeout = value; } }
        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan ReceiveTimeout { get { return _CustomBindingElement.ReceiveTimeout; } set { _CustomBindingElement.ReceiveTimeout = value; } }
        [System.Runtime.InteropServices.DispId(3)]
        public TimeSpan SendTimeout { get { return _CustomBindingElement.SendTimeout; } set { _CustomBindingElement.SendTimeout = value; } }
        /// <summary>
        /// Name is reached through the generic named-collection base class of the WCF element, with
        /// both getter and setter going through that cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string Name { get { return ((System.ServiceModel.Configuration.NamedServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Name; } set { ((System.ServiceModel.Configuration.NamedServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Name = value; } }
        /// <summary>
        /// This indexer and the Type indexer below are read-only here; entries are changed through
        /// Add, Remove and Clear.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public BindingElementExtensionElement this[int index] { get { return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement)[index]; } }
        [System.Runtime.InteropServices.DispId(6)]
        public BindingElementExtensionElement this[Type extensionType] { get { return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement)[(System.Type)extensionType]; } }
        /// <summary>
        /// Count is the number of binding element extensions held in the wrapped element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int Count { get { return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Count; } }
        /// <summary>
        /// The four lock collections come from the System.Configuration base element. They reach
        /// the VallaRel return type through a conversion on that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).LockAllElementsExcept;
            }

        }

        /// <summary>
        /// LockItem gets and sets the flag on the wrapped element itself, with no state kept in the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).LockItem;
            }

            set
            {
                ((System.Configuration.ConfigurationElement)_CustomBindingElement).LockItem = value;
            }
        }

        /// <summary>
        /// ElementInformation and CurrentConfiguration are read-only views taken from the
        /// System.Configuration base element at each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElement).CurrentConfiguration;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// The wrapper argument is cast to the WCF extension type before it reaches the collection
        /// base class's Add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(BindingElementExtensionElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Add((System.ServiceModel.Configuration.BindingElementExtensionElement)element);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
        {
            // Passing the VallaRel Binding compiles only through a conversion to the WCF Binding,
            // which WCF's ApplyConfiguration then fills from this element.
            _CustomBindingElement.ApplyConfiguration(binding);
        }

        /// <summary>
        /// CanAdd lets a caller test an element before calling Add, using the same cast to the WCF
        /// extension type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool CanAdd(BindingElementExtensionElement element)
        {
            return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).CanAdd((System.ServiceModel.Configuration.BindingElementExtensionElement)element);
        }

        /// <summary>
        /// Clear empties the extension collection in the wrapped element itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Clear()
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Clear();
        }

        /// <summary>
        /// Contains tests whether the wrapped collection holds the given extension element, after
        /// the same cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool Contains(BindingElementExtensionElement element)
        {
            return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Contains((System.ServiceModel.Configuration.BindingElementExtensionElement)element);
        }

        /// <summary>
        /// There are two overloads, one for a Type key and one for a string element name. They have
        /// separate dispatch IDs so late-bound callers can pick one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool ContainsKey(Type elementType)
        {
            return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).ContainsKey(elementType);
        }

        /// <summary>
        /// ContainsKey looks the extension up by its element name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool ContainsKey(string elementName)
        {
            return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).ContainsKey(elementName);
        }
        /// <summary>
        /// The array wrapper is cast to a WCF array, so the copy targets the array that the wrapper
        /// converts to. Start is the first destination index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void CopyTo(BindingElementExtensionElementArray elements, int start)
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).CopyTo((System.ServiceModel.Configuration.BindingElementExtensionElement[])elements, start);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The WCF enumerator is wrapped in a GenericIEnumerator, so callers walk the live
            // collection rather than a snapshot.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool Remove(BindingElementExtensionElement element)
        {
            // Returns the bool from the WCF collection's Remove; the element is cast to the WCF
            // type first.
            return ((System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement< System.ServiceModel.Configuration.BindingElementExtensionElement>)_CustomBindingElement).Remove((System.ServiceModel.Configuration.BindingElementExtensionElement)element);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public bool IsReadOnly()
        {
            // IsReadOnly is answered by the System.Configuration base element.
            return ((System.Configuration.ConfigurationElement)_CustomBindingElement).IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object compareTo)
        {
            // The argument is run through ClrUtils.UnwrapObject first, so a wrapper argument is
            // compared by the element it holds. Equality therefore follows the WCF element, not
            // the wrapper's identity.
            return _CustomBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload is chosen when the argument's static type is ClrObject. It unwraps in
            // the same way as the object overload.
            return _CustomBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped element, matching Equals, so two wrappers around one
            // element hash alike.
            return _CustomBindingElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public override string ToString()
        {
            // ToString returns the wrapped element's text.
            return _CustomBindingElement.ToString();
        }

        #endregion

        [System.Runtime.InteropServices.DispId(30)]
        public GenericNamedServiceModelExtensionCollectionElement AsGenericNamedServiceModelExtensionCollectionElement()
        {
            // This and the two As… methods below wrap the same WCF element under another
            // interface. They make no copy, so edits through any view show in all of them.
            return ClrUtils.Wrap<GenericNamedServiceModelExtensionCollectionElement>(this._CustomBindingElement);
            
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._CustomBindingElement);

        }

        [System.Runtime.InteropServices.DispId(32)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return ClrUtils.Wrap<IBindingConfigurationElement>(this._CustomBindingElement);

        }

        /// <summary>
        /// This declaration hides object.GetType. A call through a CustomBindingElement reference
        /// returns the WCF element's type, while a call through an object reference still returns
        /// the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public Type GetType()
        {
            return this._CustomBindingElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so the result is the runtime type of this wrapper
            // instance.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public object Unwrap()
        {
            // Unwrap returns the stored WCF element itself, the same reference the implicit
            // conversion gives.
            return this._CustomBindingElement;
        }

        [System.Runtime.InteropServices.DispId(36)]
        public IntPtr AsPointer()
        {
            // It is the wrapped element, not this wrapper, that is handed to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(this._CustomBindingElement);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject AsClrObject()
        {
            // This conversion has no null check of its own, because the field is not null unless
            // the wrapper was built around null.
            return ClrUtils.AsClrObject(this._CustomBindingElement);

        }
    }
}
