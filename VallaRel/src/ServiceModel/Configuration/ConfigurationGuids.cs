namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// COM class GUIDs of the configuration wrappers that name them through Guids.Interfaces.
    /// </summary>
    internal static class Guids
    {
        internal static class Interfaces
        {
            internal const string RemoveBehaviorElement = "BA60E579-CB40-45FA-B44A-CE8BDE2A1A6E";
            internal const string SecureConversationServiceElement = "FFDE33F4-E6B5-41B7-9C37-FB5D80A7167E";
            internal const string SecurityElement = "781ED353-B531-48CF-A9BB-76C056BEE37D";
        }
    }

    /// <summary>
    /// COM class GUIDs of the configuration wrappers that name them through GuidValues.
    /// </summary>
    internal static class GuidValues
    {
        internal const string GuidBlank_VallaRel_ServiceModel_Configuration_SynchronousReceiveElement = "2309F356-8511-45FC-89C1-2F00F466E821";
        internal const string GuidBlank_VallaRel_ServiceModel_Configuration_TcpConnectionPoolSettingsElement = "19774C8F-B8FF-4174-A8F0-EB5B975EB10A";
        internal const string GuidBlank_VallaRel_ServiceModel_Configuration_TcpTransportElement = "1C52FC8A-C178-4FD1-94B3-983F42E976D3";
    }
}
