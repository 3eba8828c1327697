/*
 * Declares the delegate types, along with one interface and three enums, through which the
 * library's wrapper types expose callbacks and events across many VallaRel namespaces. Each
 * delegate fixes only a parameter list and a return type, with no method bodies, so the rules a
 * maintainer must keep are those of signature compatibility and C# name lookup. Most parameters
 * use VallaRel types, but some name global::System or other framework types, so hosts meet a mix
 * of wrapper and framework values. Several declarations share simple names with System types or
 * with each other across namespaces. Which one an unqualified name binds to therefore depends on
 * the enclosing namespace and on the using directives in effect.
 */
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

	/// <summary>
	/// In namespace VallaRel, and in nested namespaces that do not declare their own, an
	/// unqualified EventHandler binds to this delegate rather than System.EventHandler. Members of
	/// enclosing namespaces are searched before the file-level using System. The EventArgs
	/// parameter likewise binds to VallaRel.EventArgs.
	/// </summary>
	public delegate void 	EventHandler(Object sender, EventArgs e);

    /// <summary>
    /// The startup arguments arrive as the StringArray wrapper, not a string array, so a host must
    /// build that wrapper before invoking the callback; nothing is returned.
    /// </summary>
    public delegate void    AppDomainInitializer(StringArray args);

    /// <summary>
    /// Sender stays Object while the load details travel in the AssemblyLoadEventArgs wrapper, the
    /// sender-plus-arguments shape that most event handlers in this file follow.
    /// </summary>
    public delegate void    AssemblyLoadEventHandler(Object sender, AssemblyLoadEventArgs args);

    /// <summary>
    /// Inside namespace VallaRel, IAsyncResult binds to VallaRel.IAsyncResult. That is the same
    /// type the Web BeginEventHandler returns and EndEventHandler accepts, so this callback and
    /// those Begin/End delegates share one result type.
    /// </summary>
    public delegate void    AsyncCallback(IAsyncResult ar);

    /// <summary>
    /// The delegate returns void, so a handler that wants to affect the cancel request can only do
    /// so through the ConsoleCancelEventArgs object it is given.
    /// </summary>
    public delegate void    ConsoleCancelEventHandler(Object sender, ConsoleCancelEventArgs e);

    /// <summary>
    /// The argument type is ClrCreateParamEventArg and the parameter is named eventArg, not e, so
    /// callers that bind by parameter name must use that spelling.
    /// </summary>
    public delegate void    CreateParamsEventHandler(Object sender, ClrCreateParamEventArg eventArg);

    /// <summary>
    /// Takes and returns nothing, so any data it needs must be captured in the delegate's target.
    /// It has the same shape as Action, PipeStreamImpersonationWorker, CrossContextDelegate and
    /// ThreadStart. C# still treats these as distinct delegate types, so an instance of one cannot
    /// be assigned to another, although the same method group converts to each.
    /// </summary>
    public delegate void    CrossAppDomainDelegate();

	/// <summary>
	/// Unlike the void handlers around it, the handler must return a value: an instance of the
	/// library's Assembly type, reached through a global:: path. The argument is
	/// VallaRel.ResolveEventArgs, which the reflection module-resolve handler also takes.
	/// </summary>
	public delegate global::VallaRel.Reflection.Assembly 	ResolveEventHandler(Object sender, global::VallaRel.ResolveEventArgs args);

	/// <summary>
	/// Inside VallaRel.VisualBasic.ApplicationServices, name lookup finds the delegate declared
	/// there first. Code in that namespace therefore binds to its own delegate unless it writes
	/// this one's full name.
	/// </summary>
	public delegate void 	UnhandledExceptionEventHandler(Object sender, UnhandledExceptionEventArgs e);

    /// <summary>
    /// Shared contract of every wrapper; the DispIds give hosts a fixed dispatch order for
    /// unwrapping, type queries and conversion to a raw pointer or ClrObject.
    /// </summary>
    public interface    IClrObject
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default-member ID, so a late-bound caller that uses the object
        /// as a value without naming a member reaches Unwrap.
        /// </summary>
        [DispId(0)]
        object Unwrap();

        /// <summary>
        /// Dispatch ID 1. The name matches object.GetType, so an implementing class can fill this
        /// slot in two ways. It can use the inherited method, when the return types match, or an
        /// explicit implementation that reports a different Type.
        /// </summary>
        [DispId(1)]
        Type GetType();

        /// <summary>
        /// Dispatch ID 2 gives dispatch-only hosts an IntPtr form of the object. What that pointer
        /// refers to, and how long it stays valid, is defined by each implementer, not here.
        /// </summary>
        [DispId(2)]
        IntPtr AsPointer();

        /// <summary>
        /// Dispatch ID 3 returns a ClrObject, the type ClrEventHander and ClrEventHanderR pass as
        /// sender. Any wrapper can thus be turned into a value those generic handlers accept.
        /// </summary>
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
		/// <summary>
		/// Explicit values keep each member's number fixed even if members are reordered or new
		/// ones inserted, which matters wherever these values are stored or passed as integers.
		/// </summary>
		Unknown = 0,
		Local = 1,
		/// <summary>
		/// Casting an integer outside 0 to 2 to this enum compiles and yields an unnamed value, so
		/// a switch over it needs a default branch to handle such input.
		/// </summary>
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
		/// <summary>
		/// HttpPost and HttpGet, at 2 and 3, sit between the SOAP-named members. A range test such
		/// as value &lt;= Soap12 catches Soap and Soap12 but misses HttpSoap at 4, so compare named
		/// members instead.
		/// </summary>
		HttpPost = 2,
		HttpGet = 3,
		HttpSoap = 4
	}
}


namespace VallaRel.Collections.Specialized
{

    /// <summary>
    /// The change details travel only in the wrapper argument; the handler learns which collection
    /// changed solely through the untyped sender.
    /// </summary>
    public delegate void    NotifyCollectionChangedEventHandler(Object sender, NotifyCollectionChangedEventArgs e);
}

