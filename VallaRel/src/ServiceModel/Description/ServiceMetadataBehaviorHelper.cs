/*
 * Supplies, under dispatch ID 0, the fixed contract name for metadata exchange endpoints, so
 * late-bound callers read it from here instead of repeating the string.
 */
namespace VallaRel.ServiceModel.Description
{
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using VallaRel.Common;
    using System.ServiceModel.Description;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.InteropServices;

    public class ServiceMetadataBehaviorHelper
    {
        [DispId(0)]
        public string MexContractName
        {
            get { return "IMetadataExchange"; }
        }
    }
}
