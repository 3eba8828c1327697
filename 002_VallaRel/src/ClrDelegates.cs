using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Configuration;
using VallaRel.Configuration.Install;
using VallaRel.Configuration.Internal;
using VallaRel.Data;
using VallaRel.Data.Entity.Design;
using VallaRel.Data.Objects;
using VallaRel.Data.Odbc;
using VallaRel.Data.OleDb;
using VallaRel.Data.OracleClient;
using VallaRel.Data.SqlClient;
using VallaRel.Deployment.Application;
using VallaRel.Diagnostics;
using VallaRel.DirectoryServices;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.DirectoryServices.AccountManagement;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Drawing.Imaging;
using VallaRel.Drawing.Printing;
using VallaRel.EnterpriseServices;
using VallaRel.IO;
using VallaRel.IO.Pipes;
using VallaRel.IO.Ports;
using VallaRel.Management;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Net.Mail;
using VallaRel.Net.NetworkInformation;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Transactions;
using VallaRel.VisualBasic.ApplicationServices;


namespace VallaRel
{

	/// <summary>
	/// These delegates take the library's wrapper types in place of framework types so hosts can
	/// supply callbacks; a signature change affects every host that binds to it.
	/// </summary>
	public delegate void 	Action();

	public delegate void 	EventHandler(Object sender, EventArgs e);

    public delegate void    AppDomainInitializer(StringArray args);

    public delegate void    AssemblyLoadEventHandler(Object sender, AssemblyLoadEventArgs args);

    public delegate void    AsyncCallback(IAsyncResult ar);

    public delegate void    ConsoleCancelEventHandler(Object sender, ConsoleCancelEventArgs e);

    public delegate void    CreateParamsEventHandler(Object sender, ClrCreateParamEventArg eventArg);

    public delegate void    CrossAppDomainDelegate();

	public delegate global::VallaRel.Reflection.Assembly 	ResolveEventHandler(Object sender, global::VallaRel.ResolveEventArgs args);

	public delegate void 	UnhandledExceptionEventHandler(Object sender, UnhandledExceptionEventArgs e);

    /// <summary>
    /// Shared contract of every wrapper; the DispIds give hosts a fixed dispatch order for
    /// unwrapping, type queries and conversion to a raw pointer or ClrObject.
    /// </summary>
    public interface    IClrObject
    {
        [DispId(0)]
        object Unwrap();

        [DispId(1)]
        Type GetType();

        [DispId(2)]
        IntPtr AsPointer();

        [DispId(3)]
        ClrObject AsClrObject();
    }

	/// <summary>
	/// Generic handler for host events: sender and arguments arrive as ClrObject instead of typed
	/// wrappers.
	/// </summary>
	public delegate void 	ClrEventHander(ClrObject sender, ClrEventArgs e);

	/// <summary>
	/// Variant for events that need a result; the handler must assign returnObj before returning
	/// because it is an out parameter.
	/// </summary>
	public delegate void 	ClrEventHanderR(ClrObject sender, ClrEventArgs e, out ClrObject returnObj);

	/// <summary>
	/// Tells whether a WSDL path names a local file or a URL; Unknown is 0, so an unset value reads
	/// as Unknown.
	/// </summary>
	public enum ClrWsdlPathType
	{
		Unknown = 0,
		Local = 1,
		Url = 2
	}

	/// <summary>
	/// Selects the protocol a WSDL client is generated for; 0 is Soap, so an unset value means
	/// Soap.
	/// </summary>
	public enum ClrWsdlProtocol
	{
		Soap = 0,
		Soap12 = 1,
		HttpPost = 2,
		HttpGet = 3,
		HttpSoap = 4
	}
}


namespace VallaRel.Collections.Specialized
{

    public delegate void    NotifyCollectionChangedEventHandler(Object sender, NotifyCollectionChangedEventArgs e);
}

namespace VallaRel.Common
{
	/// <summary>Specifies Runtime version</summary>
	public enum ClrRuntimeVersion
	{
		Trial = 0,
		Expired = 1,
		Professional = 2
	}
}