namespace VallaRel.Common
{
	/// <summary>Specifies Runtime version</summary>
	public enum ClrRuntimeVersion
	{
		/// <summary>
		/// Trial is 0, so a field or array element of this type that was never assigned reads as
		/// Trial rather than as an unknown state.
		/// </summary>
		Trial = 0,
		Expired = 1,
		/// <summary>
		/// Expired lies numerically between Trial and Professional, so a test such as value &gt;
		/// Trial is also true for Expired. Checks should name the member they mean, for example
		/// value == Professional.
		/// </summary>
		Professional = 2
	}
}

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Returns void, so any object the handler provides must be handed back through the
    /// AddingNewEventArgs object it receives.
    /// </summary>
    public delegate void    AddingNewEventHandler(Object sender, AddingNewEventArgs e);

    /// <summary>
    /// VallaRel.Net.Mail.SendCompletedEventHandler takes this same argument type. A change to
    /// AsyncCompletedEventArgs therefore affects both completion handlers, and one method can be
    /// converted to both delegates.
    /// </summary>
    public delegate void    AsyncCompletedEventHandler(Object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// VallaRel.Configuration.SettingsSavingEventHandler takes this same CancelEventArgs type. One
    /// handler method therefore converts to either delegate, and any change to that argument type
    /// reaches settings-saving code too.
    /// </summary>
    public delegate void    CancelEventHandler(Object sender, CancelEventArgs e);

    public delegate void    CollectionChangeEventHandler(Object sender, CollectionChangeEventArgs e);

    public delegate void    CurrentChangingEventHandler(Object sender, CurrentChangingEventArgs e);

    /// <summary>
    /// Returns void, so whatever the background work produces has no return path. It must be placed
    /// on the DoWorkEventArgs object or kept by side effect.
    /// </summary>
    public delegate void    DoWorkEventHandler(Object sender, DoWorkEventArgs e);

    public delegate void    HandledEventHandler(Object sender, HandledEventArgs e);

    public delegate void    ListChangedEventHandler(Object sender, ListChangedEventArgs e);

    public delegate void    ProgressChangedEventHandler(Object sender, ProgressChangedEventArgs e);

    /// <summary>
    /// Not interchangeable with VallaRel.Windows.PropertyChangedCallback, which receives a
    /// DependencyObject and DependencyPropertyChangedEventArgs instead of a sender and this
    /// argument type.
    /// </summary>
    public delegate void    PropertyChangedEventHandler(Object sender, PropertyChangedEventArgs e);

    public delegate void    PropertyChangingEventHandler(Object sender, PropertyChangingEventArgs e);

    /// <summary>
    /// Unlike the handlers around it, this has no sender parameter, only the RefreshEventArgs, so
    /// anything about the source must come from that argument object.
    /// </summary>
    public delegate void    RefreshEventHandler(RefreshEventArgs e);

    public delegate void    RunWorkerCompletedEventHandler(Object sender, RunWorkerCompletedEventArgs e);
}

namespace VallaRel.ComponentModel.Design
{
    public delegate void    ActiveDesignSurfaceChangedEventHandler(Object sender, ActiveDesignSurfaceChangedEventArgs e);

    public delegate void    ActiveDesignerEventHandler(Object sender, ActiveDesignerEventArgs e);

    /// <summary>
    /// The changed and changing handlers take different argument types. One method can serve both
    /// only if its second parameter is a reference type that both argument types convert to, since
    /// method group conversion allows that parameter contravariance.
    /// </summary>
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

    /// <summary>
    /// Returns the created service as Object. Because the container and the requested Type are both
    /// passed in, one callback can be registered for several service types and branch on
    /// serviceType.
    /// </summary>
    public delegate Object  ServiceCreatorCallback(IServiceContainer container, Type serviceType);
}

namespace VallaRel.ComponentModel.Design.Serialization
{
    /// <summary>
    /// Distinct from VallaRel.ResolveEventHandler despite the similar name: it returns void, so any
    /// resolved object has to be reported through the ResolveNameEventArgs object rather than a
    /// return value.
    /// </summary>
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

    /// <summary>
    /// Returns void and receives only the value, so a value can be rejected only by throwing or by
    /// side effects. Contrast VallaRel.Windows.ValidateValueCallback, which reports its verdict as
    /// a bool.
    /// </summary>
    public delegate void    ValidatorCallback(Object value);
}

namespace VallaRel.Configuration.Install
{
    public delegate void    InstallEventHandler(Object sender, InstallEventArgs e);
}

namespace VallaRel.Configuration.Internal
{
    public delegate void    InternalConfigEventHandler(Object sender, InternalConfigEventArgs e);

    /// <summary>
    /// Only the stream name is passed, with no sender, so a callback registered for several streams
    /// tells them apart by that String alone.
    /// </summary>
    public delegate void    StreamChangeCallback(String streamName);
}

namespace VallaRel.Data
{
    public delegate void    DataColumnChangeEventHandler(Object sender, DataColumnChangeEventArgs e);

    public delegate void    DataRowChangeEventHandler(Object sender, DataRowChangeEventArgs e);

    public delegate void    DataTableClearEventHandler(Object sender, DataTableClearEventArgs e);

    public delegate void    DataTableNewRowEventHandler(Object sender, DataTableNewRowEventArgs e);

    /// <summary>
    /// Returns void, so a handler that decides how a fill error is treated can express that only
    /// through the FillErrorEventArgs object.
    /// </summary>
    public delegate void    FillErrorEventHandler(Object sender, FillErrorEventArgs e);

    public delegate void    MergeFailedEventHandler(Object sender, MergeFailedEventArgs e);

    public delegate void    StateChangeEventHandler(Object sender, StateChangeEventArgs e);

    public delegate void    StatementCompletedEventHandler(Object sender, StatementCompletedEventArgs e);
}

namespace VallaRel.Data.Entity.Design
{
    /// <summary>
    /// Generated-property and generated-type notifications use separate delegates with their own
    /// argument wrappers, so a listener subscribes to each separately.
    /// </summary>
    public delegate void    PropertyGeneratedEventHandler(Object sender, PropertyGeneratedEventArgs e);

