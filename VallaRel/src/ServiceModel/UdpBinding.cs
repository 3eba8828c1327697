/*
 * Wraps a framework System.ServiceModel.UdpBinding for late-bound callers. The constructors or
 * implicit conversions fill one private field. Each property, ShouldSerialize method, Equals,
 * GetHashCode and ToString forwards to that field. Members whose declared types are VallaRel
 * wrappers rely on implicit conversions to and from the framework types. In C# a runtime Type
 * cannot serve directly as a generic type argument, so the generic binding methods go through
 * InvokeGenericMethod instead. They call it on _instance, a lazily cached ClrObject view of the
 * same binding, passing the method name, TChannel or T as the generic argument, and a
 * parameter-type list that selects the framework overload.
 */
#region using VallaRel

#region using System
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ServiceModel.Security;
#endregion
#region using VallaRel
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text;
using VallaRel.ServiceModel.Description;
using VallaRel.Configuration;
#endregion
#endregion
namespace VallaRel.ServiceModel
{
    public class UdpBinding : IClrObject
	{
        #region members
        /// <summary>
        /// Set by a constructor and not reassigned afterwards; every forwarded member reads it.
        /// </summary>
        private global::System.ServiceModel.UdpBinding _UdpBinding = null;
        /// <summary>
        /// Backing store for _instance; stays null until the first generic call reads _instance.
        /// </summary>
        private ClrObject _Instance = null;
        #endregion
        #region constructors
        public UdpBinding(System.ServiceModel.UdpBinding udpBinding)
        {
        	_UdpBinding = udpBinding;
        }
        
        public UdpBinding()
        {
        	_UdpBinding = new global::System.ServiceModel.UdpBinding();
        }
        
        /// <summary>
        /// The framework constructor looks up a binding configuration with this name instead of
        /// using the defaults.
        /// </summary>
        public UdpBinding(string configurationName)
        {
        	_UdpBinding = new global::System.ServiceModel.UdpBinding(configurationName);
        }
        
        /// <summary>
        /// Takes the framework UdpBinding out of a general Binding wrapper with UnWrap and hands it
        /// to the first constructor.
        /// </summary>
        public UdpBinding(Binding binding) : this(binding.UnWrap<global::System.ServiceModel.UdpBinding>())
        {
        }
        #endregion
        #region Operator Overloads