namespace VallaRel.ComponentModel
{
    public delegate void    AddingNewEventHandler(Object sender, AddingNewEventArgs e);

    public delegate void    AsyncCompletedEventHandler(Object sender, AsyncCompletedEventArgs e);

    public delegate void    CancelEventHandler(Object sender, CancelEventArgs e);

    public delegate void    CollectionChangeEventHandler(Object sender, CollectionChangeEventArgs e);

    public delegate void    CurrentChangingEventHandler(Object sender, CurrentChangingEventArgs e);

    public delegate void    DoWorkEventHandler(Object sender, DoWorkEventArgs e);

    public delegate void    HandledEventHandler(Object sender, HandledEventArgs e);

    public delegate void    ListChangedEventHandler(Object sender, ListChangedEventArgs e);

    public delegate void    ProgressChangedEventHandler(Object sender, ProgressChangedEventArgs e);

    public delegate void    PropertyChangedEventHandler(Object sender, PropertyChangedEventArgs e);

    public delegate void    PropertyChangingEventHandler(Object sender, PropertyChangingEventArgs e);

    public delegate void    RefreshEventHandler(RefreshEventArgs e);

    public delegate void    RunWorkerCompletedEventHandler(Object sender, RunWorkerCompletedEventArgs e);
}

namespace VallaRel.ComponentModel.Design
{
    public delegate void    ActiveDesignSurfaceChangedEventHandler(Object sender, ActiveDesignSurfaceChangedEventArgs e);

    public delegate void    ActiveDesignerEventHandler(Object sender, ActiveDesignerEventArgs e);

    public delegate void    ComponentChangedEventHandler(Object sender, ComponentChangedEventArgs e);

    public delegate void    ComponentChangingEventHandler(Object sender, ComponentChangingEventArgs e);

    public delegate void    ComponentEventHandler(Object sender, ComponentEventArgs e);

    public delegate void    ComponentRenameEventHandler(Object sender, ComponentRenameEventArgs e);

    public delegate void    DesignSurfaceEventHandler(Object sender, DesignSurfaceEventArgs e);

    public delegate void    DesignerActionListsChangedEventHandler(Object sender, DesignerActionListsChangedEventArgs e);

    public delegate void    DesignerActionUIStateChangeEventHandler(Object sender, DesignerActionUIStateChangeEventArgs e);

    public delegate void    DesignerEventHandler(Object sender, DesignerEventArgs e);

    public delegate void    DesignerTransactionCloseEventHandler(Object sender, DesignerTransactionCloseEventArgs e);

    public delegate void    LoadedEventHandler(Object sender, LoadedEventArgs e);

    public delegate void    MenuCommandsChangedEventHandler(Object sender, MenuCommandsChangedEventArgs e);

    public delegate Object  ServiceCreatorCallback(IServiceContainer container, Type serviceType);
}

namespace VallaRel.ComponentModel.Design.Serialization
{
    public delegate void    ResolveNameEventHandler(Object sender, ResolveNameEventArgs e);
}

namespace VallaRel.Configuration
{
    public delegate void    SettingChangingEventHandler(Object sender, SettingChangingEventArgs e);

    public delegate void    SettingsLoadedEventHandler(Object sender, SettingsLoadedEventArgs e);

    /// <summary>
    /// Reuses the library's ComponentModel CancelEventArgs instead of declaring a settings-specific
    /// argument type.
    /// </summary>
    public delegate void    SettingsSavingEventHandler(Object sender, global::VallaRel.ComponentModel.CancelEventArgs e);

    public delegate void    ValidatorCallback(Object value);
}

namespace VallaRel.Configuration.Install
{
    public delegate void    InstallEventHandler(Object sender, InstallEventArgs e);
}

namespace VallaRel.Configuration.Internal
{
    public delegate void    InternalConfigEventHandler(Object sender, InternalConfigEventArgs e);

    public delegate void    StreamChangeCallback(String streamName);
}