    public delegate void    TypeGeneratedEventHandler(Object sender, TypeGeneratedEventArgs e);
}

namespace VallaRel.Data.Objects
{
    public delegate void    ObjectMaterializedEventHandler(Object sender, ObjectMaterializedEventArgs e);
}

namespace VallaRel.Data.Odbc
{
    /// <summary>
    /// Each provider namespace below (ODBC, OLE DB, Oracle and SQL) declares its own info-message,
    /// row-updated and row-updating delegates. They take provider-specific argument wrappers, so
    /// handlers are subscribed per provider.
    /// </summary>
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
    /// <summary>
    /// The name lacks the Sql prefix its siblings carry, but the argument is
    /// SqlNotificationEventArgs; search by argument type rather than name when looking for it.
    /// </summary>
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

    /// <summary>
    /// Receives both connections and returns void, so the callback has no way to refuse the release
    /// through its result.
    /// </summary>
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

    /// <summary>
    /// Returns an LdapConnection and shares its parameters with NotifyOfNewConnectionCallback
    /// except newConnection and errorCodeFromBind. Like that delegate, it passes the user token as
    /// Int64.
    /// </summary>
    public delegate LdapConnection QueryForConnectionCallback(LdapConnection primaryConnection, LdapConnection referralFromConnection, String newDistinguishedName, LdapDirectoryIdentifier identifier, global::VallaRel.Net.NetworkCredential credential, Int64 currentUserToken);

    /// <summary>
    /// Returns Boolean from the certificate wrapper alone. Unlike
    /// VallaRel.Net.Security.RemoteCertificateValidationCallback it gets no chain and no
    /// policy-error flags, so any chain check must happen inside the callback.
    /// </summary>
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

    /// <summary>
    /// Takes no arguments, unlike Graphics_DrawImageAbort which receives an IntPtr of callback
    /// data, so a thumbnail callback must carry any state in its delegate target.
    /// </summary>
    public delegate Boolean Image_GetThumbnailImageAbort();
}

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// The handler is expected to add UI items to valueUIItemList; it returns nothing.
    /// </summary>
    public delegate void    PropertyValueUIHandler(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.ComponentModel.PropertyDescriptor propDesc, global::VallaRel.Collections.ArrayList valueUIItemList);

    /// <summary>
    /// Gets the same context and property descriptor as PropertyValueUIHandler, here named
    /// descriptor rather than propDesc, plus the PropertyValueUIItem that was invoked.
    /// </summary>
    public delegate void    PropertyValueUIItemInvokeHandler(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.ComponentModel.PropertyDescriptor descriptor, PropertyValueUIItem invokedItem);

    public delegate void    ToolboxComponentsCreatedEventHandler(Object sender, ToolboxComponentsCreatedEventArgs e);

    public delegate void    ToolboxComponentsCreatingEventHandler(Object sender, ToolboxComponentsCreatingEventArgs e);

    /// <summary>
    /// Turns serialized data, passed untyped as Object, into a ToolboxItem; the format String
    /// accompanies it so one creator can handle several data formats.
    /// </summary>
    public delegate ToolboxItem ToolboxItemCreatorCallback(Object serializedObject, String format);
}

namespace VallaRel.Drawing.Imaging
{
    /// <summary>
    /// Graphics_EnumerateMetafileProc receives an instance of this delegate, and the two share
    /// recordType, flags and dataSize. recordType stays the framework's EmfPlusRecordType enum, and
    /// the record bytes are reached through the recordData IntPtr rather than a managed array.
    /// </summary>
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
    /// <summary>
    /// The resource arrives as Object with no sender or argument wrapper, so the callback must cast
    /// it back to the type it placed in the pool.
    /// </summary>
    public delegate void    ResourcePool_TransactionEndDelegate(Object resource);
}

namespace VallaRel.IO
{
    public delegate void    ErrorEventHandler(Object sender, ErrorEventArgs e);

    public delegate void    FileSystemEventHandler(Object sender, FileSystemEventArgs e);

    /// <summary>
    /// Renames have their own delegate and RenamedEventArgs type, apart from
    /// FileSystemEventHandler, so a subscriber needs a method matching each.
    /// </summary>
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
    /// <summary>
    /// Returns the framework's System.Net.AuthenticationSchemes directly, not a wrapper. Because it
    /// is a flags enum, several schemes can be combined into one returned value with the |
    /// operator.
    /// </summary>
    public delegate global::System.Net.AuthenticationSchemes AuthenticationSchemeSelector(HttpListenerRequest httpRequest);

    /// <summary>
    /// Given the service point, the remote endpoint and an Int32 retry count, returns the
    /// IPEndPoint wrapper to use. The callback can therefore choose a different endpoint as
    /// retryCount grows.
    /// </summary>
    public delegate IPEndPoint BindIPEndPoint(ServicePoint servicePoint, IPEndPoint remoteEndPoint, Int32 retryCount);

    public delegate void    DownloadDataCompletedEventHandler(Object sender, DownloadDataCompletedEventArgs e);

    public delegate void    DownloadProgressChangedEventHandler(Object sender, DownloadProgressChangedEventArgs e);

    public delegate void    DownloadStringCompletedEventHandler(Object sender, DownloadStringCompletedEventArgs e);

    /// <summary>
    /// The status code arrives as a plain Int32 named StatusCode, and the headers as a
    /// WebHeaderCollection wrapper; nothing is returned.
    /// </summary>
    public delegate void    HttpContinueDelegate(Int32 StatusCode, WebHeaderCollection httpHeaders);

    /// <summary>
    /// Returns a policy type from VallaRel.Security.Authentication.ExtendedProtection, written out
    /// in full because that namespace is not among the file's using directives.
    /// </summary>
    public delegate global::VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy HttpListener_ExtendedProtectionSelector(HttpListenerRequest request);

    public delegate void    OpenReadCompletedEventHandler(Object sender, OpenReadCompletedEventArgs e);

