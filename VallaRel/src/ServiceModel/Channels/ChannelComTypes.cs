namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// COM class GUIDs of the channel wrappers that name them through IClrServiceUtils.
    /// </summary>
    internal static class IClrServiceUtils
    {
        internal const string ChannelParameterCollectionIid = "484FB549-679B-4FFE-B4BD-A332DFE2554E";
        internal const string ChannelPoolSettingsIid = "25A407AA-3458-47C0-B9DE-BFF4899257F9";
        internal const string ClientWebSocketFactoryIid = "6954740D-6C23-46F0-B5BA-1FACA29D67B7";
        internal const string CompositeDuplexBindingElementIid = "E6B65B59-DDF8-4F5B-899D-F551D16D0554";
        internal const string CompositeDuplexBindingElementImporterIid = "02EA9A96-C331-4F9C-909D-AC241B222D6F";
    }

    /// <summary>Default COM interface named by ChannelParameterCollection.</summary>
    public interface IChannelParameterCollection
    {
    }

    /// <summary>Default COM interface named by ChannelPoolSettings.</summary>
    public interface IChannelPoolSettings
    {
    }

    /// <summary>Default COM interface named by ClientWebSocketFactory.</summary>
    public interface IClientWebSocketFactory
    {
    }

    /// <summary>Default COM interface named by CompositeDuplexBindingElement.</summary>
    public interface ICompositeDuplexBindingElement
    {
    }

    /// <summary>Default COM interface named by CompositeDuplexBindingElementImporter.</summary>
    public interface ICompositeDuplexBindingElementImporter
    {
    }

    /// <summary>Default COM interface named by UnderstoodHeaders.</summary>
    public interface GCollection
    {
    }

    /// <summary>COM event interface named by StreamUpgradeProvider.</summary>
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStreamUpgradeProviderEvents
    {
    }

    /// <summary>Whether the host may create the wrapper class itself.</summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    public class CanDelphiCreateAttribute : global::System.Attribute
    {
        public CanDelphiCreateAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }

    /// <summary>Whether the wrapper class is created through a factory that is not registered.</summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    public class NeedsUnregisteredFactoryAttribute : global::System.Attribute
    {
        public NeedsUnregisteredFactoryAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }

    /// <summary>The COM event interface the wrapper class raises its events through.</summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    public class HasComVisibleSourceInterfacesAttribute : global::System.Attribute
    {
        public HasComVisibleSourceInterfacesAttribute(global::System.Type sourceInterface)
        {
            SourceInterface = sourceInterface;
        }

        public global::System.Type SourceInterface { get; }
    }
}
