/*
 * Wraps a System.ServiceModel ByteStreamMessageEncodingBindingElement so it can be handled as an
 * IClrObject, and forwards each member to the one wrapped instance held in a private field. Plain
 * properties and non-generic methods call the wrapped object directly. The generic
 * channel-factory, channel-listener and GetProperty calls go through a ClrObject handle that is
 * created on first use; they name the target method by string, together with its type arguments
 * and parameter types. Implicit operators convert between the wrapper, the System type and
 * ClrObject, and map null to null in each direction. The constructors store the reference they are
 * given, so several wrappers can share one wrapped element.
 */
using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Channels
{
    public class ByteStreamMessageEncodingBindingElement : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this field, so the property setters change the
        /// wrapped element itself.
        /// </summary>
        private System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement _ByteStreamMessageEncodingBindingElement;
        /// <summary>
        /// Cache for the handle that _instance builds; it stays null until a generic method first
        /// needs it.
        /// </summary>
        private ClrObject _Instance;
        /// <summary>
        /// Stores the given reference as it is; the implicit conversion from the System type calls
        /// this constructor only for non-null values.
        /// </summary>
        public ByteStreamMessageEncodingBindingElement(System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement byteStreamMessageEncodingBindingElement)
        {
            _ByteStreamMessageEncodingBindingElement = byteStreamMessageEncodingBindingElement;
        }
        public ByteStreamMessageEncodingBindingElement()
        {
            _ByteStreamMessageEncodingBindingElement = new System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement();
        }
        public ByteStreamMessageEncodingBindingElement(XmlDictionaryReaderQuotas quota)
        {
            _ByteStreamMessageEncodingBindingElement = new System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement(quota);
        }
        /// <summary>
        /// Extracts the underlying object from a general message encoding wrapper as the
        /// byte-stream type through ClrUtils.UnWrap, then chains to the wrapping constructor above.
        /// </summary>
        public ByteStreamMessageEncodingBindingElement(MessageEncodingBindingElement messageencodingbindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement>(messageencodingbindingelement)) { }
        public static implicit operator ByteStreamMessageEncodingBindingElement(System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement byteStreamMessageEncodingBindingElement) { return (byteStreamMessageEncodingBindingElement == null ? null : new ByteStreamMessageEncodingBindingElement(byteStreamMessageEncodingBindingElement)); }
        public static implicit operator System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement(ByteStreamMessageEncodingBindingElement byteStreamMessageEncodingBindingElement) { return byteStreamMessageEncodingBindingElement?._ByteStreamMessageEncodingBindingElement; }
        /// <summary>
        /// Casts the unwrapped object to the byte-stream type, so an object of any other type makes
        /// the explicit cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ByteStreamMessageEncodingBindingElement(ClrObject rObject) { return (rObject == null ? null : new ByteStreamMessageEncodingBindingElement(((System.ServiceModel.Channels.ByteStreamMessageEncodingBindingElement)(ClrUtils.UnwrapObject(rObject)))));}
        public static implicit operator ClrObject(ByteStreamMessageEncodingBindingElement byteStreamMessageEncodingBindingElement) { return byteStreamMessageEncodingBindingElement?._ByteStreamMessageEncodingBindingElement.AsClrObject(); }
        /// <summary>
        /// Builds the handle on the first read and reuses it afterwards, so all generic invocations
        /// on one wrapper go through the same ClrObject.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }
        /// <summary>
        /// DispId values run from 0 to 21 in declaration order; inserting or reordering members
        /// shifts the dispatch ids that late-bound callers use.
        /// </summary>
        [DispId(0)]
        public MessageVersion MessageVersion { get => _ByteStreamMessageEncodingBindingElement.MessageVersion; set => _ByteStreamMessageEncodingBindingElement.MessageVersion = value; }
        [DispId(1)]
        public XmlDictionaryReaderQuotas ReaderQuotas { get => _ByteStreamMessageEncodingBindingElement.ReaderQuotas; set => _ByteStreamMessageEncodingBindingElement.ReaderQuotas = value; }
        /// <summary>
        /// Calls the generic method by name: TChannel becomes its single type argument, and the
        /// one-element BindingContext type array selects the overload that takes one
        /// BindingContext. For example, TChannel = typeof(IRequestChannel) invokes
        /// CanBuildChannelFactory&lt;IRequestChannel&gt;(context).
        /// </summary>
        [DispId(2)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext))),context); }
        /// <summary>
        /// Uses the same by-name generic dispatch as CanBuildChannelFactory, and types the result
        /// as GenericIChannelFactory whatever TChannel is.
        /// </summary>
        [DispId(3)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext))),context); }
        [DispId(4)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext))),context); }
        [DispId(5)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", (ClrUtils.CreateTypeArray(TChannel)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext))), context); }
        [DispId(6)]
        public MessageEncoderFactory CreateMessageEncoderFactory() { return _ByteStreamMessageEncodingBindingElement.CreateMessageEncoderFactory(); }
        [DispId(7)]
        public BindingElement Clone() { return _ByteStreamMessageEncodingBindingElement.Clone(); }
        [DispId(8)]
        public bool ShouldSerializeMessageVersion() { return _ByteStreamMessageEncodingBindingElement.ShouldSerializeMessageVersion(); }
        [DispId(9)]
        public bool ShouldSerializeReaderQuotas() { return _ByteStreamMessageEncodingBindingElement.ShouldSerializeReaderQuotas(); }
        /// <summary>
        /// Invokes GetProperty&lt;T&gt; and types the result as object. GetProperty_ makes the same
        /// call but types the result as ClrObject; it needs a separate name because C# cannot
        /// overload on return type alone.
        /// </summary>
        [DispId(10)]
        public object GetProperty(Type T, BindingContext context) { return _instance.InvokeGenericMethod<object>("GetProperty",(ClrUtils.CreateTypeArray(T)),(ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext))),context); }
        [DispId(11)]
        public ClrObject GetProperty_(Type T, BindingContext context) { return _instance.InvokeGenericMethod<ClrObject>("GetProperty", (ClrUtils.CreateTypeArray(T)), (ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext))), context); }
        [DispId(12)]
        public override string ToString() { return _ByteStreamMessageEncodingBindingElement.ToString(); }
        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject first, so the wrapped element's own
        /// Equals compares itself with the unwrapped value.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) { return _ByteStreamMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(14)]
        public bool Equals(ClrObject obj) { return _ByteStreamMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(15)]
        public override int GetHashCode() { return _ByteStreamMessageEncodingBindingElement.GetHashCode(); }
        [DispId(16)]
        public MessageEncodingBindingElement AsMessageEncodingBindingElement() { return _ByteStreamMessageEncodingBindingElement.Wrap<MessageEncodingBindingElement>(); }
        /// <summary>
        /// Hides object.GetType with new, so calls made through this class see the wrapped System
        /// type, while calls made through an object reference still get the wrapper's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType() { return _ByteStreamMessageEncodingBindingElement.GetType(); }
        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and returns this wrapper's own runtime
        /// type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(19)]
        public object Unwrap() { return _ByteStreamMessageEncodingBindingElement; }
        [DispId(20)]
        public IntPtr AsPointer() { return _ByteStreamMessageEncodingBindingElement.AsPointer(); }
        [DispId(21)]
        public ClrObject AsClrObject() { return _ByteStreamMessageEncodingBindingElement.AsClrObject(); }
    }
}