    public delegate void    OpenWriteCompletedEventHandler(Object sender, OpenWriteCompletedEventArgs e);

    public delegate void    UploadDataCompletedEventHandler(Object sender, UploadDataCompletedEventArgs e);

    public delegate void    UploadFileCompletedEventHandler(Object sender, UploadFileCompletedEventArgs e);

    /// <summary>
    /// Upload and download progress use separate delegates and argument wrappers, so a shared
    /// progress method needs a parameter type that both argument types convert to.
    /// </summary>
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
    /// <summary>
    /// Passes plain EventArgs, so the argument type itself carries no address data. As with
    /// VallaRel.EventHandler, the name is looked up through the enclosing VallaRel namespaces
    /// before the file's using System.
    /// </summary>
    public delegate void    NetworkAddressChangedEventHandler(Object sender, EventArgs e);

    public delegate void    NetworkAvailabilityChangedEventHandler(Object sender, NetworkAvailabilityEventArgs e);

    public delegate void    PingCompletedEventHandler(Object sender, PingCompletedEventArgs e);
}

namespace VallaRel.Net.Security
{
    /// <summary>
    /// acceptableIssuers arrives as the StringArray wrapper. The chosen certificate is returned as
    /// the library's X509Certificate, spelled with a global:: path like the remoteCertificate
    /// parameter.
    /// </summary>
    public delegate global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate LocalCertificateSelectionCallback(Object sender, String targetHost, X509CertificateCollection localCertificates, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate remoteCertificate, StringArray acceptableIssuers);

    /// <summary>
    /// Certificate and chain are wrappers, but sslPolicyErrors stays the framework's
    /// SslPolicyErrors flags enum, whose None value is 0. A test such as sslPolicyErrors ==
    /// SslPolicyErrors.None therefore checks that no policy error was reported.
    /// </summary>
    public delegate Boolean RemoteCertificateValidationCallback(Object sender, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate, global::VallaRel.Security.Cryptography.X509Certificates.X509Chain chain, global::System.Net.Security.SslPolicyErrors sslPolicyErrors);
}

namespace VallaRel.Reflection
{
    /// <summary>
    /// filterCriteria is untyped, so the filter must cast it to whatever the caller supplied; the
    /// Boolean result is decided for one member at a time.
    /// </summary>
    public delegate Boolean MemberFilter(MemberInfo m, Object filterCriteria);

    /// <summary>
    /// Takes the same VallaRel.ResolveEventArgs as VallaRel.ResolveEventHandler but returns a
    /// Module wrapper instead of an Assembly. The two delegates are therefore not interchangeable
    /// even though the argument type is shared.
    /// </summary>
    public delegate Module  ModuleResolveEventHandler(Object sender, global::VallaRel.ResolveEventArgs e);

    public delegate Boolean TypeFilter(Type m, Object filterCriteria);
}

namespace VallaRel.Runtime.Caching
{
    public delegate void    CacheEntryRemovedCallback(CacheEntryRemovedArguments arguments);

    /// <summary>
    /// Receives one arguments object and returns void, so any replacement value or policy for the
    /// entry can only be set on CacheEntryUpdateArguments.
    /// </summary>
    public delegate void    CacheEntryUpdateCallback(CacheEntryUpdateArguments arguments);

    public delegate void    OnChangedCallback(Object state);
}

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Pairs with RuntimeHelpers_TryCode below, and both receive a userData Object. The cleanup
    /// delegate also receives a Boolean named exceptionThrown, so cleanup code can branch on how
    /// the try code ended.
    /// </summary>
    public delegate void    RuntimeHelpers_CleanupCode(Object userData, Boolean exceptionThrown);

    public delegate void    RuntimeHelpers_TryCode(Object userData);
}

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Works purely in IntPtr values, the aggregator in and a created object out, with no wrapper
    /// types. Interpreting both pointers is left to the caller and the callback.
    /// </summary>
    public delegate IntPtr  ObjectCreationDelegate(IntPtr aggregator);
}

namespace VallaRel.Runtime.Remoting.Contexts
{
    public delegate void    CrossContextDelegate();
}

namespace VallaRel.Runtime.Remoting.Messaging
{
    /// <summary>
    /// Receives headers as a HeaderArray wrapper and returns an untyped Object, so whoever invokes
    /// it must know what type to expect back.
    /// </summary>
    public delegate Object  HeaderHandler(HeaderArray headers);

    public delegate Boolean MessageSurrogateFilter(String key, Object value);
}

namespace VallaRel.ServiceModel.Dispatcher
{
    public delegate void    InstanceContextIdleCallback(InstanceContext instanceContext);
}

namespace VallaRel.ServiceModel.Security.Tokens
{
    /// <summary>
    /// SecurityToken is spelled out as VallaRel.IdentityModel.Tokens.SecurityToken because that
    /// namespace is not imported here; EndpointAddress is left unqualified.
    /// </summary>
    public delegate void    IssuedSecurityTokenHandler(global::VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress tokenRequestor);

    /// <summary>
    /// The new token comes first and the old token second, both of the same type. Swapping them in
    /// a handler still compiles, so check parameter order when writing one.
    /// </summary>
    public delegate void    RenewedSecurityTokenHandler(global::VallaRel.IdentityModel.Tokens.SecurityToken newSecurityToken, global::VallaRel.IdentityModel.Tokens.SecurityToken oldSecurityToken);
}

namespace VallaRel.Text.RegularExpressions
{
    /// <summary>
    /// Maps a Match wrapper to a String, the same shape as the framework MatchEvaluator, whose
    /// returned text replaces each matched span.
    /// </summary>
    public delegate String  MatchEvaluator(Match match);
}

namespace VallaRel.Threading
{
    /// <summary>
    /// ContextCallback, SendOrPostCallback, TimerCallback and WaitCallback each take one Object and
    /// return void, yet they are distinct types. An instance of one must be wrapped to become
    /// another, while a single method group converts to any of them.
    /// </summary>
    public delegate void    ContextCallback(Object state);

