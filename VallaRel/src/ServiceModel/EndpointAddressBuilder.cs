/*
 * Wraps a System.ServiceModel.EndpointAddressBuilder, a mutable set of endpoint address parts from
 * which the library produces an EndpointAddress. A caller creates the builder empty or from an
 * existing address, then sets Uri and Identity, edits Headers, and replaces the metadata and
 * extension XML through readers. ToEndpointAddress then takes a snapshot of the current parts.
 * Every property and method forwards to the single held builder, so all wrappers around the same
 * library builder see the same changes. Conversion operators map null to null between this
 * wrapper, the library builder and ClrObject.
 */
namespace VallaRel.ServiceModel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Xml;

    public class EndpointAddressBuilder : IClrObject
    {
        /// <summary>
        /// The library builder that holds all state. The properties read and write it directly, and
        /// nothing is cached in the wrapper.
        /// </summary>
        private System.ServiceModel.EndpointAddressBuilder
            _EndpointAddressBuilder;

        public EndpointAddressBuilder(System.ServiceModel.EndpointAddressBuilder
            endpointAddressBuilder)
        {
            _EndpointAddressBuilder = endpointAddressBuilder;
        }

        /// <summary>
        /// Starts from an empty library builder, so Uri stays unset until assigned.
        /// </summary>
        public EndpointAddressBuilder()
        {
            _EndpointAddressBuilder = new System.ServiceModel.EndpointAddressBuilder();
        }

        /// <summary>
        /// The library copies the address's URI, identity, headers, metadata and extensions into
        /// the new builder. Later edits to the builder do not touch that address.
        /// </summary>
        public EndpointAddressBuilder(EndpointAddress address)
        {
            _EndpointAddressBuilder = new System.ServiceModel.EndpointAddressBuilder((System.ServiceModel.EndpointAddress)address);
        }

        public static implicit operator EndpointAddressBuilder(
            System.ServiceModel.EndpointAddressBuilder endpointAddressBuilder)
        {
            if (endpointAddressBuilder != null)
            {
                return new EndpointAddressBuilder(endpointAddressBuilder);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.EndpointAddressBuilder(
            EndpointAddressBuilder endpointAddressBuilder)
        {
            if (endpointAddressBuilder != null)
            {
                return endpointAddressBuilder._EndpointAddressBuilder;
            }
            return null;
        }

        public static implicit operator EndpointAddressBuilder(ClrObject
            rObject)
        {
            if (rObject != null)
            {
                return new EndpointAddressBuilder((System.ServiceModel.EndpointAddressBuilder)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EndpointAddressBuilder
            endpointAddressBuilder)
        {
            if (endpointAddressBuilder != null)
            {
                return ClrUtils.AsClrObject(endpointAddressBuilder._EndpointAddressBuilder);
            }
            return null;
        }

        [DispId(0)]
        public Uri Uri
        {
            get
            {
                // The library's System.Uri is converted to the VallaRel Uri by cast on the way
                // out, and back on the way in through the setter.
                return (Uri)_EndpointAddressBuilder.Uri;
            }
            set
            {
                _EndpointAddressBuilder.Uri = (System.Uri)value;
            }
        }

        [DispId(1)]
        public EndpointIdentity Identity
        {
            get
            {
                // The identity is converted by cast in both directions, the same way as Uri.
                return (EndpointIdentity)_EndpointAddressBuilder.Identity;
            }
            set
            {
                _EndpointAddressBuilder.Identity = (System.ServiceModel.EndpointIdentity)value;
            }
        }

        /// <summary>
        /// There is no setter: the header list can be changed through the returned collection but
        /// never replaced as a whole.
        /// </summary>
        [DispId(2)]
        public GenericCollection Headers
        {
            get
            {
                return _EndpointAddressBuilder.Headers.Wrap<GenericCollection>();
            }
        }

        /// <summary>
        /// Returns a reader positioned on the builder's metadata XML, converted to the VallaRel
        /// reader type. The library returns null when no metadata is set.
        /// </summary>
        [DispId(3)]
        public XmlDictionaryReader GetReaderAtMetadata()
        {
            return (XmlDictionaryReader)_EndpointAddressBuilder.GetReaderAtMetadata();
        }

        /// <summary>
        /// Replaces the builder's metadata with the content read from the given reader. The reader
        /// is consumed during this call.
        /// </summary>
        [DispId(4)]
        public void SetMetadataReader(XmlDictionaryReader reader)
        {
            _EndpointAddressBuilder.SetMetadataReader((System.Xml.XmlDictionaryReader)reader);
        }

        /// <summary>
        /// Works like GetReaderAtMetadata but for the extension elements that follow the metadata.
        /// </summary>
        [DispId(5)]
        public XmlDictionaryReader GetReaderAtExtensions()
        {
            return (XmlDictionaryReader)_EndpointAddressBuilder.GetReaderAtExtensions();
        }

        /// <summary>
        /// Replaces the extension elements with the content read from the given reader.
        /// </summary>
        [DispId(6)]
        public void SetExtensionReader(XmlDictionaryReader reader)
        {
            _EndpointAddressBuilder.SetExtensionReader((System.Xml.XmlDictionaryReader)reader);
        }

        /// <summary>
        /// Builds a new EndpointAddress from the current Uri, Identity, Headers, metadata and
        /// extensions. The library needs a Uri, so on a builder from the parameterless constructor,
        /// set it before calling this.
        /// </summary>
        [DispId(7)]
        public EndpointAddress ToEndpointAddress()
        {
            return (EndpointAddress)_EndpointAddressBuilder.ToEndpointAddress();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _EndpointAddressBuilder.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _EndpointAddressBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointAddressBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _EndpointAddressBuilder.GetHashCode();
        }

        /// <summary>
        /// Because this hides object.GetType, it runs only when the call is made through this
        /// class's static type.
        /// </summary>
        [DispId(12)]
        public new VallaRel.Type GetType()
        {
            return (Type)_EndpointAddressBuilder.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type rather than the library builder's type.
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _EndpointAddressBuilder;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return _EndpointAddressBuilder.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _EndpointAddressBuilder.AsClrObject();
        }
    }
}
