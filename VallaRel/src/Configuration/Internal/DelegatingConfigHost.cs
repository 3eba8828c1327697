/*
 * Exposes a framework DelegatingConfigHost to dispatch-based callers by wrapping one host instance
 * and forwarding each member to it. Arguments that arrive as wrappers (config roots, records,
 * error info, write contexts, protection providers) are unwrapped or cast to framework types
 * before the call. Results such as streams, stream versions, contexts and permission sets are cast
 * or rewrapped on the way out. Implicit conversions move between the wrapper, the framework host
 * and ClrObject, with null always mapping to null. The wrapped host reference is the only state,
 * and no member caches or validates anything itself.
 */
using System;
using System.Configuration;
using System.Configuration.Internal;
using System.IO;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Security;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration.Internal
{
  /// <summary>
  /// Implements IClrObject around one framework host, and Unwrap, AsPointer and AsClrObject all
  /// hand out that same held instance.
  /// </summary>
  public class DelegatingConfigHost : IClrObject
  {
    /// <summary>
    /// Every member other than the conversion operators dereferences this field, so it must be
    /// non-null before any property or method is used.
    /// </summary>
    private System.Configuration.Internal.DelegatingConfigHost _DelegatingConfigHost;
    
    /// <summary>
    /// Stores the reference without a null check, so a null passed here only surfaces later as a
    /// NullReferenceException from the first forwarded member.
    /// </summary>
    public DelegatingConfigHost(System.Configuration.Internal.DelegatingConfigHost delegatingConfigHost)
    {
      _DelegatingConfigHost = delegatingConfigHost;
    }
    
    /// <summary>
    /// Each conversion allocates a fresh wrapper, so converting one host twice gives two distinct
    /// wrapper objects around the same host; compare them through Unwrap rather than by reference.
    /// </summary>
    public static implicit operator DelegatingConfigHost(System.Configuration.Internal.DelegatingConfigHost delegatingConfigHost)
    {
      if (delegatingConfigHost != null)
        return new DelegatingConfigHost(delegatingConfigHost);
      else
        return null;
    }
    
    /// <summary>
    /// Returns the held host itself, so state changed through the wrapper and through the framework
    /// object is the same state.
    /// </summary>
    public static implicit operator System.Configuration.Internal.DelegatingConfigHost(DelegatingConfigHost delegatingConfigHost)
    {
      if (delegatingConfigHost != null)
        return delegatingConfigHost._DelegatingConfigHost;
      else
        return null;
    }
    
    /// <summary>
    /// The cast throws InvalidCastException when the unwrapped object is not a
    /// DelegatingConfigHost, while a null ClrObject yields null rather than an empty wrapper.
    /// </summary>
    public static implicit operator DelegatingConfigHost(ClrObject rObject)
    {
      if (rObject != null)
        return new DelegatingConfigHost((System.Configuration.Internal.DelegatingConfigHost) ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }
    
    /// <summary>
    /// A null wrapper crosses back as a null ClrObject instead of a ClrObject around nothing.
    /// </summary>
    public static implicit operator ClrObject(DelegatingConfigHost delegatingConfigHost)
    {
      if (delegatingConfigHost != null)
        return ClrUtils.AsClrObject(delegatingConfigHost._DelegatingConfigHost);
      else
        return null;
    }
    
    /// <summary>
    /// Each member carries its own DispId, so overloads that share a name, such as
    /// OpenStreamForWrite and WriteCompleted, stay distinct for callers that bind by dispatch ID.
    /// </summary>
    [DispId(0)] 
    public bool SupportsChangeNotifications
    {
      get
      {
        return this._DelegatingConfigHost.SupportsChangeNotifications;
      }
    }
    
    [DispId(1)]
    public bool SupportsRefresh
    {
      get
      {
        return this._DelegatingConfigHost.SupportsRefresh;
      }
    }
    
    [DispId(2)]
    public bool SupportsPath
    {
      get
      {
        return this._DelegatingConfigHost.SupportsPath;
      }
    }
    
    [DispId(3)]
    public bool SupportsLocation
    {
      get
      {
        return this._DelegatingConfigHost.SupportsLocation;
      }
    }
    
    [DispId(4)]
    public bool IsRemote
    {
      get
      {
        return this._DelegatingConfigHost.IsRemote;
      }
    }
    
    /// <summary>
    /// The root wrapper is unwrapped to the framework interface and the ObjectArray is cast to
    /// object[] before both reach the host.
    /// </summary>
    [DispId(5)]
    public void Init(IInternalConfigRoot configRoot, ObjectArray hostInitParams)
    {
      this._DelegatingConfigHost.Init(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRoot>(configRoot), (object[])hostInitParams);
    }
    
    /// <summary>
    /// locationSubPath goes by ref straight to the host, so any change the host makes reaches the
    /// caller, and the host fills both out paths.
    /// </summary>
    [DispId(6)]
    public void InitForConfiguration(ref string locationSubPath, out string configPath, out string locationConfigPath, IInternalConfigRoot configRoot, ObjectArray hostInitConfigurationParams)
    {
      this._DelegatingConfigHost.InitForConfiguration(ref locationSubPath, out configPath, out locationConfigPath, ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRoot>(configRoot), (object[])hostInitConfigurationParams);
    }
    
    [DispId(7)]
    public bool IsConfigRecordRequired(string configPath)
    {
      return this._DelegatingConfigHost.IsConfigRecordRequired(configPath);
    }
    
    [DispId(8)]
    public bool IsInitDelayed(IInternalConfigRecord configRecord)
    {
      return this._DelegatingConfigHost.IsInitDelayed(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord));
    }
    
    [DispId(9)]
    public void RequireCompleteInit(IInternalConfigRecord configRecord)
    {
      this._DelegatingConfigHost.RequireCompleteInit(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord));
    }
    
    [DispId(10)]
    public bool IsSecondaryRoot(string configPath)
    {
      return this._DelegatingConfigHost.IsSecondaryRoot(configPath);
    }
    
    [DispId(11)]
    public string GetStreamName(string configPath)
    {
      return this._DelegatingConfigHost.GetStreamName(configPath);
    }
    
    [DispId(12)]
    public string GetStreamNameForConfigSource(string streamName, string configSource)
    {
      return this._DelegatingConfigHost.GetStreamNameForConfigSource(streamName, configSource);
    }
    
    /// <summary>
    /// Returns the host's version object as it is; GetStreamVersion_ below returns the same value
    /// wrapped as ClrObject for callers that need a handle.
    /// </summary>
    [DispId(13)]
    public Object GetStreamVersion(string streamName)
    {
      return this._DelegatingConfigHost.GetStreamVersion(streamName);
    }
    
    [DispId(14)]
    public ClrObject GetStreamVersion_(string streamName)
    {
      return ClrUtils.AsClrObject(this._DelegatingConfigHost.GetStreamVersion(streamName));
    }
    
    /// <summary>
    /// The framework stream the host opens is cast to the VallaRel stream type before it is
    /// returned.
    /// </summary>
    [DispId(15)]
    public VallaRel.IO.Stream OpenStreamForRead(string streamName)
    {
      return (VallaRel.IO.Stream)this._DelegatingConfigHost.OpenStreamForRead(streamName);
    }
    
    [DispId(16)]
    public VallaRel.IO.Stream OpenStreamForRead(string streamName, bool assertPermissions)
    {
      return (VallaRel.IO.Stream)this._DelegatingConfigHost.OpenStreamForRead(streamName, assertPermissions);
    }
    
    /// <summary>
    /// writeContext passes by ref through the host, so a context the host creates or replaces here
    /// is the one the caller holds afterwards and later hands to WriteCompleted.
    /// </summary>
    [DispId(17)]
    public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref Object writeContext)
    {
      return (VallaRel.IO.Stream)this._DelegatingConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref writeContext);
    }
    
    /// <summary>
    /// Unwraps the context, lets the host read or replace it, then rewraps whatever it holds
    /// afterwards; without the write-back the caller would keep the old context and pass a stale
    /// one to WriteCompleted.
    /// </summary>
    [DispId(18)]
    public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref ClrObject writeContext)
    {
      object _writeContext = ClrUtils.UnwrapObject(writeContext);
      System.IO.Stream result = this._DelegatingConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref _writeContext);
      writeContext = ClrUtils.AsClrObject(_writeContext);
      return (VallaRel.IO.Stream)result;
    }
    
    /// <summary>
    /// Same as the three-argument object overload, with assertPermissions forwarded unchanged.
    /// </summary>
    [DispId(19)]
    public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref object writeContext, bool assertPermissions)
    {
      return (VallaRel.IO.Stream)this._DelegatingConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref writeContext, assertPermissions);
    }
    
    /// <summary>
    /// Same unwrap, call, rewrap sequence as the ClrObject overload above, with assertPermissions
    /// forwarded unchanged.
    /// </summary>
    [DispId(20)]
    public VallaRel.IO.Stream OpenStreamForWrite(string streamName, string templateStreamName, ref ClrObject writeContext, bool assertPermissions)
    {
      object _writeContext = ClrUtils.UnwrapObject(writeContext);
      System.IO.Stream result = this._DelegatingConfigHost.OpenStreamForWrite(streamName, templateStreamName, ref _writeContext, assertPermissions);
      writeContext = ClrUtils.AsClrObject(_writeContext);
      return (VallaRel.IO.Stream)result;
    }
    
    /// <summary>
    /// Both kinds of context overload route the context through ClrUtils.UnwrapObject before
    /// forwarding, the same step OpenStreamForWrite applies to a ClrObject context.
    /// </summary>
    [DispId(21)]
    public void WriteCompleted(string streamName, bool success, object writeContext)
    {
      this._DelegatingConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext));
    }
    
    [DispId(22)]
    public void WriteCompleted(string streamName, bool success, ClrObject writeContext)
    {
      this._DelegatingConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext));
    }
    
    /// <summary>
    /// Same as the three-argument WriteCompleted, with assertPermissions forwarded unchanged.
    /// </summary>
    [DispId(23)]
    public void WriteCompleted(string streamName, bool success, object writeContext, bool assertPermissions)
    {
      this._DelegatingConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext), assertPermissions);
    }
    
    [DispId(24)]
    public void WriteCompleted(string streamName, bool success, ClrObject writeContext, bool assertPermissions)
    {
      this._DelegatingConfigHost.WriteCompleted(streamName, success, ClrUtils.UnwrapObject(writeContext), assertPermissions);
    }
    
    [DispId(25)]
    public void DeleteStream(string streamName)
    {
      this._DelegatingConfigHost.DeleteStream(streamName);
    }
    
    [DispId(26)]
    public bool IsFile(string streamName)
    {
      return this._DelegatingConfigHost.IsFile(streamName);
    }
    
    [DispId(27)]
    public Object StartMonitoringStreamForChanges(string streamName, StreamChangeCallback callback)
    {
      // The COM callback is adapted to the native StreamChangeCallback through its Invoke method.
      // Delegates built this way from the same callback compare equal, so the stop call can
      // match the one registered here.
      return this._DelegatingConfigHost.StartMonitoringStreamForChanges(streamName, new System.Configuration.Internal.StreamChangeCallback(callback.Invoke));
    }
    
    /// <summary>
    /// Uses the same delegate adaptation as the method above; only the returned monitoring token is
    /// wrapped as ClrObject.
    /// </summary>
    [DispId(28)]
    public ClrObject StartMonitoringStreamForChanges_(string streamName, StreamChangeCallback callback)
    {
      return ClrUtils.AsClrObject(this._DelegatingConfigHost.StartMonitoringStreamForChanges(streamName, new System.Configuration.Internal.StreamChangeCallback(callback.Invoke)));
    }
    
    [DispId(29)]
    public void StopMonitoringStreamForChanges(string streamName, StreamChangeCallback callback)
    {
      // The delegate is built the same way here, so it equals the one passed to
      // StartMonitoringStreamForChanges for the same callback.
      this._DelegatingConfigHost.StopMonitoringStreamForChanges(streamName, new System.Configuration.Internal.StreamChangeCallback(callback.Invoke));
    }
    
    [DispId(30)]
    public bool IsAboveApplication(string configPath)
    {
      return this._DelegatingConfigHost.IsAboveApplication(configPath);
    }
    
    /// <summary>
    /// The two enum arguments are already framework types, so they pass through without conversion.
    /// </summary>
    [DispId(31)]
    public bool IsDefinitionAllowed(string configPath, System.Configuration.ConfigurationAllowDefinition allowDefinition, System.Configuration.ConfigurationAllowExeDefinition allowExeDefinition)
    {
      return this._DelegatingConfigHost.IsDefinitionAllowed(configPath, allowDefinition, allowExeDefinition);
    }
    
    /// <summary>
    /// Only the error-info wrapper needs unwrapping; whatever the host raises for a disallowed
    /// definition propagates unchanged to the caller.
    /// </summary>
    [DispId(32)]
    public void VerifyDefinitionAllowed(string configPath, System.Configuration.ConfigurationAllowDefinition allowDefinition, System.Configuration.ConfigurationAllowExeDefinition allowExeDefinition, IConfigErrorInfo errorInfo)
    {
      this._DelegatingConfigHost.VerifyDefinitionAllowed(configPath, allowDefinition, allowExeDefinition, ClrUtils.UnWrap<System.Configuration.Internal.IConfigErrorInfo>(errorInfo));
    }
    
    [DispId(33)]
    public string GetConfigPathFromLocationSubPath(string configPath, string locationSubPath)
    {
      return this._DelegatingConfigHost.GetConfigPathFromLocationSubPath(configPath, locationSubPath);
    }
    
    [DispId(34)]
    public bool IsLocationApplicable(string configPath)
    {
      return this._DelegatingConfigHost.IsLocationApplicable(configPath);
    }
    
    [DispId(35)]
    public bool IsTrustedConfigPath(string configPath)
    {
      return this._DelegatingConfigHost.IsTrustedConfigPath(configPath);
    }
    
    [DispId(36)]
    public bool IsFullTrustSectionWithoutAptcaAllowed(IInternalConfigRecord configRecord)
    {
      return this._DelegatingConfigHost.IsFullTrustSectionWithoutAptcaAllowed(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord));
    }
    
    /// <summary>
    /// The host fills a framework PermissionSet local, which is then cast to the VallaRel type,
    /// while isHostReady is passed straight through as an out argument.
    /// </summary>
    [DispId(37)]
    public void GetRestrictedPermissions(IInternalConfigRecord configRecord, out VallaRel.Security.PermissionSet permissionSet, out bool isHostReady)
    {
      permissionSet = default(VallaRel.Security.PermissionSet);
      System.Security.PermissionSet _permissionSet = default(System.Security.PermissionSet);
      this._DelegatingConfigHost.GetRestrictedPermissions(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigRecord>(configRecord), out _permissionSet, out isHostReady);
      permissionSet = (VallaRel.Security.PermissionSet)_permissionSet;
    }
    
    /// <summary>
    /// The disposable the host returns is wrapped through ClrUtils.Wrap, so disposing the wrapper
    /// is how the caller reaches the host's own handle.
    /// </summary>
    [DispId(38)]
    public IDisposable Impersonate()
    {
      return ClrUtils.Wrap<IDisposable>(this._DelegatingConfigHost.Impersonate()); 
    }
    
    [DispId(39)]
    public bool PrefetchAll(string configPath, string streamName)
    {
      return this._DelegatingConfigHost.PrefetchAll(configPath, streamName);
    }
    
    [DispId(40)]
    public bool PrefetchSection(string sectionGroupName, string sectionName)
    {
      return this._DelegatingConfigHost.PrefetchSection(sectionGroupName, sectionName);
    }
    
    /// <summary>
    /// Returns the context object as it is; the underscore twin below wraps the same result as
    /// ClrObject.
    /// </summary>
    [DispId(41)]
    public object CreateDeprecatedConfigContext(string configPath)
    {
      return (object) this._DelegatingConfigHost.CreateDeprecatedConfigContext(configPath); 
    }
    
    [DispId(42)]
    public ClrObject CreateDeprecatedConfigContext_(string configPath)
    {
      return ClrUtils.AsClrObject(this._DelegatingConfigHost.CreateDeprecatedConfigContext(configPath)); 
    }
    
    /// <summary>
    /// Returns the context object as it is; the underscore twin below wraps the same result as
    /// ClrObject.
    /// </summary>
    [DispId(43)]
    public object CreateConfigurationContext(string configPath, string locationSubPath)
    {
      return (object) this._DelegatingConfigHost.CreateConfigurationContext(configPath, locationSubPath); 
    }
    
    [DispId(44)]
    public ClrObject CreateConfigurationContext_(string configPath, string locationSubPath)
    {
      return ClrUtils.AsClrObject(this._DelegatingConfigHost.CreateConfigurationContext(configPath, locationSubPath)); 
    }
    
    /// <summary>
    /// The provider and section wrappers are cast to framework types, while the XML string passes
    /// through untouched in both directions, as it also does in EncryptSection.
    /// </summary>
    [DispId(45)]
    public string DecryptSection(string encryptedXml, VallaRel.Configuration.ProtectedConfigurationProvider protectionProvider, VallaRel.Configuration.ProtectedConfigurationSection protectedConfigSection)
    {
      return this._DelegatingConfigHost.DecryptSection(encryptedXml, (System.Configuration.ProtectedConfigurationProvider)protectionProvider, (System.Configuration.ProtectedConfigurationSection)protectedConfigSection);
    }
    
    [DispId(46)]
    public string EncryptSection(string clearTextXml, VallaRel.Configuration.ProtectedConfigurationProvider protectionProvider, VallaRel.Configuration.ProtectedConfigurationSection protectedConfigSection)
    {
      return this._DelegatingConfigHost.EncryptSection(clearTextXml, (System.Configuration.ProtectedConfigurationProvider)protectionProvider, (System.Configuration.ProtectedConfigurationSection)protectedConfigSection);
    }
    
    [DispId(47)]
    public Type GetConfigType(string typeName, bool throwOnError)
    {
      return (Type)this._DelegatingConfigHost.GetConfigType(typeName, throwOnError);
    }
    
    [DispId(48)]
    public string GetConfigTypeName(Type t)
    {
      return this._DelegatingConfigHost.GetConfigTypeName((System.Type)t);
    }
    
    [DispId(49)]
    public override string ToString()
    {
      return this._DelegatingConfigHost.ToString();
    }
    
    /// <summary>
    /// Compares the held host with the unwrapped argument, so the result follows the host's own
    /// Equals and not wrapper identity.
    /// </summary>
    [DispId(50)]
    public override bool Equals(object obj)
    {
      return this._DelegatingConfigHost.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(51)]
    public bool Equals(ClrObject obj)
    {
      return this._DelegatingConfigHost.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Taken from the held host so it stays consistent with both Equals overloads, which also
    /// compare against that host.
    /// </summary>
    [DispId(52)]
    public override int GetHashCode()
    {
      return this._DelegatingConfigHost.GetHashCode();
    }
    
    /// <summary>
    /// Returns a second wrapper over the same host, typed as the IInternalConfigHost wrapper.
    /// </summary>
    [DispId(53)]
    public IInternalConfigHost AsIInternalConfigHost()
    {
      return (IInternalConfigHost) ClrUtils.Wrap<IInternalConfigHost>(_DelegatingConfigHost); 
    }
    
    /// <summary>
    /// Hides object.GetType without overriding it, so the held host's runtime type comes back only
    /// when the call is made through this class; through an object reference the wrapper's own type
    /// comes back.
    /// </summary>
    [DispId(54)]
    public Type GetType()
    {
      return (Type)this._DelegatingConfigHost.GetType();
    }
    
    /// <summary>
    /// base.GetType() is object.GetType, so this returns the wrapper class's own type, the opposite
    /// of what GetType above reports.
    /// </summary>
    [DispId(55)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType(); 
    }
    
    /// <summary>
    /// Returns the held reference directly, the same instance AsPointer and AsClrObject pass to
    /// ClrUtils.
    /// </summary>
    [DispId(56)]
    public object Unwrap() { return _DelegatingConfigHost; }
    
    [DispId(57)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_DelegatingConfigHost); }
    
    [DispId(58)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DelegatingConfigHost); }
  }
}
