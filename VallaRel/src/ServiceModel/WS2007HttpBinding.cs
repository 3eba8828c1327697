/*
 * Wraps a WCF System.ServiceModel.WS2007HttpBinding in a class that implements IClrObject. Its
 * properties, ShouldSerialize checks and object overrides all forward to one wrapped binding held
 * in a private field. Values that have VallaRel counterparts (security, reader quotas, reliable
 * session, text encoding, message version, binding elements) are cast to or from those types on
 * each read or write, while plain values pass through unchanged. Generic WCF methods are called by
 * name through a ClrObject that is created on first use and then cached. Implicit operators
 * convert between the wrapper, the WCF binding and ClrObject, mapping null to null.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel;
using System.Runtime.InteropServices;
using VallaRel;

namespace VallaRel.ServiceModel
{

	/// <summary>
	/// Every public member has a DispId, so callers that dispatch by id depend on the numbers 0 to
	/// 56 staying fixed; renumbering or inserting a member changes which member an existing id
	/// reaches.
	/// </summary>
	public class WS2007HttpBinding : IClrObject
	{
		/// <summary>
		/// The wrapped WCF binding that every member reads, writes or invokes. It is assigned only
		/// in the constructors, so the wrapper stays bound to one binding for its whole life.
		/// </summary>
		private System.ServiceModel.WS2007HttpBinding _WS2007HttpBinding;

		/// <summary>
		/// Backing field for _instance. It stays null until a generic method first needs a
		/// ClrObject view of the wrapped binding.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// Stores the given binding as is, without copying it, so changes made through this wrapper
		/// are seen by every other holder of the same object. A null argument is not rejected here
		/// and only fails when a member is first used.
		/// </summary>
		public WS2007HttpBinding(System.ServiceModel.WS2007HttpBinding wS2007HttpBinding)
		{
			_WS2007HttpBinding = wS2007HttpBinding;
		}

		/// <summary>
		/// The remaining constructors build a fresh WCF binding with the matching WCF constructor,
		/// so each such wrapper owns a new, unshared binding.
		/// </summary>
		public WS2007HttpBinding(string configName)
		{
			_WS2007HttpBinding = new System.ServiceModel.WS2007HttpBinding(configName);
		}

		public WS2007HttpBinding()
		{
			_WS2007HttpBinding = new System.ServiceModel.WS2007HttpBinding();
		}

		public WS2007HttpBinding(System.ServiceModel.SecurityMode securityMode)
		{
			_WS2007HttpBinding = new System.ServiceModel.WS2007HttpBinding(securityMode);
		}

		public WS2007HttpBinding(System.ServiceModel.SecurityMode securityMode, bool reliableSessionEnabled)
		{
			_WS2007HttpBinding = new System.ServiceModel.WS2007HttpBinding(securityMode, reliableSessionEnabled);
		}

		/// <summary>
		/// Passes the WSHttpBinding wrapper to ClrUtils.UnWrap, typed as WS2007HttpBinding, and
		/// hands the result to the storing constructor above.
		/// </summary>
		public WS2007HttpBinding(VallaRel.ServiceModel.WSHttpBinding wshttpbinding) : this(ClrUtils.UnWrap<System.ServiceModel.WS2007HttpBinding>(wshttpbinding))
		{
		}

		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same binding twice gives two
		/// distinct wrappers over one object. They compare equal through the Equals override below.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.WS2007HttpBinding(System.ServiceModel.WS2007HttpBinding wS2007HttpBinding)
		{
			return (wS2007HttpBinding != null) ? new VallaRel.ServiceModel.WS2007HttpBinding(wS2007HttpBinding) : null;
		}

		/// <summary>
		/// Returns the wrapped field itself, not a copy, so the result is the same object this
		/// wrapper edits.
		/// </summary>
		public static implicit operator System.ServiceModel.WS2007HttpBinding(VallaRel.ServiceModel.WS2007HttpBinding wS2007HttpBinding)
		{
			return (wS2007HttpBinding != null) ? wS2007HttpBinding._WS2007HttpBinding : null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
		/// holds anything other than a WS2007HttpBinding.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.WS2007HttpBinding(ClrObject rObject)
		{
			return (rObject != null) ? new VallaRel.ServiceModel.WS2007HttpBinding((System.ServiceModel.WS2007HttpBinding)ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// Calls ClrUtils.AsClrObject afresh each time and does not reuse the cached _instance.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.ServiceModel.WS2007HttpBinding wS2007HttpBinding)
		{
			return (wS2007HttpBinding != null) ? ClrUtils.AsClrObject(wS2007HttpBinding._WS2007HttpBinding) : null;
		}

		/// <summary>
		/// Lazily creates the ClrObject through AsClrObject and reuses it on later calls. Only the
		/// generic method calls below use it, and because the wrapped field never changes, the
		/// cached view never goes stale.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		[DispId(0)]
		public bool AllowCookies
		{
			get
			{
				return _WS2007HttpBinding.AllowCookies;
			}
			set
			{
				_WS2007HttpBinding.AllowCookies = value;
			}
		}

		/// <summary>
		/// The getter and setter do not keep a copy of their own; each access goes through the
		/// wrapped binding, and the cast is applied again every time.
		/// </summary>
		[DispId(1)]
		public VallaRel.ServiceModel.WSHttpSecurity Security
		{
			get
			{
				// Both directions convert between the VallaRel wrapper and the WCF WSHttpSecurity
				// object.
				return (VallaRel.ServiceModel.WSHttpSecurity)_WS2007HttpBinding.Security;
			}
			set
			{
				_WS2007HttpBinding.Security = (System.ServiceModel.WSHttpSecurity)value;
			}
		}

		[DispId(2)]
		public bool BypassProxyOnLocal
		{
			get
			{
				return _WS2007HttpBinding.BypassProxyOnLocal;
			}
			set
			{
				_WS2007HttpBinding.BypassProxyOnLocal = value;
			}
		}

		[DispId(3)]
		public bool TransactionFlow
		{
			get
			{
				return _WS2007HttpBinding.TransactionFlow;
			}
			set
			{
				_WS2007HttpBinding.TransactionFlow = value;
			}
		}

		[DispId(4)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get
			{
				return _WS2007HttpBinding.HostNameComparisonMode;
			}
			set
			{
				_WS2007HttpBinding.HostNameComparisonMode = value;
			}
		}

		[DispId(5)]
		public long MaxBufferPoolSize
		{
			get
			{
				return _WS2007HttpBinding.MaxBufferPoolSize;
			}
			set
			{
				_WS2007HttpBinding.MaxBufferPoolSize = value;
			}
		}

		[DispId(6)]
		public long MaxReceivedMessageSize
		{
			get
			{
				return _WS2007HttpBinding.MaxReceivedMessageSize;
			}
			set
			{
				_WS2007HttpBinding.MaxReceivedMessageSize = value;
			}
		}

		[DispId(7)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get
			{
				return _WS2007HttpBinding.MessageEncoding;
			}
			set
			{
				_WS2007HttpBinding.MessageEncoding = value;
			}
		}

		[DispId(8)]
		public Uri ProxyAddress
		{
			get
			{
				return _WS2007HttpBinding.ProxyAddress;
			}
			set
			{
				_WS2007HttpBinding.ProxyAddress = value;
			}
		}

		/// <summary>
		/// The cast is applied in both directions on every access, and nothing from the result is
		/// kept in this wrapper.
		/// </summary>
		[DispId(9)]
		public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
		{
			get
			{
				return (VallaRel.Xml.XmlDictionaryReaderQuotas)_WS2007HttpBinding.ReaderQuotas;
			}
			set
			{
				_WS2007HttpBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value;
			}
		}

		[DispId(10)]
		public VallaRel.ServiceModel.OptionalReliableSession ReliableSession
		{
			get
			{
				return (VallaRel.ServiceModel.OptionalReliableSession)_WS2007HttpBinding.ReliableSession;
			}
			set
			{
				_WS2007HttpBinding.ReliableSession = (System.ServiceModel.OptionalReliableSession)value;
			}
		}

		/// <summary>
		/// Read-only here because only a getter is defined, as with EnvelopeVersion below.
		/// </summary>
		[DispId(11)]
		public string Scheme
		{
			get
			{
				return _WS2007HttpBinding.Scheme;
			}
		}

		[DispId(12)]
		public EnvelopeVersion EnvelopeVersion
		{
			get
			{
				return _WS2007HttpBinding.EnvelopeVersion;
			}
		}

		/// <summary>
		/// The setter casts the VallaRel Encoding to System.Text.Encoding before it is assigned to
		/// the wrapped binding.
		/// </summary>
		[DispId(13)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get
			{
				return (VallaRel.Text.Encoding)_WS2007HttpBinding.TextEncoding;
			}
			set
			{
				_WS2007HttpBinding.TextEncoding = (System.Text.Encoding)value;
			}
		}

		[DispId(14)]
		public bool UseDefaultWebProxy
		{
			get
			{
				return _WS2007HttpBinding.UseDefaultWebProxy;
			}
			set
			{
				_WS2007HttpBinding.UseDefaultWebProxy = value;
			}
		}

		/// <summary>
		/// The getter reads through the derived type, but the setter assigns through the property
		/// as declared on the base Binding class. OpenTimeout, ReceiveTimeout and SendTimeout
		/// follow the same pattern.
		/// </summary>
		[DispId(15)]
		public TimeSpan CloseTimeout
		{
			get
			{
				return _WS2007HttpBinding.CloseTimeout;
			}
			set
			{
				((System.ServiceModel.Channels.Binding)_WS2007HttpBinding).CloseTimeout = value;
			}
		}

		[DispId(16)]
		public string Name
		{
			get
			{
				return _WS2007HttpBinding.Name;
			}
			set
			{
				_WS2007HttpBinding.Name = value;
			}
		}

		[DispId(17)]
		public string Namespace
		{
			get
			{
				return _WS2007HttpBinding.Namespace;
			}
			set
			{
				_WS2007HttpBinding.Namespace = value;
			}
		}

		[DispId(18)]
		public TimeSpan OpenTimeout
		{
			get
			{
				return _WS2007HttpBinding.OpenTimeout;
			}
			set
			{
				((System.ServiceModel.Channels.Binding)_WS2007HttpBinding).OpenTimeout = value;
			}
		}

		[DispId(19)]
		public TimeSpan ReceiveTimeout
		{
			get
			{
				return _WS2007HttpBinding.ReceiveTimeout;
			}
			set
			{
				((System.ServiceModel.Channels.Binding)_WS2007HttpBinding).ReceiveTimeout = value;
			}
		}

		[DispId(20)]
		public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
		{
			get
			{
				// Read-only; converted to the VallaRel MessageVersion wrapper on every read.
				return (VallaRel.ServiceModel.Channels.MessageVersion)_WS2007HttpBinding.MessageVersion;
			}
		}

		[DispId(21)]
		public TimeSpan SendTimeout
		{
			get
			{
				return _WS2007HttpBinding.SendTimeout;
			}
			set
			{
				((System.ServiceModel.Channels.Binding)_WS2007HttpBinding).SendTimeout = value;
			}
		}

		/// <summary>
		/// Calls the generic WCF method by name through _instance. The first type array holds the
		/// generic argument and the second holds the parameter types that pick the overload. The
		/// wrapper collection is passed as is, next to the WCF BindingParameterCollection type.
		/// </summary>
		[DispId(22)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		/// <summary>
		/// The WCF collection is cast to the VallaRel wrapper type on each call, so every call
		/// returns a new result.
		/// </summary>
		[DispId(23)]
		public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
		{
			return (VallaRel.ServiceModel.Channels.BindingElementCollection)_WS2007HttpBinding.CreateBindingElements();
		}

		[DispId(24)]
		public bool ShouldSerializeSecurity()
		{
			return _WS2007HttpBinding.ShouldSerializeSecurity();
		}

		[DispId(25)]
		public bool ShouldSerializeReaderQuotas()
		{
			return _WS2007HttpBinding.ShouldSerializeReaderQuotas();
		}

		[DispId(26)]
		public bool ShouldSerializeTextEncoding()
		{
			return _WS2007HttpBinding.ShouldSerializeTextEncoding();
		}

		[DispId(27)]
		public bool ShouldSerializeReliableSession()
		{
			return _WS2007HttpBinding.ShouldSerializeReliableSession();
		}

		/// <summary>
		/// The ObjectArray overloads unwrap the array with ClrUtils.UnwrapObject and declare
		/// object[] as its type. That way they select the WCF params object[] overload rather than
		/// the BindingParameterCollection one.
		/// </summary>
		[DispId(28)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		/// <summary>
		/// Same dispatch as BuildChannelFactory, returning a listener wrapper; the overloads below
		/// differ only in the parameter type array and the values passed.
		/// </summary>
		[DispId(29)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		[DispId(30)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));
		}

		[DispId(31)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));
		}

		/// <summary>
		/// Example: a channel type T, a base Uri, the relative address "svc", a ListenUriMode and
		/// an ObjectArray are sent as type arguments [T] and parameter types [Uri, string,
		/// ListenUriMode, object[]]. The values follow in that same order, with the array
		/// unwrapped. The parameter types and the values must stay aligned one to one.
		/// </summary>
		[DispId(32)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));
		}

		[DispId(33)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(34)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);
		}

		[DispId(35)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);
		}

		[DispId(36)]
		public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
		}

		/// <summary>
		/// The CanBuild checks are dispatched by name in the same way and return the bool produced
		/// by the WCF method.
		/// </summary>
		[DispId(37)]
		public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		[DispId(38)]
		public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(39)]
		public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));
		}

		[DispId(40)]
		public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		/// <summary>
		/// Makes the same GetProperty call as GetProperty_ below; the two differ only in the result
		/// type requested from InvokeGenericMethod, object here and ClrObject there.
		/// </summary>
		[DispId(41)]
		public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(42)]
		public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), parameters);
		}

		[DispId(43)]
		public bool ShouldSerializeName()
		{
			return _WS2007HttpBinding.ShouldSerializeName();
		}

		[DispId(44)]
		public bool ShouldSerializeNamespace()
		{
			return _WS2007HttpBinding.ShouldSerializeNamespace();
		}

		[DispId(45)]
		public override string ToString()
		{
			return _WS2007HttpBinding.ToString();
		}

		/// <summary>
		/// Unwraps the argument before comparing, so a wrapper compares equal to another wrapper or
		/// raw object over the same binding. The comparison itself is the WCF object's own Equals.
		/// </summary>
		[DispId(46)]
		public override bool Equals(object obj)
		{
			return _WS2007HttpBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(47)]
		public bool Equals(ClrObject obj)
		{
			return _WS2007HttpBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the wrapped binding's hash so it stays consistent with the Equals overrides above.
		/// </summary>
		[DispId(48)]
		public override int GetHashCode()
		{
			return _WS2007HttpBinding.GetHashCode();
		}

		/// <summary>
		/// The As methods pass the same wrapped binding to ClrUtils.Wrap under another VallaRel
		/// interface or base type, so no new binding is created.
		/// </summary>
		[DispId(49)]
		public VallaRel.ServiceModel.WSHttpBinding AsWSHttpBinding()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.WSHttpBinding>(_WS2007HttpBinding);
		}

		[DispId(50)]
		public VallaRel.ServiceModel.IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.IDefaultCommunicationTimeouts>(_WS2007HttpBinding);
		}

		[DispId(51)]
		public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_WS2007HttpBinding);
		}

		/// <summary>
		/// Hides object.GetType with new and reports the wrapped WCF binding's type. Callers
		/// holding this wrapper as object still get the wrapper type from the runtime GetType.
		/// </summary>
		[DispId(52)]
		public new Type GetType()
		{
			return (Type)_WS2007HttpBinding.GetType();
		}

		/// <summary>
		/// Returns this wrapper class's own type through base.GetType, the counterpart of GetType
		/// above.
		/// </summary>
		[DispId(53)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the wrapped binding itself, the same object the implicit operator to the WCF
		/// type returns.
		/// </summary>
		[DispId(54)]
		public object Unwrap()
		{
			return _WS2007HttpBinding;
		}

		[DispId(55)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_WS2007HttpBinding);
		}

		/// <summary>
		/// Builds a new ClrObject on each call. Only _instance caches the result, and it does so on
		/// first use.
		/// </summary>
		[DispId(56)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_WS2007HttpBinding);
		}
	}
}