namespace VallaRel.Data
{
    public delegate void    DataColumnChangeEventHandler(Object sender, DataColumnChangeEventArgs e);

    public delegate void    DataRowChangeEventHandler(Object sender, DataRowChangeEventArgs e);

    public delegate void    DataTableClearEventHandler(Object sender, DataTableClearEventArgs e);

    public delegate void    DataTableNewRowEventHandler(Object sender, DataTableNewRowEventArgs e);

    public delegate void    FillErrorEventHandler(Object sender, FillErrorEventArgs e);

    public delegate void    MergeFailedEventHandler(Object sender, MergeFailedEventArgs e);

    public delegate void    StateChangeEventHandler(Object sender, StateChangeEventArgs e);

    public delegate void    StatementCompletedEventHandler(Object sender, StatementCompletedEventArgs e);
}

namespace VallaRel.Data.Entity.Design
{
    public delegate void    PropertyGeneratedEventHandler(Object sender, PropertyGeneratedEventArgs e);

    public delegate void    TypeGeneratedEventHandler(Object sender, TypeGeneratedEventArgs e);
}

namespace VallaRel.Data.Objects
{
    public delegate void    ObjectMaterializedEventHandler(Object sender, ObjectMaterializedEventArgs e);
}

namespace VallaRel.Data.Odbc
{
    public delegate void    OdbcInfoMessageEventHandler(Object sender, OdbcInfoMessageEventArgs e);

    public delegate void    OdbcRowUpdatedEventHandler(Object sender, OdbcRowUpdatedEventArgs e);

    public delegate void    OdbcRowUpdatingEventHandler(Object sender, OdbcRowUpdatingEventArgs e);
}

namespace VallaRel.Data.OleDb
{
    public delegate void    OleDbInfoMessageEventHandler(Object sender, OleDbInfoMessageEventArgs e);

    public delegate void    OleDbRowUpdatedEventHandler(Object sender, OleDbRowUpdatedEventArgs e);

    public delegate void    OleDbRowUpdatingEventHandler(Object sender, OleDbRowUpdatingEventArgs e);
}

namespace VallaRel.Data.OracleClient
{
    public delegate void    OracleInfoMessageEventHandler(Object sender, OracleInfoMessageEventArgs e);

    public delegate void    OracleRowUpdatedEventHandler(Object sender, OracleRowUpdatedEventArgs e);

    public delegate void    OracleRowUpdatingEventHandler(Object sender, OracleRowUpdatingEventArgs e);
}

namespace VallaRel.Data.SqlClient
{
    public delegate void    OnChangeEventHandler(Object sender, SqlNotificationEventArgs e);

    public delegate void    SqlInfoMessageEventHandler(Object sender, SqlInfoMessageEventArgs e);

    public delegate void    SqlRowUpdatedEventHandler(Object sender, SqlRowUpdatedEventArgs e);

    public delegate void    SqlRowUpdatingEventHandler(Object sender, SqlRowUpdatingEventArgs e);

    public delegate void    SqlRowsCopiedEventHandler(Object sender, SqlRowsCopiedEventArgs e);
}

namespace VallaRel.Deployment.Application
{
    public delegate void    CheckForUpdateCompletedEventHandler(Object sender, CheckForUpdateCompletedEventArgs e);

    public delegate void    DeploymentProgressChangedEventHandler(Object sender, DeploymentProgressChangedEventArgs e);

    public delegate void    DownloadFileGroupCompletedEventHandler(Object sender, DownloadFileGroupCompletedEventArgs e);
}

namespace VallaRel.Diagnostics
{
    public delegate void    DataReceivedEventHandler(Object sender, DataReceivedEventArgs e);

    public delegate void    EntryWrittenEventHandler(Object sender, EntryWrittenEventArgs e);
}

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// The event kind stays a plain framework enum value, while the exception is passed as a
    /// wrapper.
    /// </summary>
    public delegate Boolean SyncUpdateCallback(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersEvent eventType, String targetServer, String sourceServer, SyncFromAllServersOperationException exception);
}