    /// <summary>
    /// Declared unsafe because it receives a raw NativeOverlapped pointer; callers must be compiled
    /// with unsafe code enabled.
    /// </summary>
    public unsafe delegate void    IOCompletionCallback(UInt32 errorCode, UInt32 numBytes, global::System.Threading.NativeOverlapped* pOVERLAP);

    public delegate void    ParameterizedThreadStart(Object obj);

    public delegate void    SendOrPostCallback(Object state);

    public delegate void    ThreadExceptionEventHandler(Object sender, ThreadExceptionEventArgs e);

    /// <summary>
    /// Takes no arguments; a thread body needing input captures it in its target or uses
    /// ParameterizedThreadStart, which passes one Object.
    /// </summary>
    public delegate void    ThreadStart();

    public delegate void    TimerCallback(Object state);

    public delegate void    WaitCallback(Object state);

    /// <summary>
    /// Adds a Boolean named timedOut to the state Object, so one callback serves both ways a wait
    /// can end and branches on that flag.
    /// </summary>
    public delegate void    WaitOrTimerCallback(Object state, Boolean timedOut);
}

namespace VallaRel.Timers
{
    public delegate void    ElapsedEventHandler(Object sender, ElapsedEventArgs e);
}

namespace VallaRel.Transactions
{
    /// <summary>
    /// Takes no arguments and returns a Transaction wrapper, so the callback decides which
    /// transaction is current entirely from state it can reach itself.
    /// </summary>
    public delegate Transaction HostCurrentTransactionCallback();

    /// <summary>
    /// The completed and started handlers share TransactionEventArgs, so one method with that
    /// signature converts to both delegates.
    /// </summary>
    public delegate void    TransactionCompletedEventHandler(Object sender, TransactionEventArgs e);

    public delegate void    TransactionStartedEventHandler(Object sender, TransactionEventArgs e);
}

namespace VallaRel.VisualBasic.ApplicationServices
{
    /// <summary>
    /// Receives plain EventArgs, so the shutdown notification carries no data of its own beyond the
    /// sender.
    /// </summary>
    public delegate void    ShutdownEventHandler(Object sender, EventArgs e);

    public delegate void    StartupEventHandler(Object sender, StartupEventArgs e);

    public delegate void    StartupNextInstanceEventHandler(Object sender, StartupNextInstanceEventArgs e);

    /// <summary>
    /// Same name as VallaRel.UnhandledExceptionEventHandler; the namespace alone separates the
    /// two, so a file importing both must qualify the name.
    /// </summary>
    public delegate void    UnhandledExceptionEventHandler(Object sender, UnhandledExceptionEventArgs e);
}

namespace VallaRel.VisualBasic.Devices
{
    /// <summary>
    /// Unlike its neighbours, the argument is the framework's own NetworkAvailableEventArgs from
    /// the VisualBasic Devices namespace rather than a VallaRel wrapper. Code using this delegate
    /// must therefore reference that framework assembly.
    /// </summary>
    public delegate void NetworkAvailableEventHandler(object sender, global::Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs e);
}

namespace VallaRel.Web
{
    /// <summary>
    /// Every type here is written with a global::VallaRel path, so these bind to the library's
    /// EventArgs, AsyncCallback and IAsyncResult regardless of imports. The Web namespaces also
    /// switch to the keywords object, string, bool and int, which always mean the System types. By
    /// contrast, Object and String earlier in the file are resolved by name lookup.
    /// </summary>
    public delegate global::VallaRel.IAsyncResult BeginEventHandler(object sender, global::VallaRel.EventArgs e, global::VallaRel.AsyncCallback cb, object extraData);
    public delegate void EndEventHandler(global::VallaRel.IAsyncResult ar);
    /// <summary>
    /// validationStatus is passed by ref as the framework's HttpValidationStatus. The handler sees
    /// the current status on entry, and any value it assigns is what the caller reads after return.
    /// </summary>
    public delegate void HttpCacheValidateHandler(global::VallaRel.Web.HttpContext context, object data, ref global::System.Web.HttpValidationStatus validationStatus);
    public delegate string HttpResponseSubstitutionCallback(global::VallaRel.Web.HttpContext context);
    public delegate void HttpWorkerRequest_EndOfSendNotification(global::VallaRel.Web.HttpWorkerRequest wr, object extraData);
}

namespace VallaRel.Web.Caching
{
    /// <summary>
    /// Key and value arrive with the framework's CacheItemRemovedReason enum; the value is typed
    /// object, so the callback casts it to what was cached.
    /// </summary>
    public delegate void CacheItemRemovedCallback(string key, object value, global::System.Web.Caching.CacheItemRemovedReason reason);
    /// <summary>
    /// All four out parameters must be assigned on every path before the handler returns, or it
    /// will not compile. absoluteExpiration is the framework's System.DateTime while
    /// slidingExpiration is VallaRel.TimeSpan. The two expiration values therefore come from
    /// different type families and cannot be mixed without conversion.
    /// </summary>
    public delegate void CacheItemUpdateCallback(string key, global::System.Web.Caching.CacheItemUpdateReason reason, out object expensiveObject, out global::VallaRel.Web.Caching.CacheDependency dependency, out global::System.DateTime absoluteExpiration, out global::VallaRel.TimeSpan slidingExpiration);
}

namespace VallaRel.Web.Security
{
    public delegate void MembershipValidatePasswordEventHandler(object sender, global::VallaRel.Web.Security.ValidatePasswordEventArgs e);
}

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Writes through the HtmlTextWriter it receives for the given container Control; with a void
    /// return, the writer is the only output channel besides side effects.
    /// </summary>
    public delegate void RenderMethod(global::VallaRel.Web.UI.HtmlTextWriter output, global::VallaRel.Web.UI.Control container);
}

namespace VallaRel.Web.UI.Design
{
    public delegate void ViewEventHandler(object sender, global::VallaRel.Web.UI.Design.ViewEventArgs e);
}

