/*
 * Wraps a System.ServiceModel.Web.WebOperationContext so that code written against VallaRel types
 * and ClrObject handles can use it. Most members forward straight to the held System instance:
 * they cast VallaRel arguments to their System counterparts and cast the System result back to the
 * VallaRel wrapper. The generic JSON and XML response builders cannot be called with a runtime
 * Type, so they go through a lazily cached ClrObject handle and InvokeGenericMethod instead.
 * Implicit operators convert between this wrapper, the System object and ClrObject, and each one
 * maps null to null. Every public member carries a fixed DispId.
 */
namespace VallaRel.ServiceModel.Web
{
    using VallaRel.ServiceModel;
    using VallaRel.ServiceModel.Configuration;
    using VallaRel;
    using VallaRel.Net;
    using VallaRel.ServiceModel.Channels;
    using VallaRel.ServiceModel.Syndication;
    using VallaRel.Text;
    using VallaRel.Xml;
    using VallaRel.Xml.Linq;
    using VallaRel.Runtime.Serialization.Json;
    using VallaRel.Common;
    using VallaRel.IO;
    using VallaRel.Xml.Serialization;

    /// <summary>
    /// Representation of WebOperationContext
    /// </summary>
	public class WebOperationContext : IClrObject
	{
	    #region Private Fields

        /// <summary>
        /// The System object that every forwarding member and conversion reads; once a constructor
        /// has set it, nothing in this class reassigns it.
        /// </summary>
        private System.ServiceModel.Web.WebOperationContext _WebOperationContext;
        /// <summary>
        /// Backing cache for _instance; it stays null until a generic CreateJsonResponse or
        /// CreateXmlResponse overload first needs a handle.
        /// </summary>
        ClrObject _Instance;

	    #endregion

        #region Constructor

        /// <summary>
        /// Constructor for class WebOperationContext
        /// </summary>
        public WebOperationContext(
            System.ServiceModel.Web.WebOperationContext webOperationContext
            )
        {
            // Stores the reference as given, so this wrapper and the caller share one System
            // context.
            this._WebOperationContext = webOperationContext;
        }
        /// <summary>
        /// Constructor for class WebOperationContext
        /// </summary>
        public WebOperationContext(
            OperationContext operationContext
            ) 
        {
            // Builds a new System context around the System OperationContext that the cast yields
            // from the VallaRel wrapper.
            this._WebOperationContext = new System.ServiceModel.Web.WebOperationContext((System.ServiceModel.OperationContext)operationContext);
        }
        #endregion

        #region Implicit Cast Operators

