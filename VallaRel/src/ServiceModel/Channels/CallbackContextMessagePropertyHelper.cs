/*
 * Exposes the static Name and TryGet members of the System CallbackContextMessageProperty as
 * instance members, and converts a found property into the CallbackContextMessageProperty wrapper.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Channels
{
    public class CallbackContextMessagePropertyHelper
    {
        [DispId(0)]
        public string Name { get => System.ServiceModel.Channels.CallbackContextMessageProperty.Name; }
        [DispId(1)]
        public bool TryGet(Message message, out CallbackContextMessageProperty contextMessageProperty)
        {
            contextMessageProperty = VallaRel.Common.ClrUtils.GetDefault<CallbackContextMessageProperty>();
            System.ServiceModel.Channels.CallbackContextMessageProperty _contextMessageProperty = VallaRel.Common.ClrUtils.GetDefault<System.ServiceModel.Channels.CallbackContextMessageProperty>();
            bool result = System.ServiceModel.Channels.CallbackContextMessageProperty.TryGet(message, out _contextMessageProperty);
            contextMessageProperty = _contextMessageProperty;
            return result;
        }
        [DispId(2)]
        public bool TryGet(MessageProperties properties, out CallbackContextMessageProperty contextMessageProperty)
        {
            contextMessageProperty = VallaRel.Common.ClrUtils.GetDefault<CallbackContextMessageProperty>();
            System.ServiceModel.Channels.CallbackContextMessageProperty _contextMessageProperty = VallaRel.Common.ClrUtils.GetDefault<System.ServiceModel.Channels.CallbackContextMessageProperty>();
            bool result = System.ServiceModel.Channels.CallbackContextMessageProperty.TryGet(properties, out _contextMessageProperty);
            contextMessageProperty = _contextMessageProperty;
            return result;
        }
    }
}