namespace VallaRel.Web.UI.WebControls
{
    public delegate void CallingDataMethodsEventHandler(object sender, global::VallaRel.Web.UI.WebControls.CallingDataMethodsEventArgs e);
    /// <summary>
    /// Gets the affected-record count and the library's VallaRel.Exception rather than
    /// System.Exception, and returns bool. A framework exception must therefore be wrapped before
    /// it can be passed here.
    /// </summary>
    public delegate bool DataSourceViewOperationCallback(int affectedRecords, global::VallaRel.Exception ex);
    /// <summary>
    /// The data is the library's IEnumerable, not System.Collections.IEnumerable, so a framework
    /// collection must be wrapped before being passed.
    /// </summary>
    public delegate void DataSourceViewSelectCallback(global::VallaRel.Collections.IEnumerable data);
    public delegate void SiteMapNodeItemEventHandler(object sender, global::VallaRel.Web.UI.WebControls.SiteMapNodeItemEventArgs e);
    public delegate void WizardNavigationEventHandler(object sender, global::VallaRel.Web.UI.WebControls.WizardNavigationEventArgs e);
}

namespace VallaRel.Windows
{
    public delegate object CoerceValueCallback(global::VallaRel.Windows.DependencyObject d, object baseValue);
    public delegate void DependencyPropertyChangedEventHandler(object sender, global::VallaRel.Windows.DependencyPropertyChangedEventArgs e);
    public delegate void DragEventHandler(object sender, global::VallaRel.Windows.DragEventArgs e);
    public delegate void GiveFeedbackEventHandler(object sender, global::VallaRel.Windows.GiveFeedbackEventArgs e);
    /// <summary>
    /// Receives the DependencyObject wrapper where event handlers receive a sender. Its argument
    /// type is the same DependencyPropertyChangedEventArgs that
    /// DependencyPropertyChangedEventHandler takes.
    /// </summary>
    public delegate void PropertyChangedCallback(global::VallaRel.Windows.DependencyObject d, global::VallaRel.Windows.DependencyPropertyChangedEventArgs e);
    public delegate void QueryContinueDragEventHandler(object sender, global::VallaRel.Windows.QueryContinueDragEventArgs e);
    public delegate void RequestBringIntoViewEventHandler(object sender, global::VallaRel.Windows.RequestBringIntoViewEventArgs e);
    public delegate void RoutedEventHandler(object sender, global::VallaRel.Windows.RoutedEventArgs e);
    public delegate void SizeChangedEventHandler(object sender, global::VallaRel.Windows.SizeChangedEventArgs e);
    public delegate void SourceChangedEventHandler(object sender, global::VallaRel.Windows.SourceChangedEventArgs e);
    /// <summary>
    /// Receives only the value, with no DependencyObject, so the verdict it returns cannot depend
    /// on the object that owns the value.
    /// </summary>
    public delegate bool ValidateValueCallback(object value);
}

namespace VallaRel.Windows.Controls
{
    public delegate void ContextMenuEventHandler(object sender, global::VallaRel.Windows.Controls.ContextMenuEventArgs e);
    /// <summary>
    /// Returns a GroupStyle wrapper for a group type from VallaRel.Windows.Data and an int level,
    /// so different nesting levels can get different styles.
    /// </summary>
    public delegate global::VallaRel.Windows.Controls.GroupStyle GroupStyleSelector(global::VallaRel.Windows.Data.CollectionViewGroup group, int level);
    public delegate void ToolTipEventHandler(object sender, global::VallaRel.Windows.Controls.ToolTipEventArgs e);
}

namespace VallaRel.Windows.Controls.Primitives
{
    /// <summary>
    /// Returns an array of the framework's CustomPopupPlacement values, not wrappers, while its
    /// inputs are the VallaRel Size and Point types.
    /// </summary>
    public delegate global::System.Windows.Controls.Primitives.CustomPopupPlacement[] CustomPopupPlacementCallback(global::VallaRel.Windows.Size popupSize, global::VallaRel.Windows.Size targetSize, global::VallaRel.Windows.Point offset);
    public delegate void ItemsChangedEventHandler(object sender, global::VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs e);
}

namespace VallaRel.Windows.Data
{
    public delegate object UpdateSourceExceptionFilterCallback(object bindExpression, global::VallaRel.Exception exception);
}

