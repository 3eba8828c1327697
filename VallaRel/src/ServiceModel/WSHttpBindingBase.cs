/*
 * Wraps one WCF WSHttpBindingBase held in a private field and exposes its members under
 * consecutive DispIds. Ordinary properties and non-generic methods forward straight to the wrapped
 * binding, upcasting to Binding for members declared there. The generic WCF methods (channel
 * factory and listener building, capability checks, GetProperty) take a runtime Type here, so they
 * are reached by reflection through a lazily cached ClrObject for the same binding, named by
 * method, generic arguments and parameter types. Implicit conversions move between this wrapper,
 * the WCF type and ClrObject, with null mapping to null in each direction.
 */
using System;

namespace VallaRel.ServiceModel
{
    public class WSHttpBindingBase: IClrObject
    {
        
	/// <summary>
	/// Assigned only in the constructor and never reassigned, so every member and the cached
	/// ClrObject refer to the same WCF object for the wrapper's lifetime. Changes made here are
	/// visible to anyone else holding that binding.
	/// </summary>
	private System.ServiceModel.WSHttpBindingBase _WSHttpBindingBase;

	/// <summary>
	/// Stores the reference as given, without copying, so the caller and this wrapper share one
	/// binding instance.
	/// </summary>
	public WSHttpBindingBase(System.ServiceModel.WSHttpBindingBase wSHttpBindingBase)
	{
		this._WSHttpBindingBase = wSHttpBindingBase;
	}
	/// <summary>
	/// Unwraps a Channels.Binding wrapper to its underlying WSHttpBindingBase with ClrUtils.UnWrap,
	/// then chains to the first constructor so both paths end with the same single field
	/// assignment.
	/// </summary>
	public WSHttpBindingBase(Channels.Binding binding): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.WSHttpBindingBase>(binding))
	{
	}

	/// <summary>
	/// A null binding yields a null wrapper rather than a wrapper around null, so null checks still
	/// work after conversion. Each non-null conversion allocates a new wrapper, so two conversions
	/// of one binding are distinct objects that still compare equal through Equals.
	/// </summary>
	public static implicit operator WSHttpBindingBase(System.ServiceModel.WSHttpBindingBase wSHttpBindingBase)
	{
		if (wSHttpBindingBase != null)
			return new WSHttpBindingBase(wSHttpBindingBase);
		return null;
	}
	/// <summary>
	/// Hands back the wrapped instance itself, not a copy.
	/// </summary>
	public static implicit operator System.ServiceModel.WSHttpBindingBase(WSHttpBindingBase wSHttpBindingBase)
	{
		if (wSHttpBindingBase != null)
			return wSHttpBindingBase._WSHttpBindingBase;
		return null;
	}