namespace VallaRel.DirectoryServices.Protocols
{
    public delegate void    ADChangeNotifierEventHandler(Object sender, ObjectChangedEventArgs e);

    public delegate void    DereferenceConnectionCallback(LdapConnection primaryConnection, LdapConnection connectionToDereference);

    /// <summary>
    /// The user token is passed as Int64 rather than IntPtr, so it fits in one fixed-width
    /// argument.
    /// </summary>
    public delegate Boolean NotifyOfNewConnectionCallback(LdapConnection primaryConnection, LdapConnection referralFromConnection, String newDistinguishedName, LdapDirectoryIdentifier identifier, LdapConnection newConnection, global::VallaRel.Net.NetworkCredential credential, Int64 currentUserToken, Int32 errorCodeFromBind);

    /// <summary>
    /// Trusted CA names arrive as a two-dimensional byte array wrapper, one byte array per name.
    /// </summary>
    public delegate global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate QueryClientCertificateCallback(LdapConnection connection, Byte2DimArray trustedCAs);

    public delegate LdapConnection QueryForConnectionCallback(LdapConnection primaryConnection, LdapConnection referralFromConnection, String newDistinguishedName, LdapDirectoryIdentifier identifier, global::VallaRel.Net.NetworkCredential credential, Int64 currentUserToken);

    public delegate Boolean VerifyServerCertificateCallback(LdapConnection connection, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate);
}

namespace VallaRel.Drawing
{
    /// <summary>
    /// Returning true from this callback requests that drawing stop.
    /// </summary>
    public delegate Boolean Graphics_DrawImageAbort(IntPtr callbackdata);

    /// <summary>
    /// The callbackData parameter is typed as the library's PlayRecordCallback delegate, not a raw
    /// pointer.
    /// </summary>
    public delegate Boolean Graphics_EnumerateMetafileProc(global::System.Drawing.Imaging.EmfPlusRecordType recordType, Int32 flags, Int32 dataSize, IntPtr data, PlayRecordCallback callbackData);

    public delegate Boolean Image_GetThumbnailImageAbort();
}

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// The handler is expected to add UI items to valueUIItemList; it returns nothing.
    /// </summary>
    public delegate void    PropertyValueUIHandler(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.ComponentModel.PropertyDescriptor propDesc, global::VallaRel.Collections.ArrayList valueUIItemList);

    public delegate void    PropertyValueUIItemInvokeHandler(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.ComponentModel.PropertyDescriptor descriptor, PropertyValueUIItem invokedItem);

    public delegate void    ToolboxComponentsCreatedEventHandler(Object sender, ToolboxComponentsCreatedEventArgs e);

    public delegate void    ToolboxComponentsCreatingEventHandler(Object sender, ToolboxComponentsCreatingEventArgs e);

    public delegate ToolboxItem ToolboxItemCreatorCallback(Object serializedObject, String format);
}

namespace VallaRel.Drawing.Imaging
{
    public delegate void    PlayRecordCallback(global::System.Drawing.Imaging.EmfPlusRecordType recordType, Int32 flags, Int32 dataSize, IntPtr recordData);
}

namespace VallaRel.Drawing.Printing
{
    public delegate void    PrintEventHandler(Object sender, PrintEventArgs e);

    public delegate void    PrintPageEventHandler(Object sender, PrintPageEventArgs e);

    public delegate void    QueryPageSettingsEventHandler(Object sender, QueryPageSettingsEventArgs e);
}

namespace VallaRel.EnterpriseServices
{
    public delegate void    ResourcePool_TransactionEndDelegate(Object resource);
}

namespace VallaRel.IO
{
    public delegate void    ErrorEventHandler(Object sender, ErrorEventArgs e);

    public delegate void    FileSystemEventHandler(Object sender, FileSystemEventArgs e);

    public delegate void    RenamedEventHandler(Object sender, RenamedEventArgs e);
}

namespace VallaRel.IO.Pipes
{
    public delegate void    PipeStreamImpersonationWorker();
}

namespace VallaRel.IO.Ports
{
    public delegate void    SerialDataReceivedEventHandler(Object sender, SerialDataReceivedEventArgs e);

