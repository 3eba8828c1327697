/*
 * Wraps the Discovery library's AnnouncementEndpointCollectionElement, whose type is known at
 * compile time. Its members therefore call the held element directly, not by name through
 * ClrObject as the generic wrappers do. Results that are library types become VallaRel types
 * either through ClrUtils.Wrap or through a cast, and incoming wrappers are unwrapped before use.
 * Implicit conversions link this class, the raw element and ClrObject, and each maps null to null.
 * AsGenericStandardEndpointCollectionElement passes the same element to the generic wrapper, which
 * accepts it because the class is a closed StandardEndpointCollectionElement<,>.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery;
using System.ServiceModel.Discovery.Configuration;
using System.Web.Services.Description;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel;
using VallaRel.Net;
using VallaRel.Web.Services;
using VallaRel.Data;

using Cor = VallaRel.ServiceModel.Configuration;

using ConfigurationLockCollection = VallaRel.Configuration.ConfigurationLockCollection;


namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class AnnouncementEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// Most members read or write this element directly, and Unwrap returns this same
        /// reference.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement _AnnouncementEndpointCollectionElement;

        /// <summary>
        /// The argument is stored as given, with no null check, so a wrapper built from null throws
        /// NullReferenceException on member calls. The implicit conversion from the raw type
        /// returns null instead of building such a wrapper.
        /// </summary>
        public AnnouncementEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement announcementEndpointCollectionElement)
        {
            this._AnnouncementEndpointCollectionElement = announcementEndpointCollectionElement;
        }

        /// <summary>
        /// Creates a new library element instead of wrapping an existing one.
        /// </summary>
        public AnnouncementEndpointCollectionElement()
        {
            this._AnnouncementEndpointCollectionElement = new System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement();
        }

        /// <summary>
        /// The underlying object is pulled out of the generic wrapper as the Discovery type, so the
        /// argument must hold an announcement endpoint collection element.
        /// </summary>
        public AnnouncementEndpointCollectionElement(Cor.GenericStandardEndpointCollectionElement standardendpointcollectionelement)
        :this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement>(standardendpointcollectionelement))
        {
        }

        public static implicit operator AnnouncementEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement announcementEndpointCollectionElement)
        {
            return announcementEndpointCollectionElement == null ? (AnnouncementEndpointCollectionElement) null : new AnnouncementEndpointCollectionElement(announcementEndpointCollectionElement);
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement(AnnouncementEndpointCollectionElement announcementEndpointCollectionElement)
        {
            return (announcementEndpointCollectionElement != null) ? announcementEndpointCollectionElement._AnnouncementEndpointCollectionElement : (System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement) null;
        }

        public static implicit operator AnnouncementEndpointCollectionElement(ClrObject rObject)
        {
            // The unwrapped object is cast explicitly, so a ClrObject holding another type throws
            // InvalidCastException here and not at a later use.
            return (rObject == (ClrObject) null) ? (AnnouncementEndpointCollectionElement) null : new AnnouncementEndpointCollectionElement((System.ServiceModel.Discovery.Configuration.AnnouncementEndpointCollectionElement) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(AnnouncementEndpointCollectionElement announcementEndpointCollectionElement)
        {
            return (announcementEndpointCollectionElement != null) ? ClrUtils.AsClrObject( announcementEndpointCollectionElement._AnnouncementEndpointCollectionElement) : (ClrObject) null;
        }


        /// <summary>
        /// The library returns a StandardEndpointElementCollection&lt;&gt; closed over the
        /// announcement endpoint element type, and Wrap hands it to the generic collection wrapper.
        /// </summary>
        [DispId(0)]
        public Cor.GenericStandardEndpointElementCollection Endpoints => ClrUtils.Wrap<Cor.GenericStandardEndpointElementCollection>(_AnnouncementEndpointCollectionElement.Endpoints);

        [DispId(1)]
        public Type EndpointType => (Type) _AnnouncementEndpointCollectionElement.EndpointType;

        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredEndpoints => ClrUtils.Wrap<GenericReadOnlyCollection>(_AnnouncementEndpointCollectionElement.ConfiguredEndpoints);

        [DispId(3)]
        public string EndpointName => _AnnouncementEndpointCollectionElement.EndpointName;

        /// <summary>
        /// Each lock collection is converted by a cast to the VallaRel type, and ElementInformation
        /// and CurrentConfiguration below are converted the same way.
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes => (ConfigurationLockCollection) _AnnouncementEndpointCollectionElement.LockAttributes;

        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept => (ConfigurationLockCollection) _AnnouncementEndpointCollectionElement.LockAllAttributesExcept;

        [DispId(6)]
        public ConfigurationLockCollection LockElements => (ConfigurationLockCollection) _AnnouncementEndpointCollectionElement.LockElements;

        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept => (ConfigurationLockCollection) _AnnouncementEndpointCollectionElement.LockAllElementsExcept;

        [DispId(8)]
        public bool LockItem  
        {
            get => _AnnouncementEndpointCollectionElement.LockItem;
            set => _AnnouncementEndpointCollectionElement.LockItem = value;
        }

        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation) _AnnouncementEndpointCollectionElement.ElementInformation;

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) _AnnouncementEndpointCollectionElement.CurrentConfiguration;


        [DispId(11)]
        public bool ContainsKey(string name) =>
            _AnnouncementEndpointCollectionElement.ContainsKey(name);

        [DispId(12)]
        public bool IsReadOnly() => _AnnouncementEndpointCollectionElement.IsReadOnly();

        /// <summary>
        /// compareTo is unwrapped first, so a wrapper around another element is compared by the
        /// underlying element's Equals against the object inside, not against the wrapper.
        /// </summary>
        [DispId(13)]
        public override bool Equals(Object compareTo) =>
            _AnnouncementEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        

        [DispId(14)]
        public bool Equals(ClrObject compareTo) =>
            _AnnouncementEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [DispId(15)]
        public override int GetHashCode() => _AnnouncementEndpointCollectionElement.GetHashCode();
        
        [DispId(16)]
        public override string ToString() => _AnnouncementEndpointCollectionElement.ToString();

        [DispId(17)]
        public Cor.GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement() =>
            ClrUtils.Wrap<Cor.GenericStandardEndpointCollectionElement>(_AnnouncementEndpointCollectionElement);

        /// <summary>
        /// Returns the held element's runtime type cast to Type, while GetWrappedType gives this
        /// wrapper class.
        /// </summary>
        [DispId(18)]
        public new Type GetType() => (Type)  _AnnouncementEndpointCollectionElement.GetType();


        [DispId(19)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the held reference itself, so any change made through it shows up in this
        /// wrapper.
        /// </summary>
        [DispId(20)]
        public object Unwrap() => _AnnouncementEndpointCollectionElement;

        /// <summary>
        /// Both this and AsClrObject pass the held element to ClrUtils, unlike the generic
        /// wrappers, which ask their ClrObject.
        /// </summary>
        [DispId(21)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_AnnouncementEndpointCollectionElement);


        [DispId(22)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_AnnouncementEndpointCollectionElement);

    }
}