	/// <summary>
	/// The explicit cast after UnwrapObject throws InvalidCastException when the unwrapped object
	/// is some other non-null type.
	/// </summary>
	public static implicit operator WSHttpBindingBase(VallaRel.ClrObject rObject)
	{
		if (rObject != null)
			return new WSHttpBindingBase((System.ServiceModel.WSHttpBindingBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		return null;
	}
	/// <summary>
	/// Builds a fresh ClrObject on every conversion, unlike _instance, which reuses one.
	/// </summary>
	public static implicit operator VallaRel.ClrObject(WSHttpBindingBase wSHttpBindingBase)
	{
		if (wSHttpBindingBase != null)
			return VallaRel.Common.ClrUtils.AsClrObject(wSHttpBindingBase._WSHttpBindingBase);
		return null;
	}



	/// <summary>
	/// Backing store for _instance. It stays null until the first generic-method call reads
	/// _instance.
	/// </summary>
	private VallaRel.ClrObject _Instance = null;

	/// <summary>
	/// Created on first read via AsClrObject and reused afterwards. Because the wrapped field never
	/// changes, the cached object never goes stale.
	/// </summary>
	internal VallaRel.ClrObject _instance
	{
		get
		{
			if (_Instance == null)
				_Instance = AsClrObject();
			return _Instance;
		}
	}

        
	/// <summary>
	/// DispIds run from 0 to 53 over the public properties and methods in declaration order, and
	/// late-bound callers reach members by these numbers. Inserting or renumbering a member changes
	/// which member an existing ID reaches.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public bool BypassProxyOnLocal
	{
		get => _WSHttpBindingBase.BypassProxyOnLocal;
		set => _WSHttpBindingBase.BypassProxyOnLocal = value;
	}
        
	[System.Runtime.InteropServices.DispId(1)]
	public bool TransactionFlow
	{
		get => _WSHttpBindingBase.TransactionFlow;
		set => _WSHttpBindingBase.TransactionFlow = value;
	}
        
	[System.Runtime.InteropServices.DispId(2)]
	public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
	{
		get => _WSHttpBindingBase.HostNameComparisonMode;
		set => _WSHttpBindingBase.HostNameComparisonMode = value;
	}
        
	[System.Runtime.InteropServices.DispId(3)]
	public long MaxBufferPoolSize
	{
		// Size values pass through unchanged, so any range checking is done by the wrapped WCF
		// binding, not here.
		get => _WSHttpBindingBase.MaxBufferPoolSize;
		set => _WSHttpBindingBase.MaxBufferPoolSize = value;
	}
        
	[System.Runtime.InteropServices.DispId(4)]
	public long MaxReceivedMessageSize
	{
		get => _WSHttpBindingBase.MaxReceivedMessageSize;
		set => _WSHttpBindingBase.MaxReceivedMessageSize = value;
	}
        
	[System.Runtime.InteropServices.DispId(5)]
	public System.ServiceModel.WSMessageEncoding MessageEncoding
	{
		get => _WSHttpBindingBase.MessageEncoding;
		set => _WSHttpBindingBase.MessageEncoding = value;
	}
        
	[System.Runtime.InteropServices.DispId(6)]
	public Uri ProxyAddress
	{
		get => (Uri)_WSHttpBindingBase.ProxyAddress;
		set => _WSHttpBindingBase.ProxyAddress = (System.Uri)value;
	}
        
	[System.Runtime.InteropServices.DispId(7)]
	public Xml.XmlDictionaryReaderQuotas ReaderQuotas
	{
		get => (Xml.XmlDictionaryReaderQuotas)_WSHttpBindingBase.ReaderQuotas;
		set => _WSHttpBindingBase.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value;
	}
        
	[System.Runtime.InteropServices.DispId(8)]
	public OptionalReliableSession ReliableSession
	{
		get => (OptionalReliableSession)_WSHttpBindingBase.ReliableSession;
		set => _WSHttpBindingBase.ReliableSession = (System.ServiceModel.OptionalReliableSession)value;
	}
        
	[System.Runtime.InteropServices.DispId(9)]
	public string Scheme =>        
		((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).Scheme;
        
	[System.Runtime.InteropServices.DispId(10)]
	public EnvelopeVersion EnvelopeVersion =>        
		(EnvelopeVersion)_WSHttpBindingBase.EnvelopeVersion;
        
	[System.Runtime.InteropServices.DispId(11)]
	public VallaRel.Text.Encoding TextEncoding
	{
		get => (VallaRel.Text.Encoding)_WSHttpBindingBase.TextEncoding;
		// The casts need conversions between VallaRel.Text.Encoding and System.Text.Encoding,
		// which are defined outside this class.
		set => _WSHttpBindingBase.TextEncoding = (System.Text.Encoding)value;
	}
        
	[System.Runtime.InteropServices.DispId(12)]
	public bool UseDefaultWebProxy
	{
		get => _WSHttpBindingBase.UseDefaultWebProxy;
		set => _WSHttpBindingBase.UseDefaultWebProxy = value;
	}
        
	[System.Runtime.InteropServices.DispId(13)]
	public TimeSpan CloseTimeout
	{
		// Both accessors convert through casts and go through the Binding upcast. Timeout values
		// are not checked here, so validation rests with the wrapped binding.
		get => (TimeSpan)((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).CloseTimeout;
		set => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).CloseTimeout = (System.TimeSpan)value;
	}
        
	[System.Runtime.InteropServices.DispId(14)]
	public string Name
	{
		get => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).Name;
		set => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).Name = (System.String)value;
	}
        
	[System.Runtime.InteropServices.DispId(15)]
	public string Namespace
	{
		get => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).Namespace;
		set => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).Namespace = (System.String)value;
	}
        
	[System.Runtime.InteropServices.DispId(16)]
	public TimeSpan OpenTimeout
	{
		get => (TimeSpan)((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).OpenTimeout;
		set => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).OpenTimeout = (System.TimeSpan)value;
	}
        
	[System.Runtime.InteropServices.DispId(17)]
	public TimeSpan ReceiveTimeout
	{
		get => (TimeSpan)((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).ReceiveTimeout;
		set => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).ReceiveTimeout = (System.TimeSpan)value;
	}
        
	[System.Runtime.InteropServices.DispId(18)]
	public Channels.MessageVersion MessageVersion =>        
		(Channels.MessageVersion)((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).MessageVersion;
        
	[System.Runtime.InteropServices.DispId(19)]
	public TimeSpan SendTimeout
	{
		get => (TimeSpan)((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).SendTimeout;
		set => ((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).SendTimeout = (System.TimeSpan)value;
	}
        
	[System.Runtime.InteropServices.DispId(20)]
	public Channels.BindingElementCollection CreateBindingElements()
	{
		// Asks the wrapped binding to produce its binding elements from its current property
		// values, and returns the result through the cast to the wrapper collection type.
		return      
			(Channels.BindingElementCollection)((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).CreateBindingElements();
	}
        
	[System.Runtime.InteropServices.DispId(21)]
	public bool ShouldSerializeReaderQuotas()
	{
		// Forwards WCF's serialization hint, which tells a configuration writer whether this value
		// needs to be emitted.
		return      
			_WSHttpBindingBase.ShouldSerializeReaderQuotas();
	}
        
	[System.Runtime.InteropServices.DispId(22)]
	public bool ShouldSerializeTextEncoding()
	{
		return      
			_WSHttpBindingBase.ShouldSerializeTextEncoding();
	}
        
	[System.Runtime.InteropServices.DispId(23)]
	public bool ShouldSerializeReliableSession()
	{
		return      
			_WSHttpBindingBase.ShouldSerializeReliableSession();
	}
        
	[System.Runtime.InteropServices.DispId(24)]
	public Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
	{
		// Calls BuildChannelFactory with TChannel as its one generic argument by reflection. The
		// outer new object[] is the argument list and holds a single element, the unwrapped array
		// for the object[] parameter. The parameter-type list is what selects the object[]
		// overload rather than the BindingParameterCollection one. For example, passing TChannel =
		// typeof(IRequestChannel) invokes BuildChannelFactory<IRequestChannel>(object[]).
		return _instance.InvokeGenericMethod<Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), new object[] {	 VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(25)]
	public Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, Channels.BindingParameterCollection parameters)
	{
		// Same invocation, but the parameter-type list names BindingParameterCollection, so
		// reflection selects that overload, and parameters is placed in the argument list as
		// given.
		return _instance.InvokeGenericMethod<Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	parameters });
	}
        
	[System.Runtime.InteropServices.DispId(26)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
	{
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), new object[] {	 VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(27)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
	{
		// In the listener overloads, the parameter-type list grows as Uri, then Uri and String,
		// then Uri, String and ListenUriMode, each ending in object[] or
		// BindingParameterCollection. The argument array must hold values in the same order as the
		// type list, or the lookup or the call fails.
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])), new object[] {	listenUriBaseAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(28)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
	{
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(object[])), new object[] {	listenUriBaseAddress, listenUriRelativeAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(29)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
	{
		// listenUriMode is boxed into the argument array. Its declared type in the type list is
		// what keeps this overload distinct from the three-argument string form.
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), new object[] {	listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(30)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Channels.BindingParameterCollection parameters)
	{
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	parameters });
	}
        
	[System.Runtime.InteropServices.DispId(31)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, Channels.BindingParameterCollection parameters)
	{
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	listenUriBaseAddress, parameters });
	}
        
	[System.Runtime.InteropServices.DispId(32)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, Channels.BindingParameterCollection parameters)
	{
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	listenUriBaseAddress, listenUriRelativeAddress, parameters });
	}
        
	[System.Runtime.InteropServices.DispId(33)]
	public Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, Channels.BindingParameterCollection parameters)
	{
		return _instance.InvokeGenericMethod<Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters });
	}
        
	[System.Runtime.InteropServices.DispId(34)]
	public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
	{
		// The reflected call's result is typed as System.Boolean through the generic argument of
		// InvokeGenericMethod. Both CanBuild methods choose their overload by the parameter-type
		// list, in the same way as the Build methods.
		return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), new object[] {	 VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(35)]
	public bool CanBuildChannelFactory(Type TChannel, Channels.BindingParameterCollection parameters)
	{
		return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	parameters });
	}
        
	[System.Runtime.InteropServices.DispId(36)]
	public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
	{
		return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), new object[] {	 VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
	}
        
	[System.Runtime.InteropServices.DispId(37)]
	public bool CanBuildChannelListener(Type TChannel, Channels.BindingParameterCollection parameters)
	{
		return _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TChannel), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	parameters });
	}
        
	[System.Runtime.InteropServices.DispId(38)]
	public object GetProperty(Type T, Channels.BindingParameterCollection parameters)
	{
		// Invokes GetProperty<T> on the wrapped binding, with T supplied at run time, and returns
		// the result typed as object.
		return _instance.InvokeGenericMethod<System.Object>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	parameters });
	}
        
	[System.Runtime.InteropServices.DispId(39)]
	public VallaRel.ClrObject GetProperty_(Type T, Channels.BindingParameterCollection parameters)
	{
		// Reaches the same GetProperty<T> call as the previous method but asks for a ClrObject
		// result. The trailing underscore is needed because C# cannot overload methods that differ
		// only by return type.
		return _instance.InvokeGenericMethod<VallaRel.ClrObject>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new object[] {	parameters });
	}
        
	[System.Runtime.InteropServices.DispId(40)]
	public bool ShouldSerializeName()
	{
		// Name and Namespace hints are declared on Binding, hence the upcast.
		return      
			((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).ShouldSerializeName();
	}
        
	[System.Runtime.InteropServices.DispId(41)]
	public bool ShouldSerializeNamespace()
	{
		return      
			((System.ServiceModel.Channels.Binding)_WSHttpBindingBase).ShouldSerializeNamespace();
	}


	[System.Runtime.InteropServices.DispId(42)]
	public override string ToString()
	{
		// ToString, Equals and GetHashCode all defer to the wrapped binding. As a result, two
		// wrappers over one binding compare equal and hash alike, which keeps them consistent as
		// dictionary keys.
		return _WSHttpBindingBase.ToString();
	}
	[System.Runtime.InteropServices.DispId(43)]
	public override bool Equals(object obj)
	{
		// The argument goes through UnwrapObject first, so the comparison is made against what the
		// argument wraps rather than against the wrapper object itself.
		return _WSHttpBindingBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(44)]
	public bool Equals(VallaRel.ClrObject obj)
	{
		// Gives ClrObject arguments their own DispId while following the same unwrap-then-compare
		// path.
		return _WSHttpBindingBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(45)]
	public override int GetHashCode()
	{
		return _WSHttpBindingBase.GetHashCode();
	}
	[System.Runtime.InteropServices.DispId(46)]
	public Channels.Binding AsBinding()
	{
		// AsBinding and the two interface views re-wrap the same underlying instance under another
		// wrapper type. Nothing is copied, so changes through either view affect the one binding.
		return VallaRel.Common.ClrUtils.Wrap<Channels.Binding>(_WSHttpBindingBase);
	}
	[System.Runtime.InteropServices.DispId(47)]
	public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
	{
		return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_WSHttpBindingBase);
	}
	[System.Runtime.InteropServices.DispId(48)]
	public Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
	{
		return VallaRel.Common.ClrUtils.Wrap<Channels.IBindingRuntimePreferences>(_WSHttpBindingBase);
	}
	[System.Runtime.InteropServices.DispId(49)]
	public new Type GetType()
	{
		// Hides object.GetType with new rather than overriding it. A call through an object-typed
		// reference therefore still returns this wrapper class's type, while a call through this
		// class returns the wrapped binding's runtime type.
		return (Type)_WSHttpBindingBase.GetType();
	}
	[System.Runtime.InteropServices.DispId(50)]
	public Type GetWrappedType()
	{
		// base.GetType() is object.GetType, so the result is this wrapper class's type, not the
		// wrapped binding's type.
		return (Type)base.GetType();
	}
	[System.Runtime.InteropServices.DispId(51)]
	public object Unwrap()
	{
		// Returns the wrapped instance itself, the same object the implicit conversion to the WCF
		// type yields.
		return _WSHttpBindingBase;
	}
	[System.Runtime.InteropServices.DispId(52)]
	public IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(_WSHttpBindingBase);
	}
	[System.Runtime.InteropServices.DispId(53)]
	public VallaRel.ClrObject AsClrObject()
	{
		// Each call builds a new ClrObject. _instance keeps the first one it obtains for reuse by
		// the generic-method calls.
		return VallaRel.Common.ClrUtils.AsClrObject(_WSHttpBindingBase);
	}
    }
}