    public delegate void    SerialErrorReceivedEventHandler(Object sender, SerialErrorReceivedEventArgs e);

    public delegate void    SerialPinChangedEventHandler(Object sender, SerialPinChangedEventArgs e);
}

namespace VallaRel.Management
{
    public delegate void    CompletedEventHandler(Object sender, CompletedEventArgs e);

    public delegate void    EventArrivedEventHandler(Object sender, EventArrivedEventArgs e);

    public delegate void    ObjectPutEventHandler(Object sender, ObjectPutEventArgs e);

    public delegate void    ObjectReadyEventHandler(Object sender, ObjectReadyEventArgs e);

    public delegate void    ProgressEventHandler(Object sender, ProgressEventArgs e);

    public delegate void    StoppedEventHandler(Object sender, StoppedEventArgs e);
}

namespace VallaRel.Messaging
{
    public delegate void    PeekCompletedEventHandler(Object sender, PeekCompletedEventArgs e);

    public delegate void    ReceiveCompletedEventHandler(Object sender, ReceiveCompletedEventArgs e);
}

namespace VallaRel.Net
{
    public delegate global::System.Net.AuthenticationSchemes AuthenticationSchemeSelector(HttpListenerRequest httpRequest);

    public delegate IPEndPoint BindIPEndPoint(ServicePoint servicePoint, IPEndPoint remoteEndPoint, Int32 retryCount);

    public delegate void    DownloadDataCompletedEventHandler(Object sender, DownloadDataCompletedEventArgs e);

    public delegate void    DownloadProgressChangedEventHandler(Object sender, DownloadProgressChangedEventArgs e);

    public delegate void    DownloadStringCompletedEventHandler(Object sender, DownloadStringCompletedEventArgs e);

    public delegate void    HttpContinueDelegate(Int32 StatusCode, WebHeaderCollection httpHeaders);

    public delegate global::VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy HttpListener_ExtendedProtectionSelector(HttpListenerRequest request);

    public delegate void    OpenReadCompletedEventHandler(Object sender, OpenReadCompletedEventArgs e);

    public delegate void    OpenWriteCompletedEventHandler(Object sender, OpenWriteCompletedEventArgs e);

    public delegate void    UploadDataCompletedEventHandler(Object sender, UploadDataCompletedEventArgs e);

    public delegate void    UploadFileCompletedEventHandler(Object sender, UploadFileCompletedEventArgs e);

    public delegate void    UploadProgressChangedEventHandler(Object sender, UploadProgressChangedEventArgs e);

    public delegate void    UploadStringCompletedEventHandler(Object sender, UploadStringCompletedEventArgs e);

    public delegate void    UploadValuesCompletedEventHandler(Object sender, UploadValuesCompletedEventArgs e);

    public delegate void    WriteStreamClosedEventHandler(Object sender, WriteStreamClosedEventArgs e);
}

namespace VallaRel.Net.Mail
{
    /// <summary>
    /// Completion uses the shared AsyncCompletedEventArgs wrapper, so no mail-specific argument
    /// type exists.
    /// </summary>
    public delegate void    SendCompletedEventHandler(Object sender, global::VallaRel.ComponentModel.AsyncCompletedEventArgs e);
}

namespace VallaRel.Net.NetworkInformation
{
    public delegate void    NetworkAddressChangedEventHandler(Object sender, EventArgs e);

    public delegate void    NetworkAvailabilityChangedEventHandler(Object sender, NetworkAvailabilityEventArgs e);

    public delegate void    PingCompletedEventHandler(Object sender, PingCompletedEventArgs e);
}

namespace VallaRel.Net.Security
{
    public delegate global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate LocalCertificateSelectionCallback(Object sender, String targetHost, X509CertificateCollection localCertificates, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate remoteCertificate, StringArray acceptableIssuers);

    public delegate Boolean RemoteCertificateValidationCallback(Object sender, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate, global::VallaRel.Security.Cryptography.X509Certificates.X509Chain chain, global::System.Net.Security.SslPolicyErrors sslPolicyErrors);
}