        public static implicit operator UdpBinding(global::System.ServiceModel.UdpBinding udpBinding)
        {
            return (udpBinding != null) ? new UdpBinding(udpBinding) : (UdpBinding)null;
        }
        public static implicit operator global::System.ServiceModel.UdpBinding(UdpBinding udpBinding)
        {
            return (udpBinding != null) ? udpBinding._UdpBinding : (System.ServiceModel.UdpBinding)null;
        }
        public static implicit operator UdpBinding(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; otherwise the cast requires the unwrapped
            // value to be a framework UdpBinding.
            return (rObject != (ClrObject)null) ? new UdpBinding((System.ServiceModel.UdpBinding)rObject.UnwrapObject()) : (UdpBinding)null;
        }
        public static implicit operator ClrObject(UdpBinding udpBinding)
        {
            // Calls AsClrObject on the framework binding directly, so this conversion neither
            // reads nor fills the _Instance cache.
            return (udpBinding != null) ? udpBinding._UdpBinding.AsClrObject() : (ClrObject)null;
        }
        #endregion
        /// <summary>
        /// Filled from AsClrObject on first read and reused afterwards, so every generic invocation
        /// below shares one ClrObject instead of calling AsClrObject each time.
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
        #region properties
        /// <summary>
        /// DispIds run 0 to 49 in declaration order across properties and methods. Late-bound
        /// callers invoke by these numbers, so a new member needs an unused number and existing
        /// numbers must not shift.
        /// </summary>
        [DispId(0)]
        public System.Int32 DuplicateMessageHistoryLength
        {
            get
            {
                return _UdpBinding.DuplicateMessageHistoryLength;
            }
            set
            {
                // The value goes straight to the framework setter; any range check and its
                // exception come from there, as the wrapper adds none.
                _UdpBinding.DuplicateMessageHistoryLength = value;
            }
        }
        [DispId(1)]
        public System.Int64 MaxBufferPoolSize
        {
            get
            {
                return _UdpBinding.MaxBufferPoolSize;
            }
            set
            {
                _UdpBinding.MaxBufferPoolSize = value;
            }
        }
        [DispId(2)]
        public System.Int32 MaxRetransmitCount
        {
            get
            {
                return _UdpBinding.MaxRetransmitCount;
            }
            set
            {
                _UdpBinding.MaxRetransmitCount = value;
            }
        }
        [DispId(3)]
        public System.Int64 MaxPendingMessagesTotalSize
        {
            get
            {
                return _UdpBinding.MaxPendingMessagesTotalSize;
            }
            set
            {
                _UdpBinding.MaxPendingMessagesTotalSize = value;
            }
        }
        [DispId(4)]
        public System.Int64 MaxReceivedMessageSize
        {
            get
            {
                return _UdpBinding.MaxReceivedMessageSize;
            }
            set
            {
                _UdpBinding.MaxReceivedMessageSize = value;
            }
        }
        [DispId(5)]
        public System.String MulticastInterfaceId
        {
            get
            {
                return _UdpBinding.MulticastInterfaceId;
            }
            set
            {
                _UdpBinding.MulticastInterfaceId = value;
            }
        }
        [DispId(6)]
        public XmlDictionaryReaderQuotas ReaderQuotas
        {
            get
            {
                // The framework quotas are converted implicitly to the VallaRel
                // XmlDictionaryReaderQuotas, and the setter converts them back the other way.
                return _UdpBinding.ReaderQuotas;
            }
            set
            {
                _UdpBinding.ReaderQuotas = value;
            }
        }
        [DispId(7)]
        public global::VallaRel.Text.Encoding TextEncoding
        {
            get
            {
                return _UdpBinding.TextEncoding;
            }
            set
            {
                _UdpBinding.TextEncoding = value;
            }
        }
        [DispId(8)]
        public System.Int32 TimeToLive
        {
            get
            {
                return _UdpBinding.TimeToLive;
            }
            set
            {
                _UdpBinding.TimeToLive = value;
            }
        }
        /// <summary>
        /// Scheme, and MessageVersion further down, forward only a getter, so neither can be set
        /// through this wrapper.
        /// </summary>
        [DispId(9)]
        public System.String Scheme
        {
            get
            {
                return _UdpBinding.Scheme;
            }
        }
        #endregion
        #region methods
        [DispId(10)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return _UdpBinding.CloseTimeout;
            }
            set
            {
                _UdpBinding.CloseTimeout = value;
            }
        }
        [DispId(11)]
        public String Name
        {
            get
            {
                return _UdpBinding.Name;
            }
            set
            {
                _UdpBinding.Name = value;
            }
        }
        [DispId(12)]
        public String Namespace
        {
            get
            {
                return _UdpBinding.Namespace;
            }
            set
            {
                _UdpBinding.Namespace = value;
            }
        }
        [DispId(13)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return _UdpBinding.OpenTimeout;
            }
            set
            {
                _UdpBinding.OpenTimeout = value;
            }
        }
        [DispId(14)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return _UdpBinding.ReceiveTimeout;
            }
            set
            {
                _UdpBinding.ReceiveTimeout = value;
            }
        }
        [DispId(15)]
        public MessageVersion MessageVersion
        {
            get
            {
                return _UdpBinding.MessageVersion;
            }
        }
        [DispId(16)]
        public TimeSpan SendTimeout
        {
            get
            {
                return _UdpBinding.SendTimeout;
            }
            set
            {
                _UdpBinding.SendTimeout = value;
            }
        }
        [DispId(17)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
        {
            // The framework collection is converted implicitly to the VallaRel
            // BindingElementCollection wrapper.
            return _UdpBinding.CreateBindingElements();
        }
        [DispId(18)]
        public Boolean ShouldSerializeReaderQuotas()
        {
            return _UdpBinding.ShouldSerializeReaderQuotas();
        }
        [DispId(19)]
        public Boolean ShouldSerializeTextEncoding()
        {
            return _UdpBinding.ShouldSerializeTextEncoding();
        }
        [DispId(20)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            // Take TChannel = typeof(IOutputChannel). The single typeof(object[]) entry selects
            // the framework BuildChannelFactory of IOutputChannel taking params object[].
            // parameters.UnwrapObject() is placed as the one element of the argument array,
            // matching the one listed parameter type.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });
        }
        [DispId(21)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Same call, but the type list names the framework BindingParameterCollection, which
            // selects the collection overload instead of the object[] one.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }
        [DispId(22)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            // The listener overloads follow one rule: the type list and the argument array grow
            // together, in the same order, as Uri, relative address String and ListenUriMode are
            // added. Each pair must be edited in step, or the lookup finds the wrong overload or
            // none.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });
        }
        [DispId(23)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(System.Uri), typeof(object[]) }), new object[] { listenUriBaseAddress, parameters.UnwrapObject() });
        }
        [DispId(24)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, ObjectArray parameters)
        {
            // With types (Uri, String, object[]) and three matching arguments, this resolves to
            // the framework BuildChannelListener taking a base Uri, a relative address and params
            // object[].
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(System.Uri), typeof(System.String), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters.UnwrapObject() });
        }
        [DispId(25)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, global::System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            // The ListenUriMode argument needs no conversion, since the parameter is already
            // declared with the framework enum type.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(System.Uri), typeof(System.String), typeof(global::System.ServiceModel.Description.ListenUriMode), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters.UnwrapObject() });
        }
        [DispId(26)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Same as the object[] listener overload above, with the framework
            // BindingParameterCollection named in the type list to pick the collection form.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }
        [DispId(27)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(System.Uri), typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, parameters });
        }
        [DispId(28)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(System.Uri), typeof(System.String), typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters });
        }
        [DispId(29)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, global::System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // The longest overload: four types and four arguments in the same order, ending with
            // the collection rather than object[].
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(System.Uri), typeof(System.String), typeof(global::System.ServiceModel.Description.ListenUriMode), typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters });
        }
        [DispId(30)]
        public Boolean CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            // The reflected call is asked for a bool result; TChannel is the generic argument, as
            // in the builder methods above.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });
        }
        [DispId(31)]
        public Boolean CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Same check against the collection overload of CanBuildChannelFactory.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }
        [DispId(32)]
        public Boolean CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            // Mirrors CanBuildChannelFactory, but for the listener side of the framework binding.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(object[]) }), new object[] { parameters.UnwrapObject() });
        }
        [DispId(33)]
        public Boolean CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new global::System.Type[] { TChannel }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }
        [DispId(34)]
        public Object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // GetProperty and GetProperty_ invoke the same framework GetProperty of T. They differ
            // only in the result type InvokeGenericMethod is asked for: a plain object here and a
            // ClrObject below.
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new global::System.Type[] { T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }
        [DispId(35)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new global::System.Type[] { T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }
        [DispId(36)]
        public Boolean ShouldSerializeName()
        {
            // Forwarded unchanged, like ShouldSerializeNamespace below and
            // ShouldSerializeReaderQuotas and ShouldSerializeTextEncoding above.
            return _UdpBinding.ShouldSerializeName();
        }
        [DispId(37)]
        public Boolean ShouldSerializeNamespace()
        {
            return _UdpBinding.ShouldSerializeNamespace();
        }
        [DispId(38)]
        public override String ToString()
        {
            return _UdpBinding.ToString();
        }
        [DispId(39)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first so the framework Equals sees the unwrapped value
            // rather than a wrapper; the ClrObject overload does the same.
            return _UdpBinding.Equals(obj.UnwrapObject());
        }
        [DispId(40)]
        public Boolean Equals(ClrObject obj)
        {
            return _UdpBinding.Equals(obj.UnwrapObject());
        }
        [DispId(41)]
        public override int GetHashCode()
        {
            // Forwarded so the hash stays consistent with the forwarded Equals.
            return _UdpBinding.GetHashCode();
        }
        [DispId(42)]
        public global::VallaRel.ServiceModel.Channels.Binding AsBinding() { return _UdpBinding.Wrap<VallaRel.ServiceModel.Channels.Binding>(); }
        [DispId(43)]
        public global::VallaRel.ServiceModel.IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() { return _UdpBinding.Wrap<VallaRel.ServiceModel.IDefaultCommunicationTimeouts>(); }
        [DispId(44)]
        public global::VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences() { return _UdpBinding.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(); }
        /// <summary>
        /// Hides object.GetType with new, so callers see the framework binding's type;
        /// GetWrappedType uses base.GetType and so returns this wrapper class.
        /// </summary>
        [DispId(45)]
        public new Type GetType() { return _UdpBinding.GetType(); }
        [DispId(46)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the field itself, so changes made to the returned object act on the binding this
        /// wrapper forwards to.
        /// </summary>
        [DispId(47)]
        public Object Unwrap() { return _UdpBinding; }
        [DispId(48)]
        public IntPtr AsPointer() { return _UdpBinding.AsPointer(); }
        /// <summary>
        /// The source of the cached _instance; calling it directly does not touch that cache.
        /// </summary>
        [DispId(49)]
        public ClrObject AsClrObject() { return _UdpBinding.AsClrObject(); }	
    #endregion 
	}
}
