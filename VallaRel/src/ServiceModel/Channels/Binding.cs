/*
 * Wraps a System.ServiceModel.Channels.Binding so it can be handled as a ClrObject and called
 * through COM-style dispatch ids. Implicit conversions move between the wrapper, the framework
 * binding and ClrObject, and each one turns null into null rather than into a wrapper around
 * nothing. Properties and non-generic methods call the stored binding directly. The framework's
 * generic methods are reached by name through a lazily created ClrObject, because the channel or
 * property type arrives as a runtime Type rather than a compile-time type argument. Equality,
 * hashing and the string form all come from the wrapped binding.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.ServiceModel.Activities;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.MsmqIntegration;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Web;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.ServiceModel.Security;
using VallaRel.Runtime.Serialization;
using VallaRel.Net.Security;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.Security.Cryptography;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Net;

namespace VallaRel.ServiceModel.Channels {
	/// <summary>
	/// Inside this namespace the name Binding means this wrapper, so the wrapped framework type is
	/// always written fully qualified.
	/// </summary>
	public class Binding : IClrObject {
		/// <summary>
		/// The framework binding that every member reads; only the constructor assigns it.
		/// </summary>
		private System.ServiceModel.Channels.Binding _Binding;

		/// <summary>
		/// Stores the binding exactly as given; the conversion operators are the paths that avoid
		/// building a wrapper for null.
		/// </summary>
		public Binding(System.ServiceModel.Channels.Binding binding) {
			_Binding = binding;
		}

		public static implicit operator Binding(System.ServiceModel.Channels.Binding binding) {
			if(binding != null)
				return new Binding(binding);
			return null;
		}

		/// <summary>
		/// Hands back the stored reference itself, so changes made through either the wrapper or
		/// the framework object are seen by both.
		/// </summary>
		public static implicit operator System.ServiceModel.Channels.Binding(Binding binding) {
			if(binding != null)
			    return binding._Binding;
			return null;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts the result; an object that is not a framework Binding
		/// fails the cast with InvalidCastException.
		/// </summary>
		public static implicit operator Binding(ClrObject rObject) {
			if(rObject != null)
			    return new Binding((System.ServiceModel.Channels.Binding)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(Binding binding) {
			if(binding != null)
				return binding._Binding.AsClrObject();
			return null;
		}

		/// <summary>
		/// Backing field for _instance; it stays null until a generic member first needs it.
		/// </summary>
		private ClrObject _Instance;
		/// <summary>
		/// Built on first access and then reused, so repeated generic calls convert the binding
		/// only once.
		/// </summary>
		internal ClrObject _instance { get { if(_Instance == null) _Instance = AsClrObject(); return _Instance; } }

		/// <summary>
		/// Dispatch ids number the members from 0 in declaration order, and each overload gets its
		/// own id so dispatch callers can choose between them.
		/// </summary>
		[DispId(0)]
		public TimeSpan CloseTimeout {
			get {
				return _Binding.CloseTimeout;
			}
			set {
				_Binding.CloseTimeout = value;
			}
		}

		[DispId(1)]
		public string Name {
			get {
				return _Binding.Name;
			}
			set {
				_Binding.Name = value;
			}
		}

		[DispId(2)]
		public string Namespace {
			get {
				return _Binding.Namespace;
			}
			set {
				_Binding.Namespace = value;
			}
		}

		[DispId(3)]
		public TimeSpan OpenTimeout {
			get {
				return _Binding.OpenTimeout;
			}
			set {
				_Binding.OpenTimeout = value;
			}
		}

		[DispId(4)]
		public TimeSpan ReceiveTimeout {
			get {
				return _Binding.ReceiveTimeout;
			}
			set {
				_Binding.ReceiveTimeout = value;
			}
		}

		[DispId(5)]
		public string Scheme {
			get {
				return _Binding.Scheme;
			}
		}

		[DispId(6)]
		public MessageVersion MessageVersion {
			get {
				return _Binding.MessageVersion;
			}
		}

		[DispId(7)]
		public TimeSpan SendTimeout {
			get {
				return _Binding.SendTimeout;
			}
			set {
				_Binding.SendTimeout = value;
			}
		}

		[DispId(8)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters) {
			// TChannel is known only at run time, so the framework method is found by name, type
			// arguments and parameter types. For example, TChannel = IRequestChannel with an
			// ObjectArray resolves BuildChannelFactory<IRequestChannel>(object[]), and that method
			// receives the unwrapped array.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])),new object[] {ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(9)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingParameterCollection parameters) {
			// The collection is passed as is, and the parameter-type array selects the
			// BindingParameterCollection overload instead of the object[] one.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {parameters});
		}

		[DispId(10)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])),new object[] {ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(11)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters) {
			// The parameter-type array must match the argument array in count and order (here Uri,
			// then object[]), because it is what picks one of the same-named BuildChannelListener
			// overloads.
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])),new object[] {listenUriBaseAddress,ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(12)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])),new object[] {listenUriBaseAddress,listenUriRelativeAddress,ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(13)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters) {
			// The ListenUriMode value is boxed into the argument array, and its type entry keeps
			// this overload apart from the three-argument one.
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])),new object[] {listenUriBaseAddress,listenUriRelativeAddress,listenUriMode,ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(14)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {parameters});
		}

		[DispId(15)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {listenUriBaseAddress,parameters});
		}

		[DispId(16)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {listenUriBaseAddress,listenUriRelativeAddress,parameters});
		}

		[DispId(17)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {listenUriBaseAddress,listenUriRelativeAddress,listenUriMode,parameters});
		}

		[DispId(18)]
		public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters) {
			// Returns whatever the framework reports for the runtime channel type. It uses the
			// same name-based lookup as the build methods, so it can be called before them to test
			// support.
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])),new object[] {ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(19)]
		public bool CanBuildChannelFactory(Type TChannel, BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {parameters});
		}

		[DispId(20)]
		public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])),new object[] {ClrUtils.UnwrapObject(parameters)});
		}

		[DispId(21)]
		public bool CanBuildChannelListener(Type TChannel, BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {parameters});
		}

		[DispId(22)]
		public BindingElementCollection CreateBindingElements() {
			// The framework returns its own collection, and the cast converts it to this
			// namespace's BindingElementCollection wrapper.
			return (BindingElementCollection)_Binding.CreateBindingElements();
		}

		[DispId(23)]
		public object GetProperty(Type T, BindingParameterCollection parameters) {
			// T is applied as the type argument of the framework's GetProperty<T>, and the result
			// comes back as a plain object.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {parameters});
		}

		[DispId(24)]
		public ClrObject GetProperty_(Type T, BindingParameterCollection parameters) {
			// Same lookup as GetProperty, but the result comes back as a ClrObject; the trailing
			// underscore is needed because C# cannot overload on return type alone.
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),new object[] {parameters});
		}

		[DispId(25)]
		public bool ShouldSerializeName() {
			return _Binding.ShouldSerializeName();
		}

		[DispId(26)]
		public bool ShouldSerializeNamespace() {
			return _Binding.ShouldSerializeNamespace();
		}

		[DispId(27)]
		public override string ToString() {
			return _Binding.ToString();
		}

		[DispId(28)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapped value is compared with the object
			// inside it.
			return _Binding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(29)]
		public bool Equals(ClrObject obj) {
			return _Binding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(30)]
		public override int GetHashCode() {
			// Taken from the wrapped binding, so the hash stays consistent with Equals above.
			return _Binding.GetHashCode();
		}

		[DispId(31)]
		public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() {
			// Hands the same binding to ClrUtils.Wrap to present it through the
			// IDefaultCommunicationTimeouts wrapper.
			return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_Binding);
		}


		/// <summary>
		/// Hides object.GetType and reports the wrapped binding's runtime type, not this wrapper's
		/// type.
		/// </summary>
		[DispId(32)]
		public Type GetType() {
			return _Binding.GetType();
		}

		[DispId(33)]
		public Type GetWrappedType() {
			// base.GetType gives the wrapper class itself, the opposite of what GetType above
			// returns.
			return base.GetType();
		}

		[DispId(34)]
		public object Unwrap() {
			// Returns the stored framework instance, the same object the explicit conversion
			// yields.
			return _Binding;
		}

		[DispId(35)]
		public IntPtr AsPointer(){
			return _Binding.AsPointer();
		}

		[DispId(36)]
		public ClrObject AsClrObject(){
			// Converts the binding again on each call; only _instance keeps one result for reuse.
			return _Binding.AsClrObject();
		}
	}
}
