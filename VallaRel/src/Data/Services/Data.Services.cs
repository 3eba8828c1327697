using System;
using System.Linq;
using System.Net;
using System.Xml.Schema;
using System.ServiceModel;
using System.Data.Objects;
using System.Data.Services;
using System.Data.Services.Client;
using System.Data.Services.Common;
using System.Data.Services.Design;
using System.Data.Services.Providers;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// COM-visible wrapper around a data service host factory. Each member forwards to the wrapped
    /// factory. The DispId values make up the dispatch interface that native callers bind to, so
    /// renumbering or reordering members breaks callers that were built against the existing IDs.
    /// </summary>
    public class DataServiceHostFactory :  IClrObject
    {
        /// <summary>
        /// Every member of this wrapper forwards to this one instance; it is set only in the
        /// constructors.
        /// </summary>
        private System.Data.Services.DataServiceHostFactory _DataServiceHostFactory;
        /// <summary>
        /// Holds the given factory as it is, without checking it for null. A wrapper built this way
        /// around null throws on its first member call rather than here.
        /// </summary>
        public DataServiceHostFactory(System.Data.Services.DataServiceHostFactory dataServiceHostFactory) { _DataServiceHostFactory = dataServiceHostFactory; }
        /// <summary>
        /// The parameterless constructor creates its own factory, so a native caller can obtain a
        /// working wrapper without first getting a .NET object to pass in.
        /// </summary>
        public DataServiceHostFactory() { _DataServiceHostFactory = new System.Data.Services.DataServiceHostFactory(); }
        /// <summary>
        /// Lets a factory that was passed around as the general service host factory wrapper be
        /// rewrapped as a data service host factory. The inner object is taken out with UnWrap and
        /// typed as the data service factory, so this only succeeds when the wrapped object really
        /// is one.
        /// </summary>
        public DataServiceHostFactory(VallaRel.ServiceModel.Activation.ServiceHostFactory servicehostfactory) : this(ClrUtils.UnWrap<System.Data.Services.DataServiceHostFactory>(servicehostfactory)) { }
        /// <summary>
        /// Null on either side of these conversions yields null, never a wrapper around null, so
        /// code that tests the wrapper for null sees the same answer as code that tests the inner
        /// object.
        /// </summary>
        public static implicit operator DataServiceHostFactory(System.Data.Services.DataServiceHostFactory dataServiceHostFactory) { return dataServiceHostFactory != null ? new DataServiceHostFactory(dataServiceHostFactory) : (DataServiceHostFactory) null; }
        /// <summary>
        /// Returns the wrapped instance itself rather than a copy, so changes made through the
        /// returned object are visible through this wrapper as well.
        /// </summary>
        public static implicit operator System.Data.Services.DataServiceHostFactory(DataServiceHostFactory dataServiceHostFactory) { return dataServiceHostFactory != null ? dataServiceHostFactory._DataServiceHostFactory : (System.Data.Services.DataServiceHostFactory) null; }
        /// <summary>
        /// Converts a ClrObject handed in from the native side into a wrapper. The unwrapped value
        /// is cast directly to the data service host factory type, so a ClrObject holding any other
        /// kind of object throws an InvalidCastException here instead of producing null. A null
        /// ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator DataServiceHostFactory(ClrObject rObject) { return rObject != (ClrObject) null ? new DataServiceHostFactory((System.Data.Services.DataServiceHostFactory) ClrUtils.UnwrapObject(rObject)) : (DataServiceHostFactory) null; }
        /// <summary>
        /// A null wrapper converts to a null ClrObject; otherwise the inner factory is converted,
        /// never the wrapper.
        /// </summary>
        public static implicit operator ClrObject(DataServiceHostFactory dataServiceHostFactory) { return dataServiceHostFactory != null ? ClrUtils.AsClrObject(dataServiceHostFactory._DataServiceHostFactory) : (ClrObject) null; }
        #region DataServiceHostFactoryD methods
        /// <summary>
        ///  Instantiates a new deployment-ready instance of a service host.
        /// </summary>
        /// <param name="constructorString">Service name as compiled into the deployed .svc file.</param>
        /// <param name="baseAddresses">Base addresses for the service.</param>
        /// <returns>A new instance of a service host.</returns>
        [DispId(0)]
        public VallaRel.ServiceModel.ServiceHostBase CreateServiceHost(string constructorString, UriArray baseAddresses) { return ((VallaRel.ServiceModel.ServiceHostBase) _DataServiceHostFactory.CreateServiceHost(constructorString, (System.Uri[]) baseAddresses)); }

        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        [DispId(1)]
        public override string ToString() { return _DataServiceHostFactory.ToString(); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(2)]
        public override bool Equals(object obj) { return _DataServiceHostFactory.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object. This overload takes a ClrObject for compatibility with DispId search for the method
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _DataServiceHostFactory.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///  A hash code for the current object.
        /// </returns>
        [DispId(4)]
        public override int GetHashCode() { return _DataServiceHostFactory.GetHashCode(); }

        /// <summary>
        ///  Converts an instance of the <see cref="T:System.Data.Services.DataServiceHostFactory"/> implementation to an instance of the <see cref="T:System.ServiceModel.Activation.ServiceHostFactory"/> class.
        /// </summary>
        /// <returns>
        ///  An instance of the <see cref="T:System.ServiceModel.Activation.ServiceHostFactory"/> class.
        /// </returns>
        [DispId(5)]
        public VallaRel.ServiceModel.Activation.ServiceHostFactory AsServiceHostFactory() { return ClrUtils.Wrap<VallaRel.ServiceModel.Activation.ServiceHostFactory>(_DataServiceHostFactory); }

        /// <summary>
        ///  Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        ///  The exact runtime type of the current instance.
        /// </returns>
        [DispId(6)]
        public Type GetType() { return _DataServiceHostFactory.GetType(); }

        /// <summary>
        ///   Gets the Type of the host this class wraps
        /// </summary>
        /// <returns>
        ///  A Type object for the host class
        /// </returns>
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        ///  Returns the host object this MIDAS object is registered with as a generic object variant
        /// </summary>        
        /// <returns>Returns the native host object as variant</returns>
        [DispId(8)]
        public object Unwrap() { return _DataServiceHostFactory; }
        /// <summary>
        ///  Returns this object as an Integer
        /// </summary>
        /// <returns>the current object as a Integer pointer</returns>
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataServiceHostFactory); }
        /// <summary>
        /// Returns the wrapped data service host factory as a ClrObject, the form the implicit
        /// ClrObject conversions above use. The result comes from the inner object, not from this
        /// wrapper, so a caller that converts it back receives a new wrapper around the same
        /// factory.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataServiceHostFactory); }
        #endregion

    }

    /// <summary>
    /// COM-visible view of the details of one data service request. Apart from the response status
    /// code, which writes straight through to the wrapped context, the members are read-only. The
    /// DispId numbers are the binding contract for native callers.
    /// </summary>
    public class DataServiceOperationContext :  IClrObject
    {
        /// <summary>
        /// Every property and method of this wrapper reads from or writes to this context; it is
        /// assigned only in the constructor.
        /// </summary>
        private System.Data.Services.DataServiceOperationContext _DataServiceOperationContext;
        /// <summary>
        /// This class has no parameterless constructor, so a native caller can only obtain one by
        /// wrapping a context that already exists, for example the one carried by pipeline event
        /// arguments. The argument is stored without a null check.
        /// </summary>
        public DataServiceOperationContext(System.Data.Services.DataServiceOperationContext dataServiceOperationContext) { _DataServiceOperationContext = dataServiceOperationContext; }
        /// <summary>
        /// Null maps to null in both directions; only an actual operation context is wrapped.
        /// </summary>
        public static implicit operator DataServiceOperationContext(System.Data.Services.DataServiceOperationContext dataServiceOperationContext) { return dataServiceOperationContext != null ? new DataServiceOperationContext(dataServiceOperationContext) : (DataServiceOperationContext) null; }
        /// <summary>
        /// Hands back the wrapped context itself, so a status code set through it is also seen
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Data.Services.DataServiceOperationContext(DataServiceOperationContext dataServiceOperationContext) { return dataServiceOperationContext != null ? dataServiceOperationContext._DataServiceOperationContext : (System.Data.Services.DataServiceOperationContext) null; }
        /// <summary>
        /// The unwrapped value is cast directly to the operation context type, so a ClrObject
        /// holding another type throws an InvalidCastException rather than giving null. A null
        /// ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator DataServiceOperationContext(ClrObject rObject) { return rObject != (ClrObject) null ? new DataServiceOperationContext((System.Data.Services.DataServiceOperationContext) ClrUtils.UnwrapObject(rObject)) : (DataServiceOperationContext) null; }
        /// <summary>
        /// Converts the inner context, not the wrapper, to a ClrObject; a null wrapper gives a null
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DataServiceOperationContext dataServiceOperationContext) { return dataServiceOperationContext != null ? ClrUtils.AsClrObject(dataServiceOperationContext._DataServiceOperationContext) : (ClrObject) null; }
        #region IDataServiceOperationContext methods
        /// <summary>
        ///  Gets whether the request is a batch request or not.
        /// </summary>
        [DispId(0)]
        public bool IsBatchRequest { get { return _DataServiceOperationContext.IsBatchRequest; } }

        /// <summary>
        ///  Gets the method used to send the request.
        /// </summary>
        [DispId(1)]
        public string RequestMethod { get { return _DataServiceOperationContext.RequestMethod; } }

        /// <summary>
        ///  Gets a <see cref="T:System.Uri"/> instance that represents the URI of the request.
        /// </summary>
        [DispId(2)]
        public Uri AbsoluteRequestUri { get { return _DataServiceOperationContext.AbsoluteRequestUri; } }

        /// <summary>
        ///  Gets a <see cref="T:System.Uri"/> instance that represents the URI of the data service.
        /// </summary>
        [DispId(3)]
        public Uri AbsoluteServiceUri { get { return _DataServiceOperationContext.AbsoluteServiceUri; } }

        /// <summary>
        ///  Gets the request HTTP headers.
        /// </summary>
        [DispId(4)]
        public VallaRel.Net.WebHeaderCollection RequestHeaders { get { return (VallaRel.Net.WebHeaderCollection) _DataServiceOperationContext.RequestHeaders; } }

        /// <summary>
        ///  Gets the response HTTP headers.
        /// </summary>
        [DispId(5)]
        public VallaRel.Net.WebHeaderCollection ResponseHeaders { get { return (VallaRel.Net.WebHeaderCollection) _DataServiceOperationContext.ResponseHeaders; } }

        /// <summary>
        ///  Gets or sets the response status code.
        /// </summary>
        [DispId(6)]
        public int ResponseStatusCode { get { return _DataServiceOperationContext.ResponseStatusCode; } set { _DataServiceOperationContext.ResponseStatusCode = value; } }

        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        [DispId(7)]
        public override string ToString() { return _DataServiceOperationContext.ToString(); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(8)]
        public override bool Equals(object obj) { return _DataServiceOperationContext.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object. This overload takes a ClrObject for compatibility with DispId search for the method
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(9)]
        public bool Equals(ClrObject obj) { return _DataServiceOperationContext.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///  A hash code for the current object.
        /// </returns>
        [DispId(10)]
        public override int GetHashCode() { return _DataServiceOperationContext.GetHashCode(); }

        /// <summary>
        ///  Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        ///  The exact runtime type of the current instance.
        /// </returns>
        [DispId(11)]
        public Type GetType() { return _DataServiceOperationContext.GetType(); }

        /// <summary>
        ///   Gets the Type of the host this class wraps
        /// </summary>
        /// <returns>
        ///  A Type object for the host class
        /// </returns>
        [DispId(12)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        ///  Returns the host object this MIDAS object is registered with as a generic object variant
        /// </summary>        
        /// <returns>Returns the native host object as variant</returns>
        [DispId(13)]
        public object Unwrap() { return _DataServiceOperationContext; }
        /// <summary>
        ///  Returns this object as an Integer
        /// </summary>
        /// <returns>the current object as a Integer pointer</returns>
        [DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataServiceOperationContext); }
        /// <summary>
        /// Returns the wrapped operation context as a ClrObject for code that works with the
        /// ClrObject form. The value is built from the inner context, not from this wrapper.
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataServiceOperationContext); }
        #endregion

    }

    /// <summary>
    /// COM-visible wrapper around a data service processing pipeline. Native code cannot subscribe
    /// to .NET events directly, so each event gets Add_ and Remove_ methods that go through the
    /// ClrEventCallbacks registry. Each event has two overload pairs: one takes a native object
    /// pointer with a function pointer, the other takes a delegate.
    /// </summary>
    public class DataServiceProcessingPipeline :  IClrObject
    {
        /// <summary>
        /// This pipeline is both the target object for event registration in ClrEventCallbacks and
        /// the object the other members forward to; it is assigned only in the constructors.
        /// </summary>
        private System.Data.Services.DataServiceProcessingPipeline _DataServiceProcessingPipeline;
        /// <summary>
        /// Stores the given pipeline without a null check. The Add_ and Remove_ methods pass this
        /// field to the callback registry, so a wrapper built around null hands null to that
        /// registry.
        /// </summary>
        public DataServiceProcessingPipeline(System.Data.Services.DataServiceProcessingPipeline dataServiceProcessingPipeline) { _DataServiceProcessingPipeline = dataServiceProcessingPipeline; }
        /// <summary>
        /// Creates a new pipeline with no handlers registered. Native code can attach its callbacks
        /// to it through the Add_ methods.
        /// </summary>
        public DataServiceProcessingPipeline() { _DataServiceProcessingPipeline = new System.Data.Services.DataServiceProcessingPipeline(); }
        /// <summary>
        /// Null stays null in both directions of conversion.
        /// </summary>
        public static implicit operator DataServiceProcessingPipeline(System.Data.Services.DataServiceProcessingPipeline dataServiceProcessingPipeline) { return dataServiceProcessingPipeline != null ? new DataServiceProcessingPipeline(dataServiceProcessingPipeline) : (DataServiceProcessingPipeline) null; }
        /// <summary>
        /// Returns the same pipeline the handlers were registered on, not a copy, so converting it
        /// back to the .NET type keeps the registered callbacks.
        /// </summary>
        public static implicit operator System.Data.Services.DataServiceProcessingPipeline(DataServiceProcessingPipeline dataServiceProcessingPipeline) { return dataServiceProcessingPipeline != null ? dataServiceProcessingPipeline._DataServiceProcessingPipeline : (System.Data.Services.DataServiceProcessingPipeline) null; }
        /// <summary>
        /// Casts the unwrapped value directly to the pipeline type, so a ClrObject holding another
        /// type throws an InvalidCastException here. A null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator DataServiceProcessingPipeline(ClrObject rObject) { return rObject != (ClrObject) null ? new DataServiceProcessingPipeline((System.Data.Services.DataServiceProcessingPipeline) ClrUtils.UnwrapObject(rObject)) : (DataServiceProcessingPipeline) null; }
        /// <summary>
        /// A null wrapper gives a null ClrObject; otherwise the inner pipeline is converted, never
        /// the wrapper.
        /// </summary>
        public static implicit operator ClrObject(DataServiceProcessingPipeline dataServiceProcessingPipeline) { return dataServiceProcessingPipeline != null ? ClrUtils.AsClrObject(dataServiceProcessingPipeline._DataServiceProcessingPipeline) : (ClrObject) null; }
        #region DataServiceProcessingPipelineD methods
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessingRequest event
        ///  When it initializes : When the processing of an incoming request starts.
        /// </summary>
        [DispId(0)]
        public void Add_ProcessingRequest(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessingRequest",_DataServiceProcessingPipeline, DelphiObject, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessingRequest event
        ///  When it initializes : When the processing of an incoming request starts.
        /// </summary>
        [DispId(1)]
        public void Remove_ProcessingRequest(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessingRequest",_DataServiceProcessingPipeline, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessingRequest event
        ///  When it initializes : When the processing of an incoming request starts.
        /// </summary>
        [DispId(2)]
        public void Add_ProcessingRequest(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessingRequest",_DataServiceProcessingPipeline, DelphiObject, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessingRequest event
        ///  When it initializes : When the processing of an incoming request starts.
        /// </summary>
        [DispId(3)]
        public void Remove_ProcessingRequest(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessingRequest",_DataServiceProcessingPipeline, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessedRequest event
        ///  When it initializes : After processing an incoming request. Before the response for a request is written to the output stream.
        /// </summary>
        [DispId(4)]
        public void Add_ProcessedRequest(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessedRequest",_DataServiceProcessingPipeline, DelphiObject, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessedRequest event
        ///  When it initializes : After processing an incoming request. Before the response for a request is written to the output stream.
        /// </summary>
        [DispId(5)]
        public void Remove_ProcessedRequest(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessedRequest",_DataServiceProcessingPipeline, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessedRequest event
        ///  When it initializes : After processing an incoming request. Before the response for a request is written to the output stream.
        /// </summary>
        [DispId(6)]
        public void Add_ProcessedRequest(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessedRequest",_DataServiceProcessingPipeline, DelphiObject, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessedRequest event
        ///  When it initializes : After processing an incoming request. Before the response for a request is written to the output stream.
        /// </summary>
        [DispId(7)]
        public void Remove_ProcessedRequest(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessedRequest",_DataServiceProcessingPipeline, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessingChangeset event
        ///  When it initializes : When the processing a changeset starts.
        /// </summary>
        [DispId(8)]
        public void Add_ProcessingChangeset(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessingChangeset",_DataServiceProcessingPipeline, DelphiObject, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessingChangeset event
        ///  When it initializes : When the processing a changeset starts.
        /// </summary>
        [DispId(9)]
        public void Remove_ProcessingChangeset(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessingChangeset",_DataServiceProcessingPipeline, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessingChangeset event
        ///  When it initializes : When the processing a changeset starts.
        /// </summary>
        [DispId(10)]
        public void Add_ProcessingChangeset(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessingChangeset",_DataServiceProcessingPipeline, DelphiObject, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessingChangeset event
        ///  When it initializes : When the processing a changeset starts.
        /// </summary>
        [DispId(11)]
        public void Remove_ProcessingChangeset(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessingChangeset",_DataServiceProcessingPipeline, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessedChangeset event
        ///  When it initializes : When the processing a changeset completes.
        /// </summary>
        [DispId(12)]
        public void Add_ProcessedChangeset(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessedChangeset",_DataServiceProcessingPipeline, DelphiObject, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessedChangeset event
        ///  When it initializes : When the processing a changeset completes.
        /// </summary>
        [DispId(13)]
        public void Remove_ProcessedChangeset(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessedChangeset",_DataServiceProcessingPipeline, FunctionPointer); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Add handler for ProcessedChangeset event
        ///  When it initializes : When the processing a changeset completes.
        /// </summary>
        [DispId(14)]
        public void Add_ProcessedChangeset(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessedChangeset",_DataServiceProcessingPipeline, DelphiObject, ADelegate); }
        /// <summary>
        ///  What this is : A Delegate callback
        ///  What it does : Remove handler for ProcessedChangeset event
        ///  When it initializes : When the processing a changeset completes.
        /// </summary>
        [DispId(15)]
        public void Remove_ProcessedChangeset(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessedChangeset",_DataServiceProcessingPipeline, ADelegate); }
        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        [DispId(16)]
        public override string ToString() { return _DataServiceProcessingPipeline.ToString(); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(17)]
        public override bool Equals(object obj) { return _DataServiceProcessingPipeline.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object. This overload takes a ClrObject for compatibility with DispId search for the method
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(18)]
        public bool Equals(ClrObject obj) { return _DataServiceProcessingPipeline.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///  A hash code for the current object.
        /// </returns>
        [DispId(19)]
        public override int GetHashCode() { return _DataServiceProcessingPipeline.GetHashCode(); }

        /// <summary>
        ///  Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        ///  The exact runtime type of the current instance.
        /// </returns>
        [DispId(20)]
        public Type GetType() { return _DataServiceProcessingPipeline.GetType(); }

        /// <summary>
        ///   Gets the Type of the host this class wraps
        /// </summary>
        /// <returns>
        ///  A Type object for the host class
        /// </returns>
        [DispId(21)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        ///  Returns the host object this MIDAS object is registered with as a generic object variant
        /// </summary>        
        /// <returns>Returns the native host object as variant</returns>
        [DispId(22)]
        public object Unwrap() { return _DataServiceProcessingPipeline; }
        /// <summary>
        ///  Returns this object as an Integer
        /// </summary>
        /// <returns>the current object as a Integer pointer</returns>
        [DispId(23)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataServiceProcessingPipeline); }
        /// <summary>
        /// Returns the wrapped pipeline as a ClrObject. Event handlers that were registered through
        /// this wrapper were attached to the inner pipeline, so they stay in effect for anyone who
        /// reaches that pipeline in this form.
        /// </summary>
        [DispId(24)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataServiceProcessingPipeline); }
        #endregion

    }

    /// <summary>
    /// COM-visible wrapper around the arguments passed with a pipeline event. Native handlers reach
    /// the details of the current request through OperationContext. The DispId numbers form the
    /// binding contract for native callers.
    /// </summary>
    public class DataServiceProcessingPipelineEventArgs :  IClrObject
    {
        /// <summary>
        /// The single instance that every member of this wrapper forwards to.
        /// </summary>
        private System.Data.Services.DataServiceProcessingPipelineEventArgs _DataServiceProcessingPipelineEventArgs;
        /// <summary>
        /// Stores the arguments without a null check; there is no parameterless constructor.
        /// </summary>
        public DataServiceProcessingPipelineEventArgs(System.Data.Services.DataServiceProcessingPipelineEventArgs dataServiceProcessingPipelineEventArgs) { _DataServiceProcessingPipelineEventArgs = dataServiceProcessingPipelineEventArgs; }
        /// <summary>
        /// Rewraps arguments that arrived as the general EventArgs wrapper, which is how a generic
        /// event callback can receive them. The inner object is typed as pipeline event arguments,
        /// so this only works when it really is that type.
        /// </summary>
        public DataServiceProcessingPipelineEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Data.Services.DataServiceProcessingPipelineEventArgs>(eventargs)) { }
        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator DataServiceProcessingPipelineEventArgs(System.Data.Services.DataServiceProcessingPipelineEventArgs dataServiceProcessingPipelineEventArgs) { return dataServiceProcessingPipelineEventArgs != null ? new DataServiceProcessingPipelineEventArgs(dataServiceProcessingPipelineEventArgs) : (DataServiceProcessingPipelineEventArgs) null; }
        /// <summary>
        /// Returns the wrapped arguments instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.Services.DataServiceProcessingPipelineEventArgs(DataServiceProcessingPipelineEventArgs dataServiceProcessingPipelineEventArgs) { return dataServiceProcessingPipelineEventArgs != null ? dataServiceProcessingPipelineEventArgs._DataServiceProcessingPipelineEventArgs : (System.Data.Services.DataServiceProcessingPipelineEventArgs) null; }
        /// <summary>
        /// The unwrapped value is cast directly to the pipeline event arguments type, so any other
        /// type throws an InvalidCastException. A null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator DataServiceProcessingPipelineEventArgs(ClrObject rObject) { return rObject != (ClrObject) null ? new DataServiceProcessingPipelineEventArgs((System.Data.Services.DataServiceProcessingPipelineEventArgs) ClrUtils.UnwrapObject(rObject)) : (DataServiceProcessingPipelineEventArgs) null; }
        /// <summary>
        /// Converts the inner arguments to a ClrObject, not this wrapper; a null wrapper gives a
        /// null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DataServiceProcessingPipelineEventArgs dataServiceProcessingPipelineEventArgs) { return dataServiceProcessingPipelineEventArgs != null ? ClrUtils.AsClrObject(dataServiceProcessingPipelineEventArgs._DataServiceProcessingPipelineEventArgs) : (ClrObject) null; }
        #region EventArgs methods
        /// <summary>
        ///  Gets the executing operation context.
        /// </summary>
        [DispId(0)]
        public DataServiceOperationContext OperationContext { get { return _DataServiceProcessingPipelineEventArgs.OperationContext; } }

        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        [DispId(1)]
        public override string ToString() { return _DataServiceProcessingPipelineEventArgs.ToString(); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(2)]
        public override bool Equals(object obj) { return _DataServiceProcessingPipelineEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object. This overload takes a ClrObject for compatibility with DispId search for the method
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _DataServiceProcessingPipelineEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///  A hash code for the current object.
        /// </returns>
        [DispId(4)]
        public override int GetHashCode() { return _DataServiceProcessingPipelineEventArgs.GetHashCode(); }

        /// <summary>
        ///  Performs an explicit conversion from an instance of the <see cref="T:System.Data.Services.DataServiceProcessingPipelineEventArgs"/> class to an instance of the <see cref="T:System.EventArgs"/> class.
        /// </summary>
        /// <returns>
        ///  An instance of the <see cref="T:System.EventArgs"/> class.
        /// </returns>
        [DispId(5)]
        public EventArgs AsEventArgs() { return ClrUtils.Wrap<VallaRel.EventArgs>(_DataServiceProcessingPipelineEventArgs); }

        /// <summary>
        ///  Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        ///  The exact runtime type of the current instance.
        /// </returns>
        [DispId(6)]
        public Type GetType() { return _DataServiceProcessingPipelineEventArgs.GetType(); }

        /// <summary>
        ///   Gets the Type of the host this class wraps
        /// </summary>
        /// <returns>
        ///  A Type object for the host class
        /// </returns>
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        ///  Returns the host object this MIDAS object is registered with as a generic object variant
        /// </summary>        
        /// <returns>Returns the native host object as variant</returns>
        [DispId(8)]
        public object Unwrap() { return _DataServiceProcessingPipelineEventArgs; }
        /// <summary>
        ///  Returns this object as an Integer
        /// </summary>
        /// <returns>the current object as a Integer pointer</returns>
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataServiceProcessingPipelineEventArgs); }
        /// <summary>
        /// Returns the wrapped event arguments as a ClrObject, built from the inner object rather
        /// than from this wrapper.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataServiceProcessingPipelineEventArgs); }
        #endregion

    }

    /// <summary>
    /// COM-visible wrapper around the ETag attribute, which names the entity properties that make
    /// up an entity's concurrency tag. It can be built from one property name, from an array of
    /// names, or from an existing attribute.
    /// </summary>
    public class ETagAttribute :  IClrObject
    {
        /// <summary>
        /// The single attribute instance that every member of this wrapper forwards to.
        /// </summary>
        private System.Data.Services.ETagAttribute _ETagAttribute;
        /// <summary>
        /// Stores the attribute without a null check.
        /// </summary>
        public ETagAttribute(System.Data.Services.ETagAttribute eTagAttribute) { _ETagAttribute = eTagAttribute; }
        /// <summary>
        /// Builds the attribute for a single property name.
        /// </summary>
        public ETagAttribute(string propertyName) { _ETagAttribute = new System.Data.Services.ETagAttribute(propertyName); }
        /// <summary>
        /// The StringArray is converted to string[] before it is handed to the attribute
        /// constructor, so each array element becomes one property name of the tag.
        /// </summary>
        public ETagAttribute(StringArray propertyNames) { _ETagAttribute = new System.Data.Services.ETagAttribute((string[]) propertyNames); }
        /// <summary>
        /// Rewraps an attribute that was passed as the general Attribute wrapper. The inner object
        /// is typed as an ETag attribute, so this only works when it really is one.
        /// </summary>
        public ETagAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Data.Services.ETagAttribute>(attribute)) { }
        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator ETagAttribute(System.Data.Services.ETagAttribute eTagAttribute) { return eTagAttribute != null ? new ETagAttribute(eTagAttribute) : (ETagAttribute) null; }
        /// <summary>
        /// Returns the wrapped attribute itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.Services.ETagAttribute(ETagAttribute eTagAttribute) { return eTagAttribute != null ? eTagAttribute._ETagAttribute : (System.Data.Services.ETagAttribute) null; }
        /// <summary>
        /// Casts the unwrapped value directly to the ETag attribute type, so any other type throws
        /// an InvalidCastException. A null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator ETagAttribute(ClrObject rObject) { return rObject != (ClrObject) null ? new ETagAttribute((System.Data.Services.ETagAttribute) ClrUtils.UnwrapObject(rObject)) : (ETagAttribute) null; }
        /// <summary>
        /// Converts the inner attribute to a ClrObject, not this wrapper; a null wrapper gives a
        /// null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ETagAttribute eTagAttribute) { return eTagAttribute != null ? ClrUtils.AsClrObject(eTagAttribute._ETagAttribute) : (ClrObject) null; }
        #region _Attribute methods
        /// <summary>
        ///  Gets the names of the properties that make up the eTag of the entity type.
        /// </summary>
        [DispId(0)]
        public GenericReadOnlyCollection PropertyNames { get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_ETagAttribute.PropertyNames); } }

        /// <summary>
        ///  When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute"/>.
        /// </summary>
        [DispId(1)]
        public object TypeId { get { return _ETagAttribute.TypeId; } }

        /// <summary>
        /// Returns the same TypeId as DispId 1, but as a ClrObject, for native callers that need
        /// that form rather than a plain object variant.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_ETagAttribute.TypeId); } }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(3)]
        public override bool Equals(object obj) { return _ETagAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object. This overload takes a ClrObject for compatibility with DispId search for the method
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _ETagAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///  A hash code for the current object.
        /// </returns>
        [DispId(5)]
        public override int GetHashCode() { return _ETagAttribute.GetHashCode(); }

        /// <summary>
        ///  When overridden in a derived class, returns whether the value of the given object is equal to the current instance.
        /// </summary>
        /// <returns>
        ///  True if the object is equal to the current instance; otherwise false.
        /// </returns>
        /// <param name="obj">An object to compare with this object instance.</param>
        [DispId(6)]
        public bool Match(object obj) { return _ETagAttribute.Match(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  When overridden in a derived class, returns whether the value of the given object is equal to the current instance.
        /// </summary>
        /// <returns>
        ///  True if the object is equal to the current instance; otherwise false.
        /// </returns>
        /// <param name="obj">An object to compare with this object instance.</param>
        [DispId(7)]
        public bool Match(ClrObject obj) { return _ETagAttribute.Match(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
        /// </summary>
        /// <returns>
        ///  true if this instance is the default attribute for the class; otherwise, false.
        /// </returns>
        [DispId(8)]
        public bool IsDefaultAttribute() { return _ETagAttribute.IsDefaultAttribute(); }

        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        [DispId(9)]
        public override string ToString() { return _ETagAttribute.ToString(); }

        /// <summary>
        ///  Converts the implementation-specific implementation of the <see cref="T:System.Data.Services.ETagAttribute"/> class to an instance of the <see cref="T:System.Attribute"/> class. Supports binding from COM.
        /// </summary>
        /// <returns>
        ///  An instance of the abstract <see cref="T:System.Attribute"/>.
        /// </returns>
        [DispId(10)]
        public Attribute AsAttribute() { return ClrUtils.Wrap<VallaRel.Attribute>(_ETagAttribute); }

        /// <summary>
        ///  Converts the MIDAS implementation-specific implementation of the <see cref="T:System.Data.Services.ETagAttribute"/> class to an instance of a COM class that implements the Attribute COM interface. Supports binding from COM.
        /// </summary>
        /// <returns>
        ///  An instance of a COM class that implements the Attribute COM interface.
        /// </returns>
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ETagAttribute); }

        /// <summary>
        ///  Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        ///  The exact runtime type of the current instance.
        /// </returns>
        [DispId(12)]
        public Type GetType() { return _ETagAttribute.GetType(); }

        /// <summary>
        ///   Gets the Type of the host this class wraps
        /// </summary>
        /// <returns>
        ///  A Type object for the host class
        /// </returns>
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        ///  Returns the host object this MIDAS object is registered with as a generic object variant
        /// </summary>        
        /// <returns>Returns the native host object as variant</returns>
        [DispId(14)]
        public object Unwrap() { return _ETagAttribute; }
        /// <summary>
        ///  Returns this object as an Integer
        /// </summary>
        /// <returns>the current object as a Integer pointer</returns>
        [DispId(15)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ETagAttribute); }
        /// <summary>
        /// Returns the wrapped attribute as a ClrObject, built from the inner attribute rather than
        /// from this wrapper.
        /// </summary>
        [DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ETagAttribute); }
        #endregion

    }

    /// <summary>
    /// COM-visible wrapper around an expand segment, which pairs a navigation name with an optional
    /// filter expression. The DispId numbers form the binding contract for native callers.
    /// </summary>
    public class ExpandSegment :  IClrObject
    {
        /// <summary>
        /// The single segment instance that every member of this wrapper forwards to.
        /// </summary>
        private System.Data.Services.ExpandSegment _ExpandSegment;
        /// <summary>
        /// Stores the segment without a null check.
        /// </summary>
        public ExpandSegment(System.Data.Services.ExpandSegment expandSegment) { _ExpandSegment = expandSegment; }
        /// <summary>
        /// The expression wrapper is converted to a System.Linq expression before the segment is
        /// built. HasFilter reports whether the segment holds a filter.
        /// </summary>
        public ExpandSegment(string name, VallaRel.Linq.Expressions.Expression filter) { _ExpandSegment = new System.Data.Services.ExpandSegment(name, (System.Linq.Expressions.Expression) filter); }
        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator ExpandSegment(System.Data.Services.ExpandSegment expandSegment) { return expandSegment != null ? new ExpandSegment(expandSegment) : (ExpandSegment) null; }
        /// <summary>
        /// Returns the wrapped segment itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.Services.ExpandSegment(ExpandSegment expandSegment) { return expandSegment != null ? expandSegment._ExpandSegment : (System.Data.Services.ExpandSegment) null; }
        /// <summary>
        /// Casts the unwrapped value directly to the expand segment type, so any other type throws
        /// an InvalidCastException. A null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator ExpandSegment(ClrObject rObject) { return rObject != (ClrObject) null ? new ExpandSegment((System.Data.Services.ExpandSegment) ClrUtils.UnwrapObject(rObject)) : (ExpandSegment) null; }
        /// <summary>
        /// Converts the inner segment to a ClrObject, not this wrapper; a null wrapper gives a null
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ExpandSegment expandSegment) { return expandSegment != null ? ClrUtils.AsClrObject(expandSegment._ExpandSegment) : (ClrObject) null; }
        #region ExpandSegmentD methods
        /// <summary>
        ///  Gets the filter applied when expanding the segment.
        /// </summary>
        [DispId(0)]
        public VallaRel.Linq.Expressions.Expression Filter { get { return _ExpandSegment.Filter; } }

        /// <summary>
        ///  Gets whether the current <see cref="T:System.Data.Services.ExpandSegment"/> has a filter.
        /// </summary>
        [DispId(1)]
        public bool HasFilter { get { return _ExpandSegment.HasFilter; } }

        /// <summary>
        ///  Gets the maximum number of results that is retrieved by this segment.
        /// </summary>
        [DispId(2)]
        public int MaxResultsExpected { get { return _ExpandSegment.MaxResultsExpected; } }

        /// <summary>
        ///  Gets the name of the segment.
        /// </summary>
        [DispId(3)]
        public string Name { get { return _ExpandSegment.Name; } }

        /// <summary>
        ///  Gets the resource property being expanded by this segment.
        /// </summary>
        [DispId(4)]
        public VallaRel.Data.Services.Providers.ResourceProperty ExpandedProperty { get { return (VallaRel.Data.Services.Providers.ResourceProperty) _ExpandSegment.ExpandedProperty; } }

        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        [DispId(5)]
        public override string ToString() { return _ExpandSegment.ToString(); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(6)]
        public override bool Equals(object obj) { return _ExpandSegment.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Determines whether the specified object is equal to the current object. This overload takes a ClrObject for compatibility with DispId search for the method
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///  true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(7)]
        public bool Equals(ClrObject obj) { return _ExpandSegment.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        ///  Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///  A hash code for the current object.
        /// </returns>
        [DispId(8)]
        public override int GetHashCode() { return _ExpandSegment.GetHashCode(); }

        /// <summary>
        ///  Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        ///  The exact runtime type of the current instance.
        /// </returns>
        [DispId(9)]
        public Type GetType() { return _ExpandSegment.GetType(); }

        /// <summary>
        ///   Gets the Type of the host this class wraps
        /// </summary>
        /// <returns>
        ///  A Type object for the host class
        /// </returns>
        [DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        ///  Returns the host object this MIDAS object is registered with as a generic object variant
        /// </summary>        
        /// <returns>Returns the native host object as variant</returns>
        [DispId(11)]
        public object Unwrap() { return _ExpandSegment; }
        /// <summary>
        ///  Returns this object as an Integer
        /// </summary>
        /// <returns>the current object as a Integer pointer</returns>
        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ExpandSegment); }
        /// <summary>
        /// Returns the wrapped segment as a ClrObject, built from the inner segment rather than
        /// from this wrapper.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ExpandSegment); }
        #endregion

    }

}
