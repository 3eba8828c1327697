/*
 * Wraps a System.ServiceModel.MsmqBindingBase so VallaRel's COM-visible object model can reach it.
 * Properties and most methods forward straight to the wrapped framework binding. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject handles. A runtime
 * Type cannot be passed as a generic argument in a direct call, so the generic channel and
 * property methods go through a cached ClrObject handle to the same binding. Each of those calls
 * names its target overload by method name, generic argument and parameter types. Apart from that
 * cached handle, the wrapper keeps no state of its own: setters write into the framework binding.
 */
namespace VallaRel.ServiceModel {
	using System;
	using System.Runtime;
	using System.ServiceModel;
	using RObject=VallaRel.ClrObject;
	using VallaRel.ServiceModel.Channels;
	using RBoolean=VallaRel.ClrObject;
	using RGuid=VallaRel.ClrObject;
	using RInt32=VallaRel.ClrObject;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Collections;
	using VallaRel.Configuration;
	using VallaRel.Common;
	using System.Runtime.InteropServices;

	public class MsmqBindingBase :IClrObject {
		/// <summary>
		/// The framework binding that every forwarded call reaches. It is assigned only in the
		/// constructor, and a null passed there is stored as is, so later member calls would throw
		/// NullReferenceException.
		/// </summary>
		private System.ServiceModel.MsmqBindingBase _MsmqBindingBase;

