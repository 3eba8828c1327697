/*
 * Wraps a framework WebHttpBehavior, the endpoint behavior that sets up web-style HTTP handling,
 * so callers can create one, tune its defaults and run its endpoint-behavior steps. Its settings
 * are exposed as properties that read and write the framework object directly. The four behavior
 * methods cast their wrapper arguments to framework types and forward them to that object. The
 * conversion operators move between the wrapper, the framework type and ClrObject; they share one
 * instance and return null for null input.
 */
namespace VallaRel.ServiceModel.Description {
		 
		/// <summary>
		/// Wrapper for object WebHttpBehavior.
		/// </summary>
		public class WebHttpBehavior : IClrObject {

			/// <summary>
			/// Reference to the wrapped object.
			/// </summary>
			private System.ServiceModel.Description.WebHttpBehavior _WebHttpBehavior;

			/// <summary>
			/// Creates a WebHttpBehavior by wrapping an object.
			/// </summary>
			/// <param name="webHttpBehavior">Object to wrap.</param>
			public WebHttpBehavior(System.ServiceModel.Description.WebHttpBehavior webHttpBehavior) {
				// The reference is stored without a null check, so members throw
				// NullReferenceException when the wrapped object is null.
				_WebHttpBehavior = webHttpBehavior;
			}
			
			/// <summary>
			/// Creates a new instance of the wrapped WebHttpBehavior.
			/// </summary>
			public WebHttpBehavior() {
				// Starts from the framework defaults; change them through the properties below
				// before the behavior is used on an endpoint.
				_WebHttpBehavior = new System.ServiceModel.Description.WebHttpBehavior();
			}
			
			public static implicit operator WebHttpBehavior(System.ServiceModel.Description.WebHttpBehavior webHttpBehavior) {
				if (null != webHttpBehavior) {
					return new WebHttpBehavior(webHttpBehavior);
				}
				return null;
			}
			
			public static implicit operator System.ServiceModel.Description.WebHttpBehavior(WebHttpBehavior webHttpBehavior) {
				if (null != webHttpBehavior) {
					// Gives back the very instance held here, so property changes made through the
					// wrapper are visible on the unwrapped object, and the reverse.
					return webHttpBehavior._WebHttpBehavior;
				}
				return null;
			}
			
			public static implicit operator WebHttpBehavior(ClrObject rObject) {
				if (rObject != null) {
					// A ClrObject holding a different type makes the cast throw
					// InvalidCastException; one that unwraps to null yields a wrapper around null.
					return new WebHttpBehavior((System.ServiceModel.Description.WebHttpBehavior)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			
			public static implicit operator ClrObject(WebHttpBehavior webHttpBehavior) {
				if (null != webHttpBehavior) {
					return VallaRel.Common.ClrUtils.AsClrObject(webHttpBehavior._WebHttpBehavior);
				}
				return null;
			}
		
			/// <summary>
			/// DefaultBodyStyle.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public System.ServiceModel.Web.WebMessageBodyStyle DefaultBodyStyle {
				get {
					// The framework WebMessageBodyStyle enum is used directly rather than through
					// a wrapper, so values pass through unconverted.
					return _WebHttpBehavior.DefaultBodyStyle;
				}
				set {
					_WebHttpBehavior.DefaultBodyStyle = value;
				}
			}
		
			/// <summary>
			/// DefaultOutgoingRequestFormat.
			/// </summary>
			[System.Runtime.InteropServices.DispId(1)]
			public System.ServiceModel.Web.WebMessageFormat DefaultOutgoingRequestFormat {
				get {
					// DefaultOutgoingRequestFormat and DefaultOutgoingResponseFormat take the
					// framework WebMessageFormat enum, which is also passed through unchanged.
					return _WebHttpBehavior.DefaultOutgoingRequestFormat;
				}
				set {
					_WebHttpBehavior.DefaultOutgoingRequestFormat = value;
				}
			}
		
			/// <summary>
			/// DefaultOutgoingResponseFormat.
			/// </summary>
			[System.Runtime.InteropServices.DispId(2)]
			public System.ServiceModel.Web.WebMessageFormat DefaultOutgoingResponseFormat {
				get {
					return _WebHttpBehavior.DefaultOutgoingResponseFormat;
				}
				set {
					_WebHttpBehavior.DefaultOutgoingResponseFormat = value;
				}
			}
		
			/// <summary>
			/// HelpEnabled.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public bool HelpEnabled {
				get {
					// HelpEnabled, AutomaticFormatSelectionEnabled and FaultExceptionEnabled are
					// plain flags; each setter writes straight to the wrapped object and makes no
					// checks of its own.
					return _WebHttpBehavior.HelpEnabled;
				}
				set {
					_WebHttpBehavior.HelpEnabled = value;
				}
			}
		
			/// <summary>
			/// AutomaticFormatSelectionEnabled.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public bool AutomaticFormatSelectionEnabled {
				get {
					return _WebHttpBehavior.AutomaticFormatSelectionEnabled;
				}
				set {
					_WebHttpBehavior.AutomaticFormatSelectionEnabled = value;
				}
			}
		