        /// <summary>
        /// A null System context becomes a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator WebOperationContext(
            System.ServiceModel.Web.WebOperationContext webOperationContext
            )
        {
            if (webOperationContext != null)
                return new WebOperationContext(webOperationContext);
            else
                return null;
        }
        /// <summary>
        /// Returns the held reference itself, so wrapping and then unwrapping gives back the same
        /// System object.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.WebOperationContext(
            WebOperationContext webOperationContext
            )
        {
            if (webOperationContext != null)
                return webOperationContext._WebOperationContext;
            else
                return null;
        }
        /// <summary>
        /// ClrUtils.UnwrapObject extracts the underlying value, and the cast requires it to be a
        /// System WebOperationContext; any other payload throws InvalidCastException here.
        /// </summary>
        public static implicit operator WebOperationContext(
            ClrObject rObject
            )
        {
            if (rObject != null)
                return new WebOperationContext((System.ServiceModel.Web.WebOperationContext)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// Builds a fresh ClrObject on each conversion; only the _instance property keeps one.
        /// </summary>
        public static implicit operator ClrObject(
            WebOperationContext webOperationContext
            )
        {
            if (webOperationContext != null)
                return ClrUtils.AsClrObject(webOperationContext._WebOperationContext);
            else
                return null;
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Lazy handle used only by the reflection-based generic calls, built from AsClrObject on
        /// first read and reused after that.
        /// </summary>
        internal ClrObject _instance {
            get {
                if (this._Instance == null)
                {
                    this._Instance = this.AsClrObject();
                }
                return this._Instance;
            }
        }
#endregion

        #region Properties

        
        [System.Runtime.InteropServices.DispId(0)]
        public IncomingWebRequestContext IncomingRequest
        {
            // The cast to IncomingWebRequestContext turns the System request context into its
            // VallaRel wrapper; the other three context properties below follow the same pattern.
            get { return (IncomingWebRequestContext)this._WebOperationContext.IncomingRequest; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public IncomingWebResponseContext IncomingResponse
        {
            get { return (IncomingWebResponseContext)this._WebOperationContext.IncomingResponse; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public OutgoingWebRequestContext OutgoingRequest
        {
            get { return (OutgoingWebRequestContext)this._WebOperationContext.OutgoingRequest; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public OutgoingWebResponseContext OutgoingResponse
        {
            get { return (OutgoingWebResponseContext)this._WebOperationContext.OutgoingResponse; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Attach and Detach pass the owner through as the System OperationContext, so the caller
        /// must supply the same owner to both for them to refer to one context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Attach(OperationContext owner) 
        {
            this._WebOperationContext.Attach((System.ServiceModel.OperationContext)owner);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Detach(OperationContext owner) 
        {
            this._WebOperationContext.Detach((System.ServiceModel.OperationContext)owner);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ServiceModel.Channels.Message CreateJsonResponse(Type T, object instance) 
        {
            // InvokeGenericMethod gets the method name, the generic type arguments, then the
            // parameter types used to pick an overload, then the arguments. For T = typeof(Order),
            // both arrays hold only Order, which resolves to CreateJsonResponse<Order>(Order) with
            // the unwrapped instance.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateJsonResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T), ClrUtils.UnwrapObject(instance));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ServiceModel.Channels.Message CreateJsonResponse(Type T, ClrObject instance) 
        {
            // Same call as the object overload; only the static type of instance differs, and
            // UnwrapObject reduces both to the underlying value.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateJsonResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T), ClrUtils.UnwrapObject(instance));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ServiceModel.Channels.Message CreateJsonResponse(Type T, object instance, VallaRel.Runtime.Serialization.Json.DataContractJsonSerializer serializer) 
        {
            // The parameter-type array (T, DataContractJsonSerializer) selects the serializer
            // overload. It has to name the System type that the wrapped method declares, not the
            // VallaRel wrapper type.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateJsonResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T, typeof(System.Runtime.Serialization.Json.DataContractJsonSerializer)), ClrUtils.UnwrapObject(instance), serializer);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ServiceModel.Channels.Message CreateJsonResponse(Type T, ClrObject instance, VallaRel.Runtime.Serialization.Json.DataContractJsonSerializer serializer) 
        {
            // Same lookup as the overload above, taking the instance as a ClrObject handle; the
            // serializer is passed on as received.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateJsonResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T, typeof(System.Runtime.Serialization.Json.DataContractJsonSerializer)), ClrUtils.UnwrapObject(instance), serializer);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(Type T, object instance) 
        {
            // XML counterpart of the JSON call: name "CreateXmlResponse", with T as both the
            // generic argument and the single parameter type.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateXmlResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T), ClrUtils.UnwrapObject(instance));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(Type T, ClrObject instance) 
        {
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateXmlResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T), ClrUtils.UnwrapObject(instance));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(Type T, object instance, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer) 
        {
            // The second parameter type, XmlObjectSerializer, selects the data-contract serializer
            // overload of the System method.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateXmlResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T, typeof(System.Runtime.Serialization.XmlObjectSerializer)), ClrUtils.UnwrapObject(instance), serializer);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(Type T, ClrObject instance, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer) 
        {
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateXmlResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T, typeof(System.Runtime.Serialization.XmlObjectSerializer)), ClrUtils.UnwrapObject(instance), serializer);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(Type T, object instance, VallaRel.Xml.Serialization.XmlSerializer serializer) 
        {
            // Differs from the XmlObjectSerializer overloads only in the second parameter type,
            // System.Xml.Serialization.XmlSerializer, which picks the other serializer overload.
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateXmlResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T, typeof(System.Xml.Serialization.XmlSerializer)), ClrUtils.UnwrapObject(instance), serializer);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(Type T, ClrObject instance, VallaRel.Xml.Serialization.XmlSerializer serializer) 
        {
            return this._instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.Message>("CreateXmlResponse", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(T, typeof(System.Xml.Serialization.XmlSerializer)), ClrUtils.UnwrapObject(instance), serializer);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(VallaRel.Xml.Linq.XDocument document) 
        {
            // Not generic, so it needs no reflection: the LINQ document is cast to its System type
            // and passed to the method directly.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateXmlResponse((System.Xml.Linq.XDocument)document);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Channels.Message CreateXmlResponse(VallaRel.Xml.Linq.XElement element) 
        {
            // Same direct call, using a single element instead of a whole document as the body.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateXmlResponse((System.Xml.Linq.XElement)element);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ServiceModel.Channels.Message CreateAtom10Response(VallaRel.ServiceModel.Syndication.SyndicationItem item) 
        {
            // Builds an Atom 1.0 response from one syndication item; the two overloads below take
            // a whole feed or a service document.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateAtom10Response((System.ServiceModel.Syndication.SyndicationItem)item);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ServiceModel.Channels.Message CreateAtom10Response(VallaRel.ServiceModel.Syndication.SyndicationFeed feed) 
        {
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateAtom10Response((System.ServiceModel.Syndication.SyndicationFeed)feed);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.ServiceModel.Channels.Message CreateAtom10Response(VallaRel.ServiceModel.Syndication.ServiceDocument document) 
        {
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateAtom10Response((System.ServiceModel.Syndication.ServiceDocument)document);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ServiceModel.Channels.Message CreateTextResponse(string text) 
        {
            // Plain-text response with the System method's default content type and encoding; the
            // next two overloads let the caller set those.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateTextResponse(text);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.ServiceModel.Channels.Message CreateTextResponse(string text, string contentType) 
        {
            // contentType is passed through unchanged.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateTextResponse(text, contentType);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ServiceModel.Channels.Message CreateTextResponse(string text, string contentType, VallaRel.Text.Encoding encoding) 
        {
            // The VallaRel encoding is cast to System.Text.Encoding before the call.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateTextResponse(text, contentType, (System.Text.Encoding)encoding);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.ServiceModel.Channels.Message CreateTextResponse(GenericAction textWriter, string contentType) 
        {
            // The GenericAction is unwrapped and cast to Action<TextWriter> inside the lambda, so
            // that happens each time the body is written, not when this method runs. A payload of
            // another delegate type fails only then, with InvalidCastException.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateTextResponse((System.IO.TextWriter obj) => ((System.Action<System.IO.TextWriter>)ClrUtils.UnwrapObject(textWriter))(obj), contentType);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ServiceModel.Channels.Message CreateTextResponse(GenericAction textWriter, string contentType, VallaRel.Text.Encoding encoding) 
        {
            // Same deferred unwrap as above, with an explicit encoding for the writer.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateTextResponse((System.IO.TextWriter obj) => ((System.Action<System.IO.TextWriter>)ClrUtils.UnwrapObject(textWriter))(obj),contentType, (System.Text.Encoding)encoding);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.ServiceModel.Channels.Message CreateStreamResponse(VallaRel.IO.Stream stream, string contentType) 
        {
            // Hands the caller's stream, cast to System.IO.Stream, to the System method as the
            // response body.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateStreamResponse((System.IO.Stream)stream, contentType);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.ServiceModel.Channels.Message CreateStreamResponse(VallaRel.ServiceModel.Channels.StreamBodyWriter bodyWriter, string contentType) 
        {
            // Takes an already built StreamBodyWriter rather than a raw stream.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateStreamResponse((System.ServiceModel.Channels.StreamBodyWriter)bodyWriter, contentType);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.ServiceModel.Channels.Message CreateStreamResponse(GenericAction streamWriter, string contentType) 
        {
            // Like the TextWriter variant: the handler is unwrapped to Action<Stream> only when
            // the System response invokes the lambda with the output stream.
            return (VallaRel.ServiceModel.Channels.Message)this._WebOperationContext.CreateStreamResponse((System.IO.Stream obj) => ((System.Action<System.IO.Stream>)ClrUtils.UnwrapObject(streamWriter))(obj), contentType);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public UriTemplate GetUriTemplate(string operationName) 
        {
            // Looks up the template for the given operation name and wraps the result as a
            // VallaRel UriTemplate.
            return (UriTemplate)this._WebOperationContext.GetUriTemplate(operationName);
        }

		[System.Runtime.InteropServices.DispId(30)]
		public override string ToString() 
		{
            // Text comes from the wrapped System object, not from this wrapper.
            return this._WebOperationContext.ToString();
        }
		[System.Runtime.InteropServices.DispId(31)]
		public override bool Equals(object obj) 
		{
            // The argument is unwrapped before the comparison, so the result follows the System
            // object's Equals against whatever UnwrapObject yields, not the identity of the
            // wrappers.
            return this._WebOperationContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(32)]
		public bool Equals(ClrObject obj) 
		{
            // ClrObject overload of the same comparison.
            return this._WebOperationContext.Equals(ClrUtils.UnwrapObject(obj));
        }
		[System.Runtime.InteropServices.DispId(33)]
        public override int GetHashCode() 
        {
            // Hashes the wrapped object, which keeps the hash consistent with the Equals overloads
            // above.
            return this._WebOperationContext.GetHashCode();
        }
          [System.Runtime.InteropServices.DispId(34)]
		public new Type GetType() 
		{
            // Hides object.GetType with the runtime type of the wrapped System object, converted
            // to a VallaRel Type.
            return (Type) this._WebOperationContext.GetType();
        }
        [System.Runtime.InteropServices.DispId(35)]
		public Type GetWrappedType() 
		{
            // base.GetType() here gives the runtime type of this wrapper class, the opposite of
            // what GetType above returns.
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispId(36)]
		public object Unwrap() 
		{
		    // Returns the held System reference itself.
		    return this._WebOperationContext;
		}
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.IntPtr AsPointer() 
        {
            // Delegates to ClrUtils for the wrapped System object, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._WebOperationContext);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject AsClrObject()
        {
            // Each call builds a new handle; _instance stores the first one for reuse.
            return VallaRel.Common.ClrUtils.AsClrObject(this._WebOperationContext);
        }
        #endregion

    }

}