namespace VallaRel.Windows.Forms
{
    public delegate void BindingCompleteEventHandler(object sender, global::VallaRel.Windows.Forms.BindingCompleteEventArgs e);
    public delegate void BindingManagerDataErrorEventHandler(object sender, global::VallaRel.Windows.Forms.BindingManagerDataErrorEventArgs e);
    public delegate void ContentsResizedEventHandler(object sender, global::VallaRel.Windows.Forms.ContentsResizedEventArgs e);
    public delegate void ControlEventHandler(object sender, global::VallaRel.Windows.Forms.ControlEventArgs e);
    public delegate void ConvertEventHandler(object sender, global::VallaRel.Windows.Forms.ConvertEventArgs e);
    public delegate void DataGridViewAutoSizeColumnsModeEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewAutoSizeColumnsModeEventArgs e);
    public delegate void DataGridViewAutoSizeModeEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewAutoSizeModeEventArgs e);
    public delegate void DataGridViewCellErrorTextNeededEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs e);
    public delegate void DataGridViewCellEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellEventArgs e);
    public delegate void DataGridViewCellFormattingEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellFormattingEventArgs e);
    public delegate void DataGridViewCellMouseEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellMouseEventArgs e);
    public delegate void DataGridViewCellPaintingEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellPaintingEventArgs e);
    public delegate void DataGridViewCellParsingEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs e);
    public delegate void DataGridViewCellStateChangedEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs e);
    public delegate void DataGridViewCellStyleContentChangedEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs e);
    public delegate void DataGridViewCellToolTipTextNeededEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs e);
    public delegate void DataGridViewCellValidatingEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellValidatingEventArgs e);
    public delegate void DataGridViewCellValueEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewCellValueEventArgs e);
    public delegate void DataGridViewColumnDividerDoubleClickEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs e);
    public delegate void DataGridViewColumnEventHandler(object sender, global::VallaRel.Windows.Forms.DataGridViewColumnEventArgs e);
    public delegate void DateRangeEventHandler(object sender, global::VallaRel.Windows.Forms.DateRangeEventArgs e);
    /// <summary>
    /// The _Forms suffix keeps this distinct from VallaRel.Windows.DragEventHandler, as with
    /// GiveFeedbackEventHandler_Forms and QueryContinueDragEventHandler_Forms. A file importing
    /// both VallaRel.Windows and VallaRel.Windows.Forms can therefore name all of them without
    /// qualification.
    /// </summary>
    public delegate void DragEventHandler_Forms(object sender, global::VallaRel.Windows.Forms.DragEventArgs_Forms e);
    public delegate void DrawToolTipEventHandler(object sender, global::VallaRel.Windows.Forms.DrawToolTipEventArgs e);
    public delegate void DrawTreeNodeEventHandler(object sender, global::VallaRel.Windows.Forms.DrawTreeNodeEventArgs e);
    public delegate void FormClosedEventHandler(object sender, global::VallaRel.Windows.Forms.FormClosedEventArgs e);
    public delegate void FormClosingEventHandler(object sender, global::VallaRel.Windows.Forms.FormClosingEventArgs e);
    public delegate void GiveFeedbackEventHandler_Forms(object sender, global::VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms e);
    public delegate void HelpEventHandler(object sender, global::VallaRel.Windows.Forms.HelpEventArgs hlpevent);
    public delegate void HtmlElementErrorEventHandler(object sender, global::VallaRel.Windows.Forms.HtmlElementErrorEventArgs e);
    public delegate void HtmlElementEventHandler(object sender, global::VallaRel.Windows.Forms.HtmlElementEventArgs e);
    public delegate void InputLanguageChangedEventHandler(object sender, global::VallaRel.Windows.Forms.InputLanguageChangedEventArgs e);
    public delegate void InputLanguageChangingEventHandler(object sender, global::VallaRel.Windows.Forms.InputLanguageChangingEventArgs e);
    public delegate void InvalidateEventHandler(object sender, global::VallaRel.Windows.Forms.InvalidateEventArgs e);
    public delegate void ItemChangedEventHandler(object sender, global::VallaRel.Windows.Forms.ItemChangedEventArgs e);
    public delegate void ItemCheckEventHandler(object sender, global::VallaRel.Windows.Forms.ItemCheckEventArgs e);
    public delegate void ItemDragEventHandler(object sender, global::VallaRel.Windows.Forms.ItemDragEventArgs e);
    /// <summary>
    /// Shares its simple name with VallaRel.Windows.Input.KeyEventHandler, which takes a framework
    /// KeyEventArgs. A file importing both namespaces through using directives gets an ambiguity
    /// error on the unqualified name.
    /// </summary>
    public delegate void KeyEventHandler(object sender, global::VallaRel.Windows.Forms.KeyEventArgs e);
    public delegate void KeyPressEventHandler(object sender, global::VallaRel.Windows.Forms.KeyPressEventArgs e);
    public delegate void LayoutEventHandler(object sender, global::VallaRel.Windows.Forms.LayoutEventArgs e);
    public delegate void LinkClickedEventHandler(object sender, global::VallaRel.Windows.Forms.LinkClickedEventArgs e);
    public delegate void ListControlConvertEventHandler(object sender, global::VallaRel.Windows.Forms.ListControlConvertEventArgs e);
    public delegate void MeasureItemEventHandler(object sender, global::VallaRel.Windows.Forms.MeasureItemEventArgs e);
    /// <summary>
    /// Its counterpart in VallaRel.Windows.Input carries the _Input suffix, so no name clash arises
    /// for mouse handlers as it does for key handlers.
    /// </summary>
    public delegate void MouseEventHandler(object sender, global::VallaRel.Windows.Forms.MouseEventArgs e);
    public delegate void NodeLabelEditEventHandler(object sender, global::VallaRel.Windows.Forms.NodeLabelEditEventArgs e);
    public delegate void PaintEventHandler(object sender, global::VallaRel.Windows.Forms.PaintEventArgs e);
    public delegate void PopupEventHandler(object sender, global::VallaRel.Windows.Forms.PopupEventArgs e);
    public delegate void PreviewKeyDownEventHandler(object sender, global::VallaRel.Windows.Forms.PreviewKeyDownEventArgs e);
    public delegate void PropertyTabChangedEventHandler(object s, global::VallaRel.Windows.Forms.PropertyTabChangedEventArgs e);
    public delegate void PropertyValueChangedEventHandler(object s, global::VallaRel.Windows.Forms.PropertyValueChangedEventArgs e);
    public delegate void QueryAccessibilityHelpEventHandler(object sender, global::VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs e);
    public delegate void QueryContinueDragEventHandler_Forms(object sender, global::VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms e);
    public delegate void ScrollEventHandler(object sender, global::VallaRel.Windows.Forms.ScrollEventArgs e);
    public delegate void TableLayoutCellPaintEventHandler(object sender, global::VallaRel.Windows.Forms.TableLayoutCellPaintEventArgs e);
    public delegate void ToolBarButtonClickEventHandler(object sender, global::VallaRel.Windows.Forms.ToolBarButtonClickEventArgs e);
    /// <summary>
    /// ToolStrip rendering is split into one delegate per part, each with its own argument wrapper:
    /// arrow, content panel, grip, item image, item, item text, panel, whole strip and separator.
    /// </summary>
    public delegate void ToolStripArrowRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripArrowRenderEventArgs e);
    public delegate void ToolStripContentPanelRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripContentPanelRenderEventArgs e);
    public delegate void ToolStripGripRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripGripRenderEventArgs e);
    public delegate void ToolStripItemClickedEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripItemClickedEventArgs e);
    public delegate void ToolStripItemEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripItemEventArgs e);
    public delegate void ToolStripItemImageRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripItemImageRenderEventArgs e);
    public delegate void ToolStripItemRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripItemRenderEventArgs e);
    public delegate void ToolStripItemTextRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripItemTextRenderEventArgs e);
    public delegate void ToolStripPanelRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripPanelRenderEventArgs e);
    public delegate void ToolStripRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripRenderEventArgs e);
    public delegate void ToolStripSeparatorRenderEventHandler(object sender, global::VallaRel.Windows.Forms.ToolStripSeparatorRenderEventArgs e);
    public delegate void TreeNodeMouseClickEventHandler(object sender, global::VallaRel.Windows.Forms.TreeNodeMouseClickEventArgs e);
    public delegate void TreeNodeMouseHoverEventHandler(object sender, global::VallaRel.Windows.Forms.TreeNodeMouseHoverEventArgs e);
    public delegate void TreeViewCancelEventHandler(object sender, global::VallaRel.Windows.Forms.TreeViewCancelEventArgs e);
    public delegate void TreeViewEventHandler(object sender, global::VallaRel.Windows.Forms.TreeViewEventArgs e);
    public delegate void UICuesEventHandler(object sender, global::VallaRel.Windows.Forms.UICuesEventArgs e);
}

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public delegate void BehaviorDragDropEventHandler(object sender, global::VallaRel.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs e);
}