		public MsmqBindingBase(System.ServiceModel.MsmqBindingBase msmqBindingBase){
			_MsmqBindingBase = msmqBindingBase;
		}
		/// <summary>
		/// Recovers the framework object from the library's Binding wrapper through
		/// ClrUtils.UnWrap, typed as MsmqBindingBase, then chains to the adopting constructor.
		/// </summary>
		public MsmqBindingBase(VallaRel.ServiceModel.Channels.Binding binding) : this(ClrUtils.UnWrap<System.ServiceModel.MsmqBindingBase>(binding)){
		}
		/// <summary>
		/// Null maps to null in all four conversions, so a conversion never produces a wrapper
		/// around a null binding. A non-null framework binding gets a fresh wrapper on each
		/// conversion.
		/// </summary>
		public static implicit operator MsmqBindingBase(System.ServiceModel.MsmqBindingBase msmqBindingBase) {
			return msmqBindingBase==null ? null : new MsmqBindingBase(msmqBindingBase);
		}
		public static implicit operator System.ServiceModel.MsmqBindingBase(MsmqBindingBase msmqBindingBase) {
			return msmqBindingBase==null ? null : msmqBindingBase._MsmqBindingBase;
		}
		/// <summary>
		/// The unwrapped object is cast rather than tested with as, so a handle to any other type
		/// throws InvalidCastException here instead of returning null.
		/// </summary>
		public static implicit operator MsmqBindingBase(RObject rObject) {
			return rObject==null ? null : new MsmqBindingBase((System.ServiceModel.MsmqBindingBase)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator RObject(MsmqBindingBase msmqBindingBase) {
			return msmqBindingBase==null ? null : ClrUtils.AsClrObject(msmqBindingBase._MsmqBindingBase);
		}

		/// <summary>
		/// Created on first read from AsClrObject and reused after that by every generic invoke
		/// below. InvokeGenericMethod is called on this handle rather than on the framework field.
		/// </summary>
		internal RObject _instance {
			get{
				if(_Instance==null){
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}
		RObject _Instance;

		/// <summary>
		/// DispIds number the members in order for late-bound COM callers. Each overload gets its
		/// own ID, so renumbering changes which member an existing caller reaches.
		/// </summary>
		[DispId(0)]
		public TimeSpan ValidityDuration {
			get{
				return _MsmqBindingBase.ValidityDuration;
			}
			// The value goes to the framework setter unchanged. Any range check, and the exception
			// for a rejected value, come from there. The other setters in this class follow the
			// same pattern.
			set{
				_MsmqBindingBase.ValidityDuration = value;
			}
		}

		[DispId(1)]
		public Uri CustomDeadLetterQueue {
			get{
				return _MsmqBindingBase.CustomDeadLetterQueue;
			}
			set{
				_MsmqBindingBase.CustomDeadLetterQueue = value;
			}
		}

		[DispId(2)]
		public System.ServiceModel.DeadLetterQueue DeadLetterQueue {
			get{
				return _MsmqBindingBase.DeadLetterQueue;
			}
			set{
				_MsmqBindingBase.DeadLetterQueue = value;
			}
		}

		[DispId(3)]
		public bool Durable {
			get{
				return _MsmqBindingBase.Durable;
			}
			set{
				_MsmqBindingBase.Durable = value;
			}
		}

		[DispId(4)]
		public bool ExactlyOnce {
			get{
				return _MsmqBindingBase.ExactlyOnce;
			}
			set{
				_MsmqBindingBase.ExactlyOnce = value;
			}
		}

		[DispId(5)]
		public System.Int64 MaxReceivedMessageSize {
			get{
				return _MsmqBindingBase.MaxReceivedMessageSize;
			}
			set{
				_MsmqBindingBase.MaxReceivedMessageSize = value;
			}
		}

		[DispId(6)]
		public System.Int32 ReceiveRetryCount {
			get{
				return _MsmqBindingBase.ReceiveRetryCount;
			}
			set{
				_MsmqBindingBase.ReceiveRetryCount = value;
			}
		}

		[DispId(7)]
		public System.Int32 MaxRetryCycles {
			get{
				return _MsmqBindingBase.MaxRetryCycles;
			}
			set{
				_MsmqBindingBase.MaxRetryCycles = value;
			}
		}

		[DispId(8)]
		public bool ReceiveContextEnabled {
			get{
				return _MsmqBindingBase.ReceiveContextEnabled;
			}
			set{
				_MsmqBindingBase.ReceiveContextEnabled = value;
			}
		}

		[DispId(9)]
		public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling {
			get{
				return _MsmqBindingBase.ReceiveErrorHandling;
			}
			set{
				_MsmqBindingBase.ReceiveErrorHandling = value;
			}
		}

		[DispId(10)]
		public TimeSpan RetryCycleDelay {
			get{
				return _MsmqBindingBase.RetryCycleDelay;
			}
			set{
				_MsmqBindingBase.RetryCycleDelay = value;
			}
		}

		/// <summary>
		/// Only a getter is exposed; the value is read from the wrapped binding on each call.
		/// </summary>
		[DispId(11)]
		public System.String Scheme {
			get{
				return _MsmqBindingBase.Scheme;
			}
		}

		[DispId(12)]
		public TimeSpan TimeToLive {
			get{
				return _MsmqBindingBase.TimeToLive;
			}
			set{
				_MsmqBindingBase.TimeToLive = value;
			}
		}

		[DispId(13)]
		public bool UseSourceJournal {
			get{
				return _MsmqBindingBase.UseSourceJournal;
			}
			set{
				_MsmqBindingBase.UseSourceJournal = value;
			}
		}

		[DispId(14)]
		public bool UseMsmqTracing {
			get{
				return _MsmqBindingBase.UseMsmqTracing;
			}
			set{
				_MsmqBindingBase.UseMsmqTracing = value;
			}
		}

		[DispId(15)]
		public TimeSpan CloseTimeout {
			get{
				return _MsmqBindingBase.CloseTimeout;
			}
			set{
				_MsmqBindingBase.CloseTimeout = value;
			}
		}

		[DispId(16)]
		public System.String Name {
			get{
				return _MsmqBindingBase.Name;
			}
			set{
				_MsmqBindingBase.Name = value;
			}
		}

		[DispId(17)]
		public System.String Namespace {
			get{
				return _MsmqBindingBase.Namespace;
			}
			set{
				_MsmqBindingBase.Namespace = value;
			}
		}

		[DispId(18)]
		public TimeSpan OpenTimeout {
			get{
				return _MsmqBindingBase.OpenTimeout;
			}
			set{
				_MsmqBindingBase.OpenTimeout = value;
			}
		}

		[DispId(19)]
		public TimeSpan ReceiveTimeout {
			get{
				return _MsmqBindingBase.ReceiveTimeout;
			}
			set{
				_MsmqBindingBase.ReceiveTimeout = value;
			}
		}

		/// <summary>
		/// The framework MessageVersion becomes the VallaRel type on return through a conversion
		/// that type must define; without it this getter does not compile.
		/// </summary>
		[DispId(20)]
		public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion {
			get{
				return _MsmqBindingBase.MessageVersion;
			}
		}

		[DispId(21)]
		public TimeSpan SendTimeout {
			get{
				return _MsmqBindingBase.SendTimeout;
			}
			set{
				_MsmqBindingBase.SendTimeout = value;
			}
		}

		/// <summary>
		/// The first type array fills TChannel, and the second names the parameter types that
		/// select the overload. The ObjectArray is unwrapped first so the argument matches the
		/// object[] named beside it. For example, TChannel = typeof(IOutputChannel) calls
		/// BuildChannelFactory&lt;IOutputChannel&gt;(object[]) on the wrapped binding.
		/// </summary>
		[DispId(22)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(object[])) , new object[]{ ClrUtils.UnwrapObject(parameters) } );
		}

		/// <summary>
		/// Here the parameter-type array names the framework BindingParameterCollection, which
		/// selects the collection overload. The argument is passed on without an UnwrapObject step.
		/// </summary>
		[DispId(23)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ parameters } );
		}

