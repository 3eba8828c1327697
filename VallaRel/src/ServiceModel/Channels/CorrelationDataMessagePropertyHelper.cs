/*
 * Gives script callers instance access to the static members of the framework
 * CorrelationDataMessageProperty: its name, lookup on a message or on a MessageProperties
 * collection, and registering a named data provider. Each TryGet runs the framework lookup into a
 * local of the framework type, then converts that local to the wrapper type.
 */
using System;
using System.Runtime.InteropServices;

using System.ServiceModel.Channels;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {
    public class CorrelationDataMessagePropertyHelper {
        [DispId(0)]
        public string Name { get { return System.ServiceModel.Channels.CorrelationDataMessageProperty.Name; } }
        [DispId(1)]
        public bool TryGet(Message message, out CorrelationDataMessageProperty property) {
            property = ClrUtils.GetDefault<CorrelationDataMessageProperty>();
            System.ServiceModel.Channels.CorrelationDataMessageProperty value = ClrUtils.GetDefault<System.ServiceModel.Channels.CorrelationDataMessageProperty>();
            bool result = System.ServiceModel.Channels.CorrelationDataMessageProperty.TryGet((System.ServiceModel.Channels.Message)message, out value);
            // The framework's boolean is returned unchanged, so callers must check it before they
            // use property.
            property = (CorrelationDataMessageProperty)value;
            return result;
        }
        [DispId(2)]
        public bool TryGet(MessageProperties properties, out CorrelationDataMessageProperty property) {
            property = ClrUtils.GetDefault<CorrelationDataMessageProperty>();
            System.ServiceModel.Channels.CorrelationDataMessageProperty value = ClrUtils.GetDefault<System.ServiceModel.Channels.CorrelationDataMessageProperty>();
            bool result = System.ServiceModel.Channels.CorrelationDataMessageProperty.TryGet((System.ServiceModel.Channels.MessageProperties)properties, out value);
            property = (CorrelationDataMessageProperty)value;
            return result;
        }
        /// <summary>
        /// The provider is unwrapped and cast to Func&lt;string&gt; inside the lambda. That work
        /// happens each time the framework asks for the data, not during AddData, so a provider of
        /// another type fails only at that later point.
        /// </summary>
        [DispId(3)]
        public void AddData(Message message, string name, GenericFunc dataProvider) { System.ServiceModel.Channels.CorrelationDataMessageProperty.AddData((System.ServiceModel.Channels.Message)message, name, () => { return (string)((Func<string>)ClrUtils.UnwrapObject(dataProvider)).Invoke(); }); }
    }
}
