/*
 * Exposes a System.Data.Services.Client.DataServiceContext to callers that use the VallaRel
 * wrapper types, and gives every member a fixed DispId so late-bound callers can reach it by
 * number. One wrapped context is held in a private field. Each property and method converts its
 * arguments into the library's types, forwards the call and converts the result back. Generic
 * library methods cannot be called with a runtime Type directly, so they go through a lazily built
 * ClrObject handle that invokes them by name with explicit type arguments and parameter types.
 * Event hooks are registered on the inner context by event name through ClrEventCallbacks, and
 * asynchronous calls wrap each completion result before passing it to the caller's callback.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

using VallaRel.Data.Services.Client;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Net;
using System.Data.Services.Client;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.Data.Services.Client
{
   /// <summary>
   /// Represents the context and state of interaction with the Astoria data service.
   /// </summary>
   public class DataServiceContext: IClrObject {
      /// <summary>Variable to hold the reference object</summary>
      private System.Data.Services.Client.DataServiceContext _DataServiceContext;
      /// <summary>
      /// Cached ClrObject handle for the inner context. It is filled on the first read of _instance
      /// and reused after that, unlike AsClrObject, which builds a new handle on every call.
      /// </summary>
      private ClrObject _Instance;

      /// <summary>
      /// Stores the given context as is, with no null check. Every member dereferences the field,
      /// so a wrapper built around null throws NullReferenceException on any use. The implicit
      /// conversion below returns null instead of wrapping a null context.
      /// </summary>
      public DataServiceContext(System.Data.Services.Client.DataServiceContext dataServiceContext) {
         _DataServiceContext = dataServiceContext; 
      }

      /// <summary>
      /// Builds a new inner context rooted at the given address. The VallaRel Uri is converted to
      /// System.Uri by its explicit cast before the library constructor receives it.
      /// </summary>
      public DataServiceContext(Uri serviceRoot) {
         _DataServiceContext = new System.Data.Services.Client.DataServiceContext((System.Uri) serviceRoot);
      }

      /// <summary>
      /// Wraps a library context, and null maps to null. Each conversion creates a new wrapper, so
      /// converting the same inner context twice gives two distinct wrappers that share state
      /// through that one inner context.
      /// </summary>
      public static implicit operator DataServiceContext(System.Data.Services.Client.DataServiceContext dataServiceContext){
         if (dataServiceContext != null) {
            return new DataServiceContext(dataServiceContext);
         }
         return null;
      }

      /// <summary>
      /// Returns the inner context object itself, so changes made through it are seen by this
      /// wrapper and by any other wrapper around it. A null wrapper converts to null.
      /// </summary>
      public static implicit operator System.Data.Services.Client.DataServiceContext(DataServiceContext dataServiceContext){
         if (dataServiceContext != null) {
            return dataServiceContext._DataServiceContext;
         }
         return null;
      }
      
      /// <summary>
      /// Passes the handle through ClrUtils.UnwrapObject and casts the result to the library
      /// context. If the handle holds some other type, the cast throws InvalidCastException. Null
      /// maps to null.
      /// </summary>
      public static implicit operator DataServiceContext(ClrObject rObject){
         if (rObject != null) {
            return new DataServiceContext((System.Data.Services.Client.DataServiceContext) ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }

      /// <summary>
      /// Produces a handle through ClrUtils.AsClrObject on every conversion; unlike _instance,
      /// nothing is cached here.
      /// </summary>
      public static implicit operator ClrObject(DataServiceContext dataServiceContext){
         if (dataServiceContext != null) {
            return ClrUtils.AsClrObject(dataServiceContext._DataServiceContext);
         }
         return null;
      }

      /// <summary>
      /// Lazily created handle used by every generic-method wrapper. The backing field is set only
      /// once. Because _DataServiceContext is never reassigned after construction, the cached
      /// handle keeps referring to the same inner context.
      /// </summary>
      internal ClrObject _instance {
         get {
            if (_Instance == null) {
               _Instance = AsClrObject();
            }
            return _Instance;
         }
      }

      /// <summary>
      /// DispId values number the members from 0 upward in declaration order, and late-bound
      /// callers use these numbers. Renumbering a member changes what existing callers reach, so
      /// new members need unused numbers. The base address is read from the inner context and cast
      /// to the VallaRel Uri.
      /// </summary>
      [DispId(0)]
      public Uri BaseUri { 
         get { 
            return (Uri) _DataServiceContext.BaseUri;
         } 
      }

      /// <summary>
      /// Each read wraps the inner credentials again with ClrUtils.Wrap. Each write gives the inner
      /// context the result of ClrUtils.UnWrap, so the inner context holds the library-side
      /// credentials object rather than the wrapper.
      /// </summary>
      [DispId(1)]
      public VallaRel.Net.ICredentials Credentials { 
         get { 
            return ClrUtils.Wrap<VallaRel.Net.ICredentials>(_DataServiceContext.Credentials);
         } 
         set { 
            _DataServiceContext.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value); 
         } 
      }

      /// <summary>
      /// Uses the library enum directly, so no conversion happens. The value goes straight to the
      /// inner context and governs how later queries and loads treat entities it already tracks.
      /// </summary>
      [DispId(2)]
      public System.Data.Services.Client.MergeOption MergeOption { 
         get { 
            return _DataServiceContext.MergeOption;
         } 
         set { 
            _DataServiceContext.MergeOption = value; 
         } 
      }

      /// <summary>
      /// Read only; reports the inner context's own flag, and no state is kept in the wrapper.
      /// </summary>
      [DispId(3)]
      public bool ApplyingChanges { 
         get { 
            return _DataServiceContext.ApplyingChanges;
         } 
      }

      [DispId(4)]
      public bool IgnoreMissingProperties { 
         get { 
            return _DataServiceContext.IgnoreMissingProperties;
         } 
         set { 
            _DataServiceContext.IgnoreMissingProperties = value; 
         } 
      }

      [DispId(5)]
      public string DataNamespace { 
         get { 
            return _DataServiceContext.DataNamespace;
         } 
         set { 
            _DataServiceContext.DataNamespace = value; 
         } 
      }

      /// <summary>
      /// Passed through unchanged in both directions; any range check on the value belongs to the
      /// inner context.
      /// </summary>
      [DispId(6)]
      public int Timeout { 
         get { 
            return _DataServiceContext.Timeout;
         } 
         set { 
            _DataServiceContext.Timeout = value; 
         } 
      }

      /// <summary>
      /// Both directions go through the explicit cast between the VallaRel and System Uri types.
      /// </summary>
      [DispId(7)]
      public Uri TypeScheme { 
         get { 
            return (Uri) _DataServiceContext.TypeScheme;
         } 
         set { 
            _DataServiceContext.TypeScheme = (System.Uri) value; 
         } 
      }

      [DispId(8)]
      public bool UsePostTunneling { 
         get { 
            return _DataServiceContext.UsePostTunneling;
         } 
         set { 
            _DataServiceContext.UsePostTunneling = value; 
         } 
      }

      /// <summary>
      /// Wrapped again on every read with nothing cached, so each access reflects the link
      /// descriptors the inner context tracks at that moment.
      /// </summary>
      [DispId(9)]
      public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Links { 
         get { 
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DataServiceContext.Links);
         } 
      }

      /// <summary>
      /// Like Links, wrapped on every read, so it reflects the entity descriptors tracked at the
      /// time of access.
      /// </summary>
      [DispId(10)]
      public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Entities { 
         get { 
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DataServiceContext.Entities);
         } 
      }

      /// <summary>
      /// The inner context applies these stored options when SaveChanges at DispId 78, or a
      /// BeginSaveChanges overload without options, is called.
      /// </summary>
      [DispId(11)]
      public System.Data.Services.Client.SaveChangesOptions SaveChangesDefaultOptions { 
         get { 
            return _DataServiceContext.SaveChangesDefaultOptions;
         } 
         set { 
            _DataServiceContext.SaveChangesDefaultOptions = value; 
         } 
      }

      [DispId(12)]
      public bool IgnoreResourceNotFoundException { 
         get { 
            return _DataServiceContext.IgnoreResourceNotFoundException;
         } 
         set { 
            _DataServiceContext.IgnoreResourceNotFoundException = value; 
         } 
      }

      /// <summary>
      /// Registers a native callback for the inner context's SendingRequest event through the
      /// shared ClrEventCallbacks instance. The registration is keyed by the event name string, the
      /// inner context and FunctionPointer, and DelphiObject is passed along with it. The name
      /// string must match the inner event's name exactly.
      /// </summary>
      [DispId(13)]
      public void Add_SendingRequest(IntPtr DelphiObject, IntPtr FunctionPointer) {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SendingRequest", _DataServiceContext, DelphiObject, FunctionPointer);
      }

      /// <summary>
      /// Removal takes only the pointer, so it must be the same FunctionPointer given to
      /// Add_SendingRequest on this same inner context. DelphiObject takes no part in this call.
      /// </summary>
      [DispId(14)]
      public void Remove_SendingRequest(IntPtr FunctionPointer) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SendingRequest", _DataServiceContext, FunctionPointer);
      }

      /// <summary>
      /// Delegate form of the registration. It pairs with the Delegate overload of
      /// Remove_SendingRequest at DispId 16, which is given the delegate to remove.
      /// </summary>
      [DispId(15)]
      public void Add_SendingRequest(IntPtr DelphiObject, Delegate ADelegate) {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SendingRequest", _DataServiceContext, DelphiObject, ADelegate);
      }

      [DispId(16)]
      public void Remove_SendingRequest(Delegate ADelegate) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SendingRequest", _DataServiceContext, ADelegate);
      }

      /// <summary>
      /// ReadingEntity repeats the four-member SendingRequest pattern; only the event name string
      /// passed to ClrEventCallbacks differs.
      /// </summary>
      [DispId(17)]
      public void Add_ReadingEntity(IntPtr DelphiObject, IntPtr FunctionPointer) {
         ClrEventCallbacks.Instance.RegisterEventCallBack("ReadingEntity", _DataServiceContext, DelphiObject, FunctionPointer);
      }

      [DispId(18)]
      public void Remove_ReadingEntity(IntPtr FunctionPointer) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadingEntity", _DataServiceContext, FunctionPointer);
      }

      [DispId(19)]
      public void Add_ReadingEntity(IntPtr DelphiObject, Delegate ADelegate) {
         ClrEventCallbacks.Instance.RegisterEventCallBack("ReadingEntity", _DataServiceContext, DelphiObject, ADelegate);
      }

      [DispId(20)]
      public void Remove_ReadingEntity(Delegate ADelegate) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadingEntity", _DataServiceContext, ADelegate);
      }

      /// <summary>
      /// WritingEntity follows the same pattern again, keyed by its own event name string.
      /// </summary>
      [DispId(21)]
      public void Add_WritingEntity(IntPtr DelphiObject, IntPtr FunctionPointer) {
         ClrEventCallbacks.Instance.RegisterEventCallBack("WritingEntity", _DataServiceContext, DelphiObject, FunctionPointer);
      }

      [DispId(22)]
      public void Remove_WritingEntity(IntPtr FunctionPointer) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingEntity", _DataServiceContext, FunctionPointer);
      }

      [DispId(23)]
      public void Add_WritingEntity(IntPtr DelphiObject, Delegate ADelegate) {
         ClrEventCallbacks.Instance.RegisterEventCallBack("WritingEntity", _DataServiceContext, DelphiObject, ADelegate);
      }

      [DispId(24)]
      public void Remove_WritingEntity(Delegate ADelegate) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingEntity", _DataServiceContext, ADelegate);
      }

      /// <summary>
      /// Passes the unwrapped entity, because the inner context tracks the library-side objects it
      /// was given rather than their wrappers. The library descriptor is cast to the VallaRel
      /// EntityDescriptor.
      /// </summary>
      [DispId(25)]
      public EntityDescriptor GetEntityDescriptor(object entity) {
         return (EntityDescriptor) _DataServiceContext.GetEntityDescriptor(ClrUtils.UnwrapObject(entity));
      }

      /// <summary>
      /// Same lookup for callers holding a ClrObject handle; the (object) cast only selects the
      /// object parameter.
      /// </summary>
      [DispId(26)]
      public EntityDescriptor GetEntityDescriptor(ClrObject entity) {
         return (EntityDescriptor) _DataServiceContext.GetEntityDescriptor((object) ClrUtils.UnwrapObject(entity));
      }

      /// <summary>
      /// Both ends of the link are unwrapped, while sourceProperty is passed as given, so it must
      /// name a navigation property on the inner source entity's type.
      /// </summary>
      [DispId(27)]
      public LinkDescriptor GetLinkDescriptor(object source, string sourceProperty, object target) {
         return (LinkDescriptor) _DataServiceContext.GetLinkDescriptor(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }

      [DispId(28)]
      public LinkDescriptor GetLinkDescriptor(ClrObject source, string sourceProperty, ClrObject target) {
         return (LinkDescriptor) _DataServiceContext.GetLinkDescriptor((object) ClrUtils.UnwrapObject(source), sourceProperty, (object) ClrUtils.UnwrapObject(target));
      }

      /// <summary>
      /// Expects a result returned by one of the Begin methods here; it is converted back to the
      /// System.IAsyncResult that the inner context issued.
      /// </summary>
      [DispId(29)]
      public void CancelRequest(IAsyncResult asyncResult) {
         _DataServiceContext.CancelRequest(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      }

      /// <summary>
      /// The element type arrives as a runtime Type, so CreateQuery&lt;T&gt; is invoked by name
      /// through _instance. T is the type argument and a single string parameter type picks the
      /// overload. The result comes back as the non-generic GenericDataServiceQuery wrapper.
      /// </summary>
      [DispId(30)]
      public GenericDataServiceQuery CreateQuery(Type T, string entitySetName) {
         return _instance.InvokeGenericMethod<VallaRel.Data.Services.Client.GenericDataServiceQuery>("CreateQuery", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.String)), entitySetName);
      }
      
      [DispId(31)]
      public Uri GetMetadataUri() {
         return (Uri) _DataServiceContext.GetMetadataUri();
      }
      
      /// <summary>
      /// The caller's callback is not passed on directly. A lambda receives the library's
      /// System.IAsyncResult, wraps it and invokes the callback. Because of the ?. operator, a null
      /// callback turns completion into a no-op while the inner call still gets a non-null
      /// delegate. The returned result is wrapped too, and that wrapped value is what
      /// EndLoadProperty at DispId 38 must receive.
      /// </summary>
      [DispId(32)]
      public IAsyncResult BeginLoadProperty(object entity, string propertyName, AsyncCallback callback, object state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginLoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(33)]
      public IAsyncResult BeginLoadProperty(ClrObject entity, string propertyName, AsyncCallback callback, ClrObject state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginLoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      /// <summary>
      /// Adds a next-link address, cast to System.Uri, for loading a further page of the property;
      /// callback and state are bridged as in the first overload.
      /// </summary>
      [DispId(34)]
      public IAsyncResult BeginLoadProperty(object entity, string propertyName, Uri nextLinkUri, AsyncCallback callback, object state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginLoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Uri) nextLinkUri, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(35)]
      public IAsyncResult BeginLoadProperty(ClrObject entity, string propertyName, Uri nextLinkUri, AsyncCallback callback, ClrObject state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginLoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Uri) nextLinkUri, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      /// <summary>
      /// Takes a continuation cast to the library type instead of a raw next-link address;
      /// otherwise it matches the overloads above.
      /// </summary>
      [DispId(36)]
      public IAsyncResult BeginLoadProperty(object entity, string propertyName, DataServiceQueryContinuation continuation, AsyncCallback callback, object state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginLoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Data.Services.Client.DataServiceQueryContinuation) continuation, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(37)]
      public IAsyncResult BeginLoadProperty(ClrObject entity, string propertyName, DataServiceQueryContinuation continuation, AsyncCallback callback, ClrObject state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginLoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Data.Services.Client.DataServiceQueryContinuation) continuation, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      /// <summary>
      /// Pass the value returned by a BeginLoadProperty overload here. It is unwrapped back to the
      /// System.IAsyncResult the inner call produced, and the response is cast to the VallaRel
      /// type.
      /// </summary>
      [DispId(38)]
      public QueryOperationResponse EndLoadProperty(IAsyncResult asyncResult) {
         return (QueryOperationResponse) _DataServiceContext.EndLoadProperty(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      }
      
      /// <summary>
      /// Synchronous form: the inner context sends the request and fills the named property on the
      /// tracked entity before returning its response.
      /// </summary>
      [DispId(39)]
      public QueryOperationResponse LoadProperty(object entity, string propertyName) {
         return (QueryOperationResponse) _DataServiceContext.LoadProperty(ClrUtils.UnwrapObject(entity), propertyName);
      }
      
      [DispId(40)]
      public QueryOperationResponse LoadProperty(ClrObject entity, string propertyName) {
         return (QueryOperationResponse) _DataServiceContext.LoadProperty(ClrUtils.UnwrapObject(entity), propertyName);
      }
      
      [DispId(41)]
      public QueryOperationResponse LoadProperty(object entity, string propertyName, Uri nextLinkUri) {
         return (QueryOperationResponse) _DataServiceContext.LoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Uri) nextLinkUri);
      }
      
      [DispId(42)]
      public QueryOperationResponse LoadProperty(ClrObject entity, string propertyName, Uri nextLinkUri) {
         return (QueryOperationResponse) _DataServiceContext.LoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Uri) nextLinkUri);
      }
      
      [DispId(43)]
      public QueryOperationResponse LoadProperty(object entity, string propertyName, DataServiceQueryContinuation continuation) {
         return (QueryOperationResponse) _DataServiceContext.LoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Data.Services.Client.DataServiceQueryContinuation) continuation);
      }
      
      [DispId(44)]
      public QueryOperationResponse LoadProperty(ClrObject entity, string propertyName, DataServiceQueryContinuation continuation) {
         return (QueryOperationResponse) _DataServiceContext.LoadProperty(ClrUtils.UnwrapObject(entity), propertyName, (System.Data.Services.Client.DataServiceQueryContinuation) continuation);
      }
      
      /// <summary>
      /// Invokes LoadProperty&lt;T&gt; by name with parameter types object, string and the open
      /// DataServiceQueryContinuation&lt;&gt; definition. The open definition is used because the
      /// closed continuation type depends on T and is not known here. The entity is unwrapped
      /// before the call.
      /// </summary>
      [DispId(45)]
      public VallaRel.Data.Services.Client.GenericQueryOperationResponse LoadProperty(Type T, object entity, string propertyName, VallaRel.Data.Services.Client.GenericDataServiceQueryContinuation continuation) {
         return _instance.InvokeGenericMethod<VallaRel.Data.Services.Client.GenericQueryOperationResponse>("LoadProperty", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Object), typeof(System.String), typeof(System.Data.Services.Client.DataServiceQueryContinuation<>)), ClrUtils.UnwrapObject(entity), propertyName, continuation);
      }
      
      [DispId(46)]
      public VallaRel.Data.Services.Client.GenericQueryOperationResponse LoadProperty(Type T, ClrObject entity, string propertyName, VallaRel.Data.Services.Client.GenericDataServiceQueryContinuation continuation) {
         return _instance.InvokeGenericMethod<VallaRel.Data.Services.Client.GenericQueryOperationResponse>("LoadProperty", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Object), typeof(System.String), typeof(System.Data.Services.Client.DataServiceQueryContinuation<>)), ClrUtils.UnwrapObject(entity), propertyName, continuation);
      }
      
      /// <summary>
      /// Returns the media resource address that the inner context holds for a tracked entity, cast
      /// to the VallaRel Uri.
      /// </summary>
      [DispId(47)]
      public Uri GetReadStreamUri(object entity) {
         return (Uri) _DataServiceContext.GetReadStreamUri(ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(48)]
      public Uri GetReadStreamUri(ClrObject entity) {
         return (Uri) _DataServiceContext.GetReadStreamUri(ClrUtils.UnwrapObject(entity));
      }
      
      /// <summary>
      /// Request arguments are cast to the library type, and the callback is bridged as in
      /// BeginLoadProperty. EndGetReadStream at DispId 51 takes the wrapped result returned here.
      /// </summary>
      [DispId(49)]
      public IAsyncResult BeginGetReadStream(object entity, DataServiceRequestArgs args, AsyncCallback callback, object state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginGetReadStream(ClrUtils.UnwrapObject(entity), (System.Data.Services.Client.DataServiceRequestArgs) args, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(50)]
      public IAsyncResult BeginGetReadStream(ClrObject entity, DataServiceRequestArgs args, AsyncCallback callback, ClrObject state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginGetReadStream(ClrUtils.UnwrapObject(entity), (System.Data.Services.Client.DataServiceRequestArgs) args, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(51)]
      public DataServiceStreamResponse EndGetReadStream(IAsyncResult asyncResult) {
         return (DataServiceStreamResponse) _DataServiceContext.EndGetReadStream(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      }
      
      /// <summary>
      /// Synchronous stream fetch. The overloads differ only in whether they pass nothing, an
      /// Accept content type string, or a full request arguments object to the inner call.
      /// </summary>
      [DispId(52)]
      public DataServiceStreamResponse GetReadStream(object entity) {
         return (DataServiceStreamResponse) _DataServiceContext.GetReadStream(ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(53)]
      public DataServiceStreamResponse GetReadStream(ClrObject entity) {
         return (DataServiceStreamResponse) _DataServiceContext.GetReadStream(ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(54)]
      public DataServiceStreamResponse GetReadStream(object entity, string acceptContentType) {
         return (DataServiceStreamResponse) _DataServiceContext.GetReadStream(ClrUtils.UnwrapObject(entity), acceptContentType);
      }
      
      [DispId(55)]
      public DataServiceStreamResponse GetReadStream(ClrObject entity, string acceptContentType) {
         return (DataServiceStreamResponse) _DataServiceContext.GetReadStream(ClrUtils.UnwrapObject(entity), acceptContentType);
      }
      
      [DispId(56)]
      public DataServiceStreamResponse GetReadStream(object entity, DataServiceRequestArgs args) {
         return (DataServiceStreamResponse) _DataServiceContext.GetReadStream(ClrUtils.UnwrapObject(entity), (System.Data.Services.Client.DataServiceRequestArgs) args);
      }
      
      [DispId(57)]
      public DataServiceStreamResponse GetReadStream(ClrObject entity, DataServiceRequestArgs args) {
         return (DataServiceStreamResponse) _DataServiceContext.GetReadStream(ClrUtils.UnwrapObject(entity), (System.Data.Services.Client.DataServiceRequestArgs) args);
      }
      
      /// <summary>
      /// Only registers the stream with the inner context for this entity; nothing is sent until a
      /// SaveChanges call. The stream is cast to System.IO.Stream, and closeStream is passed
      /// through, so the inner context decides whether to close the stream after that save.
      /// </summary>
      [DispId(58)]
      public void SetSaveStream(object entity, VallaRel.IO.Stream stream, bool closeStream, string contentType, string slug) {
         _DataServiceContext.SetSaveStream(ClrUtils.UnwrapObject(entity), (System.IO.Stream) stream, closeStream, contentType, slug);
      }
      
      [DispId(59)]
      public void SetSaveStream(ClrObject entity, VallaRel.IO.Stream stream, bool closeStream, string contentType, string slug) {
         _DataServiceContext.SetSaveStream(ClrUtils.UnwrapObject(entity), (System.IO.Stream) stream, closeStream, contentType, slug);
      }
      
      [DispId(60)]
      public void SetSaveStream(object entity, VallaRel.IO.Stream stream, bool closeStream, DataServiceRequestArgs args) {
         _DataServiceContext.SetSaveStream(ClrUtils.UnwrapObject(entity), (System.IO.Stream) stream, closeStream, (System.Data.Services.Client.DataServiceRequestArgs) args);
      }
      
      [DispId(61)]
      public void SetSaveStream(ClrObject entity, VallaRel.IO.Stream stream, bool closeStream, DataServiceRequestArgs args) {
         _DataServiceContext.SetSaveStream(ClrUtils.UnwrapObject(entity), (System.IO.Stream) stream, closeStream, (System.Data.Services.Client.DataServiceRequestArgs) args);
      }
      
      /// <summary>
      /// Converts the VallaRel request array to DataServiceRequest[] through its explicit cast.
      /// Callback and state come first here, matching the library signature in which the queries
      /// trail as a params array.
      /// </summary>
      [DispId(62)]
      public IAsyncResult BeginExecuteBatch(AsyncCallback callback, object state, DataServiceRequestArray queries) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginExecuteBatch((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state), (System.Data.Services.Client.DataServiceRequest[]) queries));
      }
      
      [DispId(63)]
      public IAsyncResult BeginExecuteBatch(AsyncCallback callback, ClrObject state, DataServiceRequestArray queries) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginExecuteBatch((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state), (System.Data.Services.Client.DataServiceRequest[]) queries));
      }
      
      [DispId(64)]
      public DataServiceResponse EndExecuteBatch(IAsyncResult asyncResult) {
         return (DataServiceResponse) _DataServiceContext.EndExecuteBatch(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      }
      
      /// <summary>
      /// Synchronous batch: every request in the array goes through one inner ExecuteBatch call,
      /// and one response wraps all of their results.
      /// </summary>
      [DispId(65)]
      public DataServiceResponse ExecuteBatch(DataServiceRequestArray queries) {
         return (DataServiceResponse) _DataServiceContext.ExecuteBatch((System.Data.Services.Client.DataServiceRequest[]) queries);
      }
      
      /// <summary>
      /// BeginExecute&lt;TElement&gt; is reached by name through _instance. The lambda is wrapped
      /// in an explicit System.AsyncCallback because a lambda has no type of its own and must
      /// become a delegate object before it can travel in the reflected argument list. The
      /// parameter type list Uri, AsyncCallback, Object selects the address overload.
      /// </summary>
      [DispId(66)]
      public IAsyncResult BeginExecute(Type TElement, Uri requestUri, AsyncCallback callback, object state) {
         return _instance.InvokeGenericMethod<IAsyncResult>("BeginExecute", ClrUtils.CreateTypeArray((System.Type) TElement), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.AsyncCallback), typeof(System.Object)), requestUri, new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state));
      }
      
      [DispId(67)]
      public IAsyncResult BeginExecute(Type TElement, Uri requestUri, AsyncCallback callback, ClrObject state) {
         return _instance.InvokeGenericMethod<IAsyncResult>("BeginExecute", ClrUtils.CreateTypeArray((System.Type) TElement), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.AsyncCallback), typeof(System.Object)), requestUri, new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state));
      }
      
      /// <summary>
      /// Selects the overload whose first parameter is the open
      /// DataServiceQueryContinuation&lt;&gt; definition; the callback and state handling is the
      /// same as above.
      /// </summary>
      [DispId(68)]
      public IAsyncResult BeginExecute(Type T, VallaRel.Data.Services.Client.GenericDataServiceQueryContinuation continuation, AsyncCallback callback, object state) {
         return _instance.InvokeGenericMethod<IAsyncResult>("BeginExecute", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Data.Services.Client.DataServiceQueryContinuation<>), typeof(System.AsyncCallback), typeof(System.Object)), continuation, new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state));
      }
      
      [DispId(69)]
      public IAsyncResult BeginExecute(Type T, VallaRel.Data.Services.Client.GenericDataServiceQueryContinuation continuation, AsyncCallback callback, ClrObject state) {
         return _instance.InvokeGenericMethod<IAsyncResult>("BeginExecute", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Data.Services.Client.DataServiceQueryContinuation<>), typeof(System.AsyncCallback), typeof(System.Object)), continuation, new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state));
      }
      
      /// <summary>
      /// Closes EndExecute over TElement and passes it the result as given. The rows come back as
      /// the non-generic GenericIEnumerable wrapper.
      /// </summary>
      [DispId(70)]
      public VallaRel.Collections.Generic.GenericIEnumerable EndExecute(Type TElement, IAsyncResult asyncResult) {
         return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("EndExecute", ClrUtils.CreateTypeArray((System.Type) TElement), ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), asyncResult);
      }
      
      /// <summary>
      /// Synchronous query by address: Execute&lt;TElement&gt; is invoked by name with a single Uri
      /// parameter type.
      /// </summary>
      [DispId(71)]
      public VallaRel.Collections.Generic.GenericIEnumerable Execute(Type TElement, Uri requestUri) {
         return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Execute", ClrUtils.CreateTypeArray((System.Type) TElement), ClrUtils.CreateTypeArray(typeof(System.Uri)), requestUri);
      }
      
      /// <summary>
      /// Fetches the next page named by a continuation; the continuation parameter is listed as the
      /// open generic definition for the same reason as in the generic LoadProperty.
      /// </summary>
      [DispId(72)]
      public VallaRel.Data.Services.Client.GenericQueryOperationResponse Execute(Type T, VallaRel.Data.Services.Client.GenericDataServiceQueryContinuation continuation) {
         return _instance.InvokeGenericMethod<VallaRel.Data.Services.Client.GenericQueryOperationResponse>("Execute", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Data.Services.Client.DataServiceQueryContinuation<>)), continuation);
      }
      
      /// <summary>
      /// Without options, the inner context applies SaveChangesDefaultOptions. Callback and state
      /// are bridged as elsewhere, and EndSaveChanges at DispId 77 takes the wrapped result.
      /// </summary>
      [DispId(73)]
      public IAsyncResult BeginSaveChanges(AsyncCallback callback, object state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginSaveChanges((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(74)]
      public IAsyncResult BeginSaveChanges(AsyncCallback callback, ClrObject state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginSaveChanges((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(75)]
      public IAsyncResult BeginSaveChanges(System.Data.Services.Client.SaveChangesOptions options, AsyncCallback callback, object state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginSaveChanges(options, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(76)]
      public IAsyncResult BeginSaveChanges(System.Data.Services.Client.SaveChangesOptions options, AsyncCallback callback, ClrObject state) {
         return ClrUtils.Wrap<IAsyncResult>(_DataServiceContext.BeginSaveChanges(options, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
      }
      
      [DispId(77)]
      public DataServiceResponse EndSaveChanges(IAsyncResult asyncResult) {
         return (DataServiceResponse) _DataServiceContext.EndSaveChanges(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
      }
      
      /// <summary>
      /// Sends the changes the inner context has pending, such as added, updated or deleted objects
      /// and links and set save streams. The library response is cast to the VallaRel
      /// DataServiceResponse.
      /// </summary>
      [DispId(78)]
      public DataServiceResponse SaveChanges() {
         return (DataServiceResponse) _DataServiceContext.SaveChanges();
      }
      
      [DispId(79)]
      public DataServiceResponse SaveChanges(System.Data.Services.Client.SaveChangesOptions options) {
         return (DataServiceResponse) _DataServiceContext.SaveChanges(options);
      }
      
      /// <summary>
      /// Records a new link between two tracked entities. Like the other link calls, it only
      /// changes tracking state, and the change reaches the service at the next SaveChanges.
      /// </summary>
      [DispId(80)]
      public void AddLink(object source, string sourceProperty, object target) {
         _DataServiceContext.AddLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      [DispId(81)]
      public void AddLink(ClrObject source, string sourceProperty, ClrObject target) {
         _DataServiceContext.AddLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      /// <summary>
      /// Starts tracking a link that already exists on the service without marking it to be sent.
      /// </summary>
      [DispId(82)]
      public void AttachLink(object source, string sourceProperty, object target) {
         _DataServiceContext.AttachLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      [DispId(83)]
      public void AttachLink(ClrObject source, string sourceProperty, ClrObject target) {
         _DataServiceContext.AttachLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      /// <summary>
      /// Returns the inner context's flag for whether the link was being tracked; the (bool) cast
      /// leaves the value unchanged.
      /// </summary>
      [DispId(84)]
      public bool DetachLink(object source, string sourceProperty, object target) {
         return (bool) _DataServiceContext.DetachLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      [DispId(85)]
      public bool DetachLink(ClrObject source, string sourceProperty, ClrObject target) {
         return (bool) _DataServiceContext.DetachLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      /// <summary>
      /// Marks the link for deletion; the delete is sent with the next SaveChanges.
      /// </summary>
      [DispId(86)]
      public void DeleteLink(object source, string sourceProperty, object target) {
         _DataServiceContext.DeleteLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      [DispId(87)]
      public void DeleteLink(ClrObject source, string sourceProperty, ClrObject target) {
         _DataServiceContext.DeleteLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      /// <summary>
      /// Sets a single-valued navigation property; the target is unwrapped in the same way as the
      /// source.
      /// </summary>
      [DispId(88)]
      public void SetLink(object source, string sourceProperty, object target) {
         _DataServiceContext.SetLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      [DispId(89)]
      public void SetLink(ClrObject source, string sourceProperty, ClrObject target) {
         _DataServiceContext.SetLink(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      /// <summary>
      /// entitySetName is passed as given and names the service's entity set; only the entity is
      /// unwrapped.
      /// </summary>
      [DispId(90)]
      public void AddObject(string entitySetName, object entity) {
         _DataServiceContext.AddObject(entitySetName, ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(91)]
      public void AddObject(string entitySetName, ClrObject entity) {
         _DataServiceContext.AddObject(entitySetName, ClrUtils.UnwrapObject(entity));
      }
      
      /// <summary>
      /// Adds the target as a new entity and links it to the source through sourceProperty in one
      /// tracked step.
      /// </summary>
      [DispId(92)]
      public void AddRelatedObject(object source, string sourceProperty, object target) {
         _DataServiceContext.AddRelatedObject(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      [DispId(93)]
      public void AddRelatedObject(ClrObject source, string sourceProperty, ClrObject target) {
         _DataServiceContext.AddRelatedObject(ClrUtils.UnwrapObject(source), sourceProperty, ClrUtils.UnwrapObject(target));
      }
      
      /// <summary>
      /// Starts tracking an entity that already exists on the service, without marking it changed.
      /// </summary>
      [DispId(94)]
      public void AttachTo(string entitySetName, object entity) {
         _DataServiceContext.AttachTo(entitySetName, ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(95)]
      public void AttachTo(string entitySetName, ClrObject entity) {
         _DataServiceContext.AttachTo(entitySetName, ClrUtils.UnwrapObject(entity));
      }
      
      /// <summary>
      /// Same as above, but also gives the etag that the inner context stores for later concurrency
      /// checks.
      /// </summary>
      [DispId(96)]
      public void AttachTo(string entitySetName, object entity, string etag) {
         _DataServiceContext.AttachTo(entitySetName, ClrUtils.UnwrapObject(entity), etag);
      }
      
      [DispId(97)]
      public void AttachTo(string entitySetName, ClrObject entity, string etag) {
         _DataServiceContext.AttachTo(entitySetName, ClrUtils.UnwrapObject(entity), etag);
      }
      
      /// <summary>
      /// Marks the tracked entity for deletion on the next SaveChanges.
      /// </summary>
      [DispId(98)]
      public void DeleteObject(object entity) {
         _DataServiceContext.DeleteObject(ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(99)]
      public void DeleteObject(ClrObject entity) {
         _DataServiceContext.DeleteObject(ClrUtils.UnwrapObject(entity));
      }
      
      /// <summary>
      /// The bool result is the inner context's answer to whether it was tracking the entity.
      /// </summary>
      [DispId(100)]
      public bool Detach(object entity) {
         return (bool) _DataServiceContext.Detach(ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(101)]
      public bool Detach(ClrObject entity) {
         return (bool) _DataServiceContext.Detach(ClrUtils.UnwrapObject(entity));
      }
      
      /// <summary>
      /// Marks the tracked entity as modified so the next SaveChanges sends it.
      /// </summary>
      [DispId(102)]
      public void UpdateObject(object entity) {
         _DataServiceContext.UpdateObject(ClrUtils.UnwrapObject(entity));
      }
      
      [DispId(103)]
      public void UpdateObject(ClrObject entity) {
         _DataServiceContext.UpdateObject(ClrUtils.UnwrapObject(entity));
      }
      
      /// <summary>
      /// C# requires an out parameter to be assigned before it is read, so entity first gets a
      /// default, which is then unwrapped into the argument array. TryGetEntity&lt;TEntity&gt;
      /// takes its second parameter by reference, hence TEntity.MakeByRefType() in the parameter
      /// type list. The bool result is returned as is.
      /// </summary>
      [DispId(104)]
      public bool TryGetEntity(Type TEntity, Uri identity, out object entity) {
         entity = ClrUtils.GetDefault<object>();
         object[] parameters = new object[] {identity, ClrUtils.UnwrapObject(entity)};
         bool rResult = _instance.InvokeGenericMethod<bool>("TryGetEntity", ClrUtils.CreateTypeArray((System.Type) TEntity), ClrUtils.CreateTypeArray(typeof(System.Uri), (System.Type) TEntity.MakeByRefType()), parameters);
         // parameters[1] is read after the call because the invoke writes the out value into that
         // array slot; the found entity is then wrapped.
         entity = ClrUtils.Wrap<object>(parameters[1]);
         return rResult;
      }
      
      [DispId(105)]
      public bool TryGetEntity(Type TEntity, Uri identity, out ClrObject entity) {
         // Same steps as the overload above, except that the found entity is returned as a
         // ClrObject handle through ClrUtils.AsClrObject.
         entity = ClrUtils.GetDefault<ClrObject>();
         object[] parameters = new object[] {identity, ClrUtils.UnwrapObject(entity)};
         bool rResult = _instance.InvokeGenericMethod<bool>("TryGetEntity", ClrUtils.CreateTypeArray((System.Type) TEntity), ClrUtils.CreateTypeArray(typeof(System.Uri), (System.Type) TEntity.MakeByRefType()), parameters);
         entity = ClrUtils.AsClrObject(parameters[1]);
         return rResult;
      }
      
      /// <summary>
      /// The inner TryGetUri has a System.Uri out parameter, so a local of that type receives the
      /// value, which is then cast to the VallaRel Uri. identity is assigned whether or not the
      /// call returned true.
      /// </summary>
      [DispId(106)]
      public bool TryGetUri(object entity, out Uri identity) {
         identity = ClrUtils.GetDefault<Uri>();
         System.Uri tempidentity = ClrUtils.GetDefault<System.Uri>();
         bool rResult = _DataServiceContext.TryGetUri(ClrUtils.UnwrapObject(entity), out tempidentity);
         identity = (Uri) tempidentity;
         return rResult;
      }
      
      /// <summary>
      /// Same as above for a ClrObject handle; tempidentity needs no starting value, since an out
      /// argument need not be assigned before the call.
      /// </summary>
      [DispId(107)]
      public bool TryGetUri(ClrObject entity, out Uri identity) {
         System.Uri tempidentity;
         bool rResult = _DataServiceContext.TryGetUri(ClrUtils.UnwrapObject(entity), out tempidentity);
         identity = (Uri) tempidentity;
         return rResult;
      }

      /// <summary>
      /// Reports the inner context's text, not the wrapper's.
      /// </summary>
      [DispId(108)]
      public override string ToString() {
         return _DataServiceContext.ToString();
      }
      
      /// <summary>
      /// Compares the inner context with the unwrapped argument. GetHashCode below also forwards to
      /// the inner context, so equality and hashing stay consistent.
      /// </summary>
      [DispId(109)]
      public override bool Equals(object obj) {
         return (bool) _DataServiceContext.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(110)]
      public bool Equals(ClrObject obj) {
         return (bool) _DataServiceContext.Equals((object) ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(111)]
      public override int GetHashCode() {
         return (int) _DataServiceContext.GetHashCode();
      }
      
      /// <summary>
      /// Declared without override because object.GetType is not virtual, so this only hides it. A
      /// call through this static type returns the inner context's type, while a call through an
      /// object reference still returns the wrapper's own type.
      /// </summary>
      [DispId(112)]
      public Type GetType() {
         return (Type) _DataServiceContext.GetType();
      }

      /// <summary>
      /// Goes through base.GetType(), which is object.GetType, so it returns the runtime type of
      /// this wrapper object rather than of the inner context.
      /// </summary>
      [DispId(113)]
      public Type GetWrappedType() {
         return (Type) base.GetType();
      }

      /// <summary>
      /// Returns the inner context itself, the same object that the implicit conversion to the
      /// library type yields.
      /// </summary>
      [DispId(114)]
      public object Unwrap() {
         return _DataServiceContext;
      }

      /// <summary>
      /// Gives a pointer for the inner context as produced by ClrUtils.AsPointer, not one for the
      /// wrapper.
      /// </summary>
      [DispId(115)]
      public IntPtr AsPointer() {
         return ClrUtils.AsPointer(_DataServiceContext);
      }

      /// <summary>
      /// Builds a fresh handle on every call; _instance keeps the first handle it builds for reuse.
      /// </summary>
      [DispId(116)]
      public ClrObject AsClrObject() {
         return ClrUtils.AsClrObject(_DataServiceContext);
      }
   }
}
