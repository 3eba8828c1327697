/*
 * Exposes the framework's predefined MessageVersion values and its two CreateVersion factories as
 * instance members of a stateless helper. A caller working through a helper object can therefore
 * obtain versions to pass to message-building code such as MessageHelper. Each getter reads the
 * static framework value and returns it converted to the VallaRel MessageVersion wrapper.
 */
using System.Reflection.Context;
using System.Linq.Expressions;
using System.Transactions;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using System.Data.Entity.Design.PluralizationServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageVersionHelper
    {
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.MessageVersion Default
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Default;
            }
        }

        /// <summary>
        /// None describes a message with no SOAP envelope and no addressing headers.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.Channels.MessageVersion None
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.None;
            }
        }

        /// <summary>
        /// The four combined presets pair a SOAP 1.1 or 1.2 envelope with WS-Addressing, either
        /// version 1.0 or the older draft named in the property.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.Channels.MessageVersion Soap12WSAddressing10
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Soap12WSAddressing10;
            }
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Channels.MessageVersion Soap11WSAddressing10
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Soap11WSAddressing10;
            }
        }

        [DispId(4)]
        public VallaRel.ServiceModel.Channels.MessageVersion Soap12WSAddressingAugust2004
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Soap12WSAddressingAugust2004;
            }
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Channels.MessageVersion Soap11WSAddressingAugust2004
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Soap11WSAddressingAugust2004;
            }
        }

        /// <summary>
        /// Soap11 and Soap12 carry only the envelope version, with addressing set to none.
        /// </summary>
        [DispId(6)]
        public VallaRel.ServiceModel.Channels.MessageVersion Soap11
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Soap11;
            }
        }

        [DispId(7)]
        public VallaRel.ServiceModel.Channels.MessageVersion Soap12
        {
            get
            {
               return System.ServiceModel.Channels.MessageVersion.Soap12;
            }
        }

        /// <summary>
        /// Builds a version from an envelope version alone and leaves the addressing half to the
        /// framework's choice. The two-argument overload below fixes both halves explicitly, each
        /// wrapper cast to its framework type.
        /// </summary>
        [DispId(8)]
        public VallaRel.ServiceModel.Channels.MessageVersion CreateVersion(VallaRel.ServiceModel.EnvelopeVersion envelopeVersion)
        {
            return System.ServiceModel.Channels.MessageVersion.CreateVersion((System.ServiceModel.EnvelopeVersion)envelopeVersion);
        }

        [DispId(9)]
        public VallaRel.ServiceModel.Channels.MessageVersion CreateVersion(VallaRel.ServiceModel.EnvelopeVersion envelopeVersion, VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion)
        {
            return System.ServiceModel.Channels.MessageVersion.CreateVersion((System.ServiceModel.EnvelopeVersion)envelopeVersion, (System.ServiceModel.Channels.AddressingVersion)addressingVersion);
        }
    }
}