namespace VallaRel.Reflection
{
    public delegate Boolean MemberFilter(MemberInfo m, Object filterCriteria);

    public delegate Module  ModuleResolveEventHandler(Object sender, global::VallaRel.ResolveEventArgs e);

    public delegate Boolean TypeFilter(Type m, Object filterCriteria);
}

namespace VallaRel.Runtime.Caching
{
    public delegate void    CacheEntryRemovedCallback(CacheEntryRemovedArguments arguments);

    public delegate void    CacheEntryUpdateCallback(CacheEntryUpdateArguments arguments);

    public delegate void    OnChangedCallback(Object state);
}

namespace VallaRel.Runtime.CompilerServices
{
    public delegate void    RuntimeHelpers_CleanupCode(Object userData, Boolean exceptionThrown);

    public delegate void    RuntimeHelpers_TryCode(Object userData);
}

namespace VallaRel.Runtime.InteropServices
{
    public delegate IntPtr  ObjectCreationDelegate(IntPtr aggregator);
}

namespace VallaRel.Runtime.Remoting.Contexts
{
    public delegate void    CrossContextDelegate();
}

namespace VallaRel.Runtime.Remoting.Messaging
{
    public delegate Object  HeaderHandler(HeaderArray headers);

    public delegate Boolean MessageSurrogateFilter(String key, Object value);
}

namespace VallaRel.ServiceModel.Dispatcher
{
    public delegate void    InstanceContextIdleCallback(InstanceContext instanceContext);
}

namespace VallaRel.ServiceModel.Security.Tokens
{
    public delegate void    IssuedSecurityTokenHandler(global::VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress tokenRequestor);

    public delegate void    RenewedSecurityTokenHandler(global::VallaRel.IdentityModel.Tokens.SecurityToken newSecurityToken, global::VallaRel.IdentityModel.Tokens.SecurityToken oldSecurityToken);
}

namespace VallaRel.Text.RegularExpressions
{
    public delegate String  MatchEvaluator(Match match);
}

namespace VallaRel.Threading
{
    public delegate void    ContextCallback(Object state);

    /// <summary>
    /// Declared unsafe because it receives a raw NativeOverlapped pointer; callers must be compiled
    /// with unsafe code enabled.
    /// </summary>
    public unsafe delegate void    IOCompletionCallback(UInt32 errorCode, UInt32 numBytes, global::System.Threading.NativeOverlapped* pOVERLAP);

    public delegate void    ParameterizedThreadStart(Object obj);

    public delegate void    SendOrPostCallback(Object state);

    public delegate void    ThreadExceptionEventHandler(Object sender, ThreadExceptionEventArgs e);

    public delegate void    ThreadStart();

    public delegate void    TimerCallback(Object state);

    public delegate void    WaitCallback(Object state);

    public delegate void    WaitOrTimerCallback(Object state, Boolean timedOut);
}

namespace VallaRel.Timers
{
    public delegate void    ElapsedEventHandler(Object sender, ElapsedEventArgs e);
}

namespace VallaRel.Transactions
{
    public delegate Transaction HostCurrentTransactionCallback();

    public delegate void    TransactionCompletedEventHandler(Object sender, TransactionEventArgs e);

    public delegate void    TransactionStartedEventHandler(Object sender, TransactionEventArgs e);
}

namespace VallaRel.VisualBasic.ApplicationServices
{
    public delegate void    ShutdownEventHandler(Object sender, EventArgs e);

    public delegate void    StartupEventHandler(Object sender, StartupEventArgs e);

    public delegate void    StartupNextInstanceEventHandler(Object sender, StartupNextInstanceEventArgs e);

    /// <summary>
    /// Same name as VallaRel.UnhandledExceptionEventHandler; the namespace alone separates the
    /// two, so a file importing both must qualify the name.
    /// </summary>
    public delegate void    UnhandledExceptionEventHandler(Object sender, UnhandledExceptionEventArgs e);
}