namespace VallaRel.Windows.Input
{
    public delegate void CanExecuteRoutedEventHandler(object sender, global::VallaRel.Windows.Input.CanExecuteRoutedEventArgs e);
    public delegate void ExecutedRoutedEventHandler(object sender, global::VallaRel.Windows.Input.ExecutedRoutedEventArgs e);
    public delegate void KeyboardFocusChangedEventHandler(object sender, global::VallaRel.Windows.Input.KeyboardFocusChangedEventArgs e);
    /// <summary>
    /// The only delegate in this namespace whose argument is a framework type,
    /// System.Windows.Input.KeyEventArgs. KeyEventHandler_Input below takes the wrapper, so choose
    /// by the argument type the event supplies.
    /// </summary>
    public delegate void KeyEventHandler(object sender, global::System.Windows.Input.KeyEventArgs e);
    public delegate void KeyEventHandler_Input(object sender, global::VallaRel.Windows.Input.KeyEventArgs_Input e);
    public delegate void MouseButtonEventHandler(object sender, global::VallaRel.Windows.Input.MouseButtonEventArgs e);
    public delegate void MouseEventHandler_Input(object sender, global::VallaRel.Windows.Input.MouseEventArgs_Input e);
    public delegate void MouseWheelEventHandler(object sender, global::VallaRel.Windows.Input.MouseWheelEventArgs e);
    public delegate void NotifyInputEventHandler(object sender, global::VallaRel.Windows.Input.NotifyInputEventArgs e);
    public delegate void PreProcessInputEventHandler(object sender, global::VallaRel.Windows.Input.PreProcessInputEventArgs e);
    public delegate void ProcessInputEventHandler(object sender, global::VallaRel.Windows.Input.ProcessInputEventArgs e);
    public delegate void QueryCursorEventHandler(object sender, global::VallaRel.Windows.Input.QueryCursorEventArgs e);
    public delegate void StylusButtonEventHandler(object sender, global::VallaRel.Windows.Input.StylusButtonEventArgs e);
    public delegate void StylusDownEventHandler(object sender, global::VallaRel.Windows.Input.StylusDownEventArgs e);
    public delegate void StylusEventHandler(object sender, global::VallaRel.Windows.Input.StylusEventArgs e);
    public delegate void StylusSystemGestureEventHandler(object sender, global::VallaRel.Windows.Input.StylusSystemGestureEventArgs e);
    public delegate void TextCompositionEventHandler(object sender, global::VallaRel.Windows.Input.TextCompositionEventArgs e);
}

namespace VallaRel.Windows.Threading
{
    public delegate void DispatcherHookEventHandler(object sender, global::VallaRel.Windows.Threading.DispatcherHookEventArgs e);
    public delegate void DispatcherUnhandledExceptionEventHandler(object sender, global::VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs e);
    public delegate void DispatcherUnhandledExceptionFilterEventHandler(object sender, global::VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs e);
}

namespace VallaRel.Xml
{
    public delegate void OnXmlDictionaryReaderClose(global::VallaRel.Xml.XmlDictionaryReader reader);
    public delegate void XmlNodeChangedEventHandler(object sender, global::VallaRel.Xml.XmlNodeChangedEventArgs e);
}

namespace VallaRel.Xml.Schema
{
    public delegate void ValidationEventHandler(object sender, global::VallaRel.Xml.Schema.ValidationEventArgs e);

    /// <summary>
    /// Takes nothing and returns untyped object, so the value is computed by the callback each time
    /// it is invoked.
    /// </summary>
    public delegate object XmlValueGetter();
}

namespace VallaRel.Xml.Serialization
{
    public delegate void UnreferencedObjectEventHandler(object sender, global::VallaRel.Xml.Serialization.UnreferencedObjectEventArgs e);
    public delegate void XmlAttributeEventHandler(object sender, global::VallaRel.Xml.Serialization.XmlAttributeEventArgs e);
    public delegate void XmlElementEventHandler(object sender, global::VallaRel.Xml.Serialization.XmlElementEventArgs e);
    /// <summary>
    /// Attribute, element and node events each have their own delegate and argument wrapper, so a
    /// listener subscribes to each separately.
    /// </summary>
    public delegate void XmlNodeEventHandler(object sender, global::VallaRel.Xml.Serialization.XmlNodeEventArgs e);
}

namespace VallaRel.Xml.Xsl
{
    /// <summary>
    /// The sender stays object and the message arrives in the library's
    /// XsltMessageEncounteredEventArgs wrapper; nothing is returned.
    /// </summary>
    public delegate void XsltMessageEncounteredEventHandler(object sender, global::VallaRel.Xml.Xsl.XsltMessageEncounteredEventArgs e);
}
