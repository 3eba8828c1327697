/*
 * Wraps a framework IInternalConfigHost, through which the configuration system reads, writes,
 * watches, protects and resolves configuration, and passes calls through to the stored instance.
 * Wrapper arguments are turned into framework objects on the way in, by ClrUtils.UnWrap,
 * UnwrapObject or explicit casts. Framework results are turned back on the way out, by
 * ClrUtils.Wrap, AsClrObject or implicit conversions to VallaRel types. Several members come in
 * pairs: one uses object, the other ClrObject. The ClrObject one is an overload, or takes a
 * trailing underscore when only the return type would differ. A write runs as OpenStreamForWrite,
 * then WriteCompleted with the context the open produced.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Configuration.Internal
{
    public class IInternalConfigHost : IClrObject
    {
        private System.Configuration.Internal.IInternalConfigHost _IInternalConfigHost;
        public IInternalConfigHost(System.Configuration.Internal.IInternalConfigHost iInternalConfigHost)
        {
            _IInternalConfigHost = iInternalConfigHost;
        }
        public static implicit operator IInternalConfigHost(ClrObject rObject)
        {
            // Null gives null. A non-null handle whose unwrapped object is not a framework
            // IInternalConfigHost throws InvalidCastException at the cast.
            return rObject != null ? new IInternalConfigHost((System.Configuration.Internal.IInternalConfigHost)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IInternalConfigHost iInternalConfigHost)
        {
            return iInternalConfigHost != null ? ClrUtils.AsClrObject(iInternalConfigHost._IInternalConfigHost) : null;
        }
        internal System.Configuration.Internal.IInternalConfigHost AsObject
        {
            get
            {
                return _IInternalConfigHost;
            }
        }
        /// <summary>
        /// DispId numbers run 0 to 53 in declaration order, and each overload gets its own id. The
        /// capability flags here are read from the host on every access and are not cached.
        /// </summary>
        [DispId(0)]
        public bool SupportsChangeNotifications
        {
            get { return _IInternalConfigHost.SupportsChangeNotifications; }
        }
        [DispId(1)]
        public bool SupportsRefresh
        {
            get { return _IInternalConfigHost.SupportsRefresh; }
        }
        [DispId(2)]
        public bool SupportsPath
        {
            get { return _IInternalConfigHost.SupportsPath; }
        }
        [DispId(3)]
        public bool SupportsLocation
        {
            get { return _IInternalConfigHost.SupportsLocation; }
        }
        [DispId(4)]
        public bool IsRemote
        {
            get { return _IInternalConfigHost.IsRemote; }
        }
        /// <summary>
        /// configRoot is unwrapped to the framework IInternalConfigRoot and hostInitParams
        /// converted to object[] before the host is initialized.
        /// </summary>
        [DispId(5)]
        public void Init(IInternalConfigRoot configRoot, ObjectArray hostInitParams)
        {
            _IInternalConfigHost.Init(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRoot>(configRoot), (object[])hostInitParams);
        }
        /// <summary>
        /// Strings need no conversion, so the ref and out arguments go straight to the framework
        /// call. Whatever the host writes to locationSubPath, configPath and locationConfigPath
        /// lands directly in the caller's variables.
        /// </summary>
        [DispId(6)]
        public void InitForConfiguration(ref string locationSubPath, out string configPath, out string locationConfigPath, IInternalConfigRoot configRoot, ObjectArray hostInitConfigurationParams)
        {
            _IInternalConfigHost.InitForConfiguration(ref locationSubPath, out configPath, out locationConfigPath, ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRoot>(configRoot), (object[])hostInitConfigurationParams);
        }
        [DispId(7)]
        public bool IsConfigRecordRequired(string configPath)
        {
            return _IInternalConfigHost.IsConfigRecordRequired(configPath);
        }
        /// <summary>
        /// The record wrapper is unwrapped to the framework IInternalConfigRecord here and in
        /// RequireCompleteInit below. The host sees only the framework record.
        /// </summary>
        [DispId(8)]
        public bool IsInitDelayed(IInternalConfigRecord configRecord)
        {
            return _IInternalConfigHost.IsInitDelayed(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord));
        }
        [DispId(9)]
        public void RequireCompleteInit(IInternalConfigRecord configRecord)
        {
            _IInternalConfigHost.RequireCompleteInit(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord));
        }
        [DispId(10)]
        public bool IsSecondaryRoot(string configPath)
        {
            return _IInternalConfigHost.IsSecondaryRoot(configPath);
        }
        [DispId(11)]
        public string GetStreamName(string configPath)
        {
            return _IInternalConfigHost.GetStreamName(configPath);
        }
        [DispId(12)]
        public string GetStreamNameForConfigSource(string streamName, string configSource)
        {
            return _IInternalConfigHost.GetStreamNameForConfigSource(streamName, configSource);
        }
        /// <summary>
        /// The version is an opaque object returned as is. C# cannot overload on return type alone,
        /// so the ClrObject form of the same call needs the underscore name below.
        /// </summary>
        [DispId(13)]
        public object GetStreamVersion(string streamName)
        {
            return _IInternalConfigHost.GetStreamVersion(streamName);
        }
        [DispId(14)]
        public ClrObject GetStreamVersion_(string streamName)
        {
            return ClrUtils.AsClrObject(_IInternalConfigHost.GetStreamVersion(streamName));
        }
        /// <summary>
        /// The framework System.IO.Stream becomes a VallaRel.IO.Stream through an implicit
        /// conversion on return. The overload below also forwards assertPermissions unchanged.
        /// </summary>
        [DispId(15)]
        public VallaRel.IO.Stream OpenStreamForRead(string streamName)
        {
            return _IInternalConfigHost.OpenStreamForRead(streamName);
        }
        [DispId(16)]
        public VallaRel.IO.Stream OpenStreamForRead(string streamName, bool assertPermissions)
        {
            return _IInternalConfigHost.OpenStreamForRead(streamName, assertPermissions);
        }
        /// <summary>
        /// writeContext goes by ref straight to the host. Any context the host sets comes back in
        /// the caller's variable, ready to hand to WriteCompleted.
        /// </summary>
        [DispId(17)]
        public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref object writeContext)
        {
            return _IInternalConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref writeContext);
        }
        [DispId(18)]
        public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref ClrObject writeContext)
        {
            // The context is unwrapped, so the host gets the native object, or null.
            object rWriteContext = ClrUtils.UnwrapObject(writeContext);
            // The local is passed by ref because the host may replace it. It is therefore read
            // again after the call rather than reusing the value unwrapped before it.
            System.IO.Stream result = _IInternalConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref rWriteContext);
            // The context is wrapped back into the caller's ClrObject whether or not the host
            // changed it, so the caller always holds a value to pass to WriteCompleted.
            writeContext = ClrUtils.AsClrObject(rWriteContext);
            return result;
        }
        [DispId(19)]
        public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref object writeContext, bool assertPermissions)
        {
            return _IInternalConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref writeContext, assertPermissions);
        }
        [DispId(20)]
        public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref ClrObject writeContext, bool assertPermissions)
        {
            // The unwrap, call and re-wrap steps are the same as in the overload without
            // assertPermissions, with the flag forwarded to the host.
            object rWriteContext = ClrUtils.UnwrapObject(writeContext);
            System.IO.Stream result = _IInternalConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref rWriteContext, assertPermissions);
            writeContext = ClrUtils.AsClrObject(rWriteContext);
            return result;
        }
        /// <summary>
        /// success tells the host whether writing the opened stream finished. In all four overloads
        /// the context runs through ClrUtils.UnwrapObject before it reaches the host, whether it
        /// arrives as object or ClrObject.
        /// </summary>
        [DispId(21)]
        public void WriteCompleted(string streamName, bool success, object writeContext)
        {
            _IInternalConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext));
        }
        [DispId(22)]
        public void WriteCompleted(string streamName, bool success, ClrObject writeContext)
        {
            _IInternalConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext));
        }
        [DispId(23)]
        public void WriteCompleted(string streamName, bool success, object writeContext, bool assertPermissions)
        {
            _IInternalConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext), assertPermissions);
        }
        [DispId(24)]
        public void WriteCompleted(string streamName, bool success, ClrObject writeContext, bool assertPermissions)
        {
            _IInternalConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext), assertPermissions);
        }
        /// <summary>
        /// DeleteStream and IsFile take the same kind of stream name the open and version methods
        /// take, and forward it unchanged.
        /// </summary>
        [DispId(25)]
        public void DeleteStream(string streamName)
        {
            _IInternalConfigHost.DeleteStream(streamName);
        }
        [DispId(26)]
        public bool IsFile(string streamName)
        {
            return _IInternalConfigHost.IsFile(streamName);
        }
        [DispId(27)]
        public object StartMonitoringStreamForChanges(string streamName, StreamChangeCallback callback)
        {
            // The wrapper callback is adapted to the framework delegate through its Invoke method.
            // Delegates built this way from the same callback compare equal, so the stop call can
            // match the one registered here.
            return _IInternalConfigHost.StartMonitoringStreamForChanges(streamName, new System.Configuration.Internal.StreamChangeCallback(callback.Invoke));
        }
        [DispId(28)]
        public ClrObject StartMonitoringStreamForChanges_(string streamName, StreamChangeCallback callback)
        {
            // The delegate is built the same way as in the overload above, so
            // StopMonitoringStreamForChanges matches a registration made here too. Only the
            // returned object differs, being wrapped as a ClrObject. A null callback fails while
            // the delegate is created, before the host is called.
            return ClrUtils.AsClrObject(_IInternalConfigHost.StartMonitoringStreamForChanges(streamName, new System.Configuration.Internal.StreamChangeCallback(callback.Invoke)));
        }
        [DispId(29)]
        public void StopMonitoringStreamForChanges(string streamName, StreamChangeCallback callback)
        {
            // The delegate is built the same way here, so it equals the one passed at start for
            // the same callback.
            _IInternalConfigHost.StopMonitoringStreamForChanges(streamName, new System.Configuration.Internal.StreamChangeCallback(callback.Invoke));
        }
        [DispId(30)]
        public bool IsAboveApplication(string configPath)
        {
            return _IInternalConfigHost.IsAboveApplication(configPath);
        }
        /// <summary>
        /// Both strings go to the host unchanged, and the combined config path it returns is passed
        /// back as is.
        /// </summary>
        [DispId(31)]
        public string GetConfigPathFromLocationSubPath(string configPath, string locationSubPath)
        {
            return _IInternalConfigHost.GetConfigPathFromLocationSubPath(configPath, locationSubPath);
        }
        [DispId(32)]
        public bool IsLocationApplicable(string configPath)
        {
            return _IInternalConfigHost.IsLocationApplicable(configPath);
        }
        /// <summary>
        /// The two allow-definition enums are framework types and pass through directly.
        /// IsDefinitionAllowed answers with a bool, while VerifyDefinitionAllowed below also gets
        /// errorInfo, unwrapped to the framework IConfigErrorInfo.
        /// </summary>
        [DispId(33)]
        public bool IsDefinitionAllowed(string configPath, System.Configuration.ConfigurationAllowDefinition allowDefinition, System.Configuration.ConfigurationAllowExeDefinition allowExeDefinition)
        {
            return _IInternalConfigHost.IsDefinitionAllowed(configPath, allowDefinition, allowExeDefinition);
        }
        [DispId(34)]
        public void VerifyDefinitionAllowed(string configPath, System.Configuration.ConfigurationAllowDefinition allowDefinition, System.Configuration.ConfigurationAllowExeDefinition allowExeDefinition, IConfigErrorInfo errorInfo)
        {
            _IInternalConfigHost.VerifyDefinitionAllowed(configPath, allowDefinition, allowExeDefinition, ClrUtils.UnWrap<System.Configuration.Internal.IConfigErrorInfo>(errorInfo));
        }
        [DispId(35)]
        public bool IsTrustedConfigPath(string configPath)
        {
            return _IInternalConfigHost.IsTrustedConfigPath(configPath);
        }
        /// <summary>
        /// configRecord is unwrapped to the framework record, and the boolean comes straight from
        /// the host.
        /// </summary>
        [DispId(36)]
        public bool IsFullTrustSectionWithoutAptcaAllowed(IInternalConfigRecord configRecord)
        {
            return _IInternalConfigHost.IsFullTrustSectionWithoutAptcaAllowed(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord));
        }
        [DispId(37)]
        public void GetRestrictedPermissions(IInternalConfigRecord configRecord, out VallaRel.Security.PermissionSet permissionSet, out bool isHostReady)
        {
            permissionSet = ClrUtils.GetDefault<VallaRel.Security.PermissionSet>();
            System.Security.PermissionSet rPermissionSet = ClrUtils.GetDefault<System.Security.PermissionSet>();
            // The host fills rPermissionSet, and isHostReady is the caller's own out variable, so
            // it is written directly.
            _IInternalConfigHost.GetRestrictedPermissions(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord), out rPermissionSet, out isHostReady);
            // The framework set is converted to VallaRel.Security.PermissionSet on assignment,
            // replacing the default the parameter was given first.
            permissionSet = rPermissionSet;
        }
        [DispId(38)]
        public IDisposable Impersonate()
        {
            // The host's disposable result is passed through ClrUtils.Wrap typed as IDisposable
            // before it is returned.
            return ClrUtils.Wrap<IDisposable>(_IInternalConfigHost.Impersonate());
        }
        [DispId(39)]
        public bool PrefetchAll(string configPath, string streamName)
        {
            return _IInternalConfigHost.PrefetchAll(configPath, streamName);
        }
        [DispId(40)]
        public bool PrefetchSection(string sectionGroupName, string sectionName)
        {
            return _IInternalConfigHost.PrefetchSection(sectionGroupName, sectionName);
        }
        /// <summary>
        /// The context objects are opaque and returned as is. The underscore variants return the
        /// same results wrapped as ClrObject.
        /// </summary>
        [DispId(41)]
        public object CreateDeprecatedConfigContext(string configPath)
        {
            return _IInternalConfigHost.CreateDeprecatedConfigContext(configPath);
        }
        [DispId(42)]
        public ClrObject CreateDeprecatedConfigContext_(string configPath)
        {
            return ClrUtils.AsClrObject(_IInternalConfigHost.CreateDeprecatedConfigContext(configPath));
        }
        [DispId(43)]
        public object CreateConfigurationContext(string configPath, string locationSubPath)
        {
            return _IInternalConfigHost.CreateConfigurationContext(configPath, locationSubPath);
        }
        [DispId(44)]
        public ClrObject CreateConfigurationContext_(string configPath, string locationSubPath)
        {
            return ClrUtils.AsClrObject(_IInternalConfigHost.CreateConfigurationContext(configPath, locationSubPath));
        }
        /// <summary>
        /// The provider and section wrappers are converted to their framework types by explicit
        /// casts, and the XML strings pass through unchanged. EncryptSection below does the same in
        /// the other direction.
        /// </summary>
        [DispId(45)]
        public string DecryptSection(string encryptedXml, ProtectedConfigurationProvider protectionProvider, ProtectedConfigurationSection protectedConfigSection)
        {
            return _IInternalConfigHost.DecryptSection(encryptedXml, (System.Configuration.ProtectedConfigurationProvider)protectionProvider, (System.Configuration.ProtectedConfigurationSection)protectedConfigSection);
        }
        [DispId(46)]
        public string EncryptSection(string clearTextXml, ProtectedConfigurationProvider protectionProvider, ProtectedConfigurationSection protectedConfigSection)
        {
            return _IInternalConfigHost.EncryptSection(clearTextXml, (System.Configuration.ProtectedConfigurationProvider)protectionProvider, (System.Configuration.ProtectedConfigurationSection)protectedConfigSection);
        }
        /// <summary>
        /// throwOnError is forwarded, so whether an unresolvable typeName throws or returns null is
        /// decided by the host.
        /// </summary>
        [DispId(47)]
        public Type GetConfigType(string typeName, bool throwOnError)
        {
            return _IInternalConfigHost.GetConfigType(typeName, throwOnError);
        }
        [DispId(48)]
        public string GetConfigTypeName(Type t)
        {
            return _IInternalConfigHost.GetConfigTypeName(t);
        }
        /// <summary>
        /// Reports the host's runtime type, whereas GetWrappedType below uses the base GetType.
        /// </summary>
        [DispId(49)]
        public new Type GetType()
        {
            return _IInternalConfigHost.GetType();
        }
        [DispId(50)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(51)]
        public new object Unwrap()
        {
            return _IInternalConfigHost;
        }
        /// <summary>
        /// Unwrap returns the stored instance as it is, while AsPointer and AsClrObject hand that
        /// same instance to ClrUtils for a pointer or a ClrObject handle.
        /// </summary>
        [DispId(52)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInternalConfigHost);
        }
        [DispId(53)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInternalConfigHost);
        }
    }
}