		/// <summary>
		/// The listener overloads differ only in which leading arguments come before the
		/// parameters: base URI, relative address and ListenUriMode. The type array must list
		/// exactly those types, in the same order as the argument array, or the lookup reaches a
		/// different overload or none.
		/// </summary>
		[DispId(24)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(object[])) , new object[]{ ClrUtils.UnwrapObject(parameters) } );
		}

		[DispId(25)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.Uri),typeof(object[])) , new object[]{ listenUriBaseAddress,ClrUtils.UnwrapObject(parameters) } );
		}

		[DispId(26)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,String listenUriRelativeAddress,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.Uri),typeof(System.String),typeof(object[])) , new object[]{ listenUriBaseAddress,listenUriRelativeAddress,ClrUtils.UnwrapObject(parameters) } );
		}

		[DispId(27)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,String listenUriRelativeAddress,System.ServiceModel.Description.ListenUriMode listenUriMode,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.Uri),typeof(System.String),typeof(System.ServiceModel.Description.ListenUriMode),typeof(object[])) , new object[]{ listenUriBaseAddress,listenUriRelativeAddress,listenUriMode,ClrUtils.UnwrapObject(parameters) } );
		}

		[DispId(28)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ parameters } );
		}

		[DispId(29)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.Uri),typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ listenUriBaseAddress,parameters } );
		}

		[DispId(30)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,String listenUriRelativeAddress,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.Uri),typeof(System.String),typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ listenUriBaseAddress,listenUriRelativeAddress,parameters } );
		}

		[DispId(31)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,String listenUriRelativeAddress,System.ServiceModel.Description.ListenUriMode listenUriMode,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.Uri),typeof(System.String),typeof(System.ServiceModel.Description.ListenUriMode),typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ listenUriBaseAddress,listenUriRelativeAddress,listenUriMode,parameters } );
		}

		/// <summary>
		/// Returns the framework's answer on whether a factory for TChannel could be built, without
		/// building one. It goes through the same generic invoke, typed as System.Boolean.
		/// </summary>
		[DispId(32)]
		public System.Boolean CanBuildChannelFactory(Type TChannel,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelFactory",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(object[])) , new object[]{ ClrUtils.UnwrapObject(parameters) } );
		}

		[DispId(33)]
		public System.Boolean CanBuildChannelFactory(Type TChannel,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelFactory",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ parameters } );
		}

		[DispId(34)]
		public System.Boolean CanBuildChannelListener(Type TChannel,ObjectArray parameters) {
			return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(object[])) , new object[]{ ClrUtils.UnwrapObject(parameters) } );
		}

		[DispId(35)]
		public System.Boolean CanBuildChannelListener(Type TChannel,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelListener",
				ClrUtils.CreateTypeArray(TChannel) , ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ parameters } );
		}

		/// <summary>
		/// The method is not generic, so it is called directly on the framework binding instead of
		/// through _instance. The framework collection becomes the VallaRel type through a
		/// conversion on return.
		/// </summary>
		[DispId(36)]
		public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements() {
			return _MsmqBindingBase.CreateBindingElements();
		}

		/// <summary>
		/// Both GetProperty variants make the same GetProperty&lt;T&gt; call and differ only in
		/// their declared result type. C# cannot overload on return type alone, so the second one
		/// carries a trailing underscore.
		/// </summary>
		[DispId(37)]
		public Object GetProperty(Type T,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<Object>("GetProperty",
				ClrUtils.CreateTypeArray(T) , ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ parameters } );
		}

		[DispId(38)]
		public ClrObject GetProperty_(Type T,VallaRel.ServiceModel.Channels.BindingParameterCollection parameters) {
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty",
				ClrUtils.CreateTypeArray(T) , ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)) , new object[]{ parameters } );
		}

		[DispId(39)]
		public System.Boolean ShouldSerializeName() {
			return _MsmqBindingBase.ShouldSerializeName();
		}

		[DispId(40)]
		public System.Boolean ShouldSerializeNamespace() {
			return _MsmqBindingBase.ShouldSerializeNamespace();
		}

		/// <summary>
		/// The cast to Binding does not stop virtual dispatch, so any override in the concrete
		/// binding class still produces the text.
		/// </summary>
		[DispId(41)]
		public override System.String ToString() {
			return ((System.ServiceModel.Channels.Binding)_MsmqBindingBase).ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the framework Equals runs, so it
		/// is compared in unwrapped form. GetHashCode below also delegates to the framework
		/// binding.
		/// </summary>
		[DispId(42)]
		public override Boolean Equals(Object obj) {
			return ((System.ServiceModel.Channels.Binding)_MsmqBindingBase).Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This overload gives ClrObject arguments their own DispId; its body matches
		/// Equals(Object).
		/// </summary>
		[DispId(43)]
		public Boolean Equals(RObject obj) {
			return ((System.ServiceModel.Channels.Binding)_MsmqBindingBase).Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public override System.Int32 GetHashCode() {
			return ((System.ServiceModel.Channels.Binding)_MsmqBindingBase).GetHashCode();
		}

		/// <summary>
		/// Each As method passes the wrapped binding to ClrUtils.Wrap under another VallaRel type.
		/// This gives callers that view without creating a new binding.
		/// </summary>
		[DispId(45)]
		public VallaRel.ServiceModel.Channels.Binding AsBinding(){
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.Binding>(_MsmqBindingBase);
		}

		[DispId(46)]
		public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts(){
			return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_MsmqBindingBase);
		}

		[DispId(47)]
		public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences(){
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_MsmqBindingBase);
		}

		/// <summary>
		/// Hides object.GetType and reports the framework binding's type, converted to
		/// VallaRel.Type. By contrast, GetWrappedType below calls base.GetType, which returns the
		/// type of this wrapper object itself.
		/// </summary>
		[DispId(48)]
		public VallaRel.Type GetType() {
			return _MsmqBindingBase.GetType();
		}

		[DispId(49)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		/// <summary>
		/// Returns the live framework binding held in the field, so changes made through it appear
		/// in every wrapper of that binding.
		/// </summary>
		[DispId(50)]
		public Object Unwrap() {
			return _MsmqBindingBase;
		}

		[DispId(51)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MsmqBindingBase);
		}

		[DispId(52)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_MsmqBindingBase);
		}

	}
}