			/// <summary>
			/// FaultExceptionEnabled.
			/// </summary>
			[System.Runtime.InteropServices.DispId(5)]
			public bool FaultExceptionEnabled {
				get {
					return _WebHttpBehavior.FaultExceptionEnabled;
				}
				set {
					_WebHttpBehavior.FaultExceptionEnabled = value;
				}
			}
		
			/// <summary>
			/// AddBindingParameters.
			/// </summary>
			[System.Runtime.InteropServices.DispId(6)]
			public void AddBindingParameters(ServiceEndpoint endpoint, VallaRel.ServiceModel.Channels.BindingParameterCollection bindingParameters) {
				// Both arguments are cast from wrapper types to framework types, and the call goes
				// to the wrapped behavior with no checks added here.
				_WebHttpBehavior.AddBindingParameters((System.ServiceModel.Description.ServiceEndpoint)endpoint, (System.ServiceModel.Channels.BindingParameterCollection)bindingParameters);
			}
		
			/// <summary>
			/// ApplyClientBehavior.
			/// </summary>
			[System.Runtime.InteropServices.DispId(7)]
			public void ApplyClientBehavior(ServiceEndpoint endpoint, VallaRel.ServiceModel.Dispatcher.ClientRuntime clientRuntime) {
				// ApplyClientBehavior works on a ClientRuntime and ApplyDispatchBehavior on an
				// EndpointDispatcher; each depends on the conversion operators of those wrapper
				// types to reach the framework objects.
				_WebHttpBehavior.ApplyClientBehavior((System.ServiceModel.Description.ServiceEndpoint)endpoint, (System.ServiceModel.Dispatcher.ClientRuntime)clientRuntime);
			}
		
			/// <summary>
			/// ApplyDispatchBehavior.
			/// </summary>
			[System.Runtime.InteropServices.DispId(8)]
			public void ApplyDispatchBehavior(ServiceEndpoint endpoint, VallaRel.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) {
				_WebHttpBehavior.ApplyDispatchBehavior((System.ServiceModel.Description.ServiceEndpoint)endpoint, (System.ServiceModel.Dispatcher.EndpointDispatcher)endpointDispatcher);
			}
		
			/// <summary>
			/// Validate.
			/// </summary>
			[System.Runtime.InteropServices.DispId(9)]
			public void Validate(ServiceEndpoint endpoint) {
				// With no try or catch here, any exception the framework raises for an unsuitable
				// endpoint reaches the caller unchanged.
				_WebHttpBehavior.Validate((System.ServiceModel.Description.ServiceEndpoint)endpoint);
			}
		
			/// <summary>
			/// ToString.
			/// </summary>
			[System.Runtime.InteropServices.DispId(10)]
			public override string ToString() {
				return _WebHttpBehavior.ToString();
			}
			
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(11)]
			public override bool Equals(object obj) {
				// Equality and hashing both delegate to the wrapped behavior, and
				// ClrUtils.UnwrapObject unwraps the argument first.
				return _WebHttpBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(12)]
			public bool Equals(ClrObject obj) {
				return _WebHttpBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// GetHashCode.
			/// </summary>
			[System.Runtime.InteropServices.DispId(13)]
			public override int GetHashCode() {
				return _WebHttpBehavior.GetHashCode();
			}
		
			/// <summary>
			/// AsIEndpointBehavior.
			/// </summary>
			[System.Runtime.InteropServices.DispId(14)]
			public IEndpointBehavior AsIEndpointBehavior() {
				// Returns the same instance wrapped as IEndpointBehavior, for code that accepts
				// any endpoint behavior.
				return VallaRel.Common.ClrUtils.Wrap<IEndpointBehavior>(_WebHttpBehavior);
			}
		
			/// <summary>
			/// GetType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(15)]
			public Type GetType() {
				return (Type)_WebHttpBehavior.GetType();
			}
			
			/// <summary>
			/// GetWrappedType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(16)]
			public Type GetWrappedType() {
				return (Type)base.GetType();
			}
		
			/// <summary>
			/// Unwrap.
			/// </summary>
			[System.Runtime.InteropServices.DispId(17)]
			public object Unwrap() {
				return _WebHttpBehavior;
			}
		
			/// <summary>
			/// AsPointer.
			/// </summary>
			[System.Runtime.InteropServices.DispId(18)]
			public VallaRel.IntPtr AsPointer() {
				return VallaRel.Common.ClrUtils.AsPointer(_WebHttpBehavior);
			}
			
			/// <summary>
			/// AsClrObject.
			/// </summary>
			[System.Runtime.InteropServices.DispId(19)]
			public ClrObject AsClrObject() {
				return VallaRel.Common.ClrUtils.AsClrObject(_WebHttpBehavior);
			}
		}
	}
