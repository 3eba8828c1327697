/*
 * Wraps a WCF binary message encoding binding element so it can be used through the VallaRel
 * wrapper types and dispatch ids. Settings, Clone, CreateMessageEncoderFactory and the
 * ShouldSerialize checks call the held element directly. The generic WCF methods, such as
 * BuildChannelFactory and GetProperty, go through a ClrObject that is built on first use and
 * invoked by method name with runtime type arguments. Implicit operators convert both ways between
 * this wrapper, the WCF type and ClrObject, and map null to null.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml;
using System;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    public class BinaryMessageEncodingBindingElement:IClrObject
    {
        /// <summary>
        /// The wrapped WCF element that every member forwards to; only the constructors assign it.
        /// </summary>
        private System.ServiceModel.Channels.BinaryMessageEncodingBindingElement _BinaryMessageEncodingBindingElement;
        /// <summary>
        /// Cache for the ClrObject view of the wrapped element, filled on the first read of
        /// _instance.
        /// </summary>
        private ClrObject _Instance;

        public BinaryMessageEncodingBindingElement(System.ServiceModel.Channels.BinaryMessageEncodingBindingElement binaryMessageEncodingBindingElement)
        {
            _BinaryMessageEncodingBindingElement = binaryMessageEncodingBindingElement;
        }

        /// <summary>
        /// Creates a fresh WCF element with its default settings, so the wrapper can be used
        /// without an existing one.
        /// </summary>
        public BinaryMessageEncodingBindingElement()
        {
            _BinaryMessageEncodingBindingElement = new System.ServiceModel.Channels.BinaryMessageEncodingBindingElement();
        }

        /// <summary>
        /// Takes the base encoding wrapper, has ClrUtils.UnWrap produce its inner element typed as
        /// the binary WCF element, and chains to the wrapping constructor.
        /// </summary>
        public BinaryMessageEncodingBindingElement(MessageEncodingBindingElement messageencodingbindingelement):this(ClrUtils.UnWrap<System.ServiceModel.Channels.BinaryMessageEncodingBindingElement>(messageencodingbindingelement)){}

        public static implicit operator BinaryMessageEncodingBindingElement(System.ServiceModel.Channels.BinaryMessageEncodingBindingElement binaryMessageEncodingBindingElement)
        {
            // Null stays null; otherwise every conversion makes a new wrapper, so wrappers of one
            // element are distinct objects, and Equals below compares their inner elements
            // instead.
            return binaryMessageEncodingBindingElement == null ? (BinaryMessageEncodingBindingElement)null : new BinaryMessageEncodingBindingElement(binaryMessageEncodingBindingElement);
        }

        public static implicit operator System.ServiceModel.Channels.BinaryMessageEncodingBindingElement(BinaryMessageEncodingBindingElement binaryMessageEncodingBindingElement)
        {
            // Returns the held element reference itself, so settings changed through the wrapper's
            // setters are seen by code using the WCF object.
            return binaryMessageEncodingBindingElement == null ? (System.ServiceModel.Channels.BinaryMessageEncodingBindingElement)null : binaryMessageEncodingBindingElement._BinaryMessageEncodingBindingElement;
        }

        public static implicit operator BinaryMessageEncodingBindingElement(ClrObject rObject)
        {
            // The unwrapped object is cast to the binary WCF element, so a ClrObject holding any
            // other type throws InvalidCastException here.
            return rObject == null ? null : new BinaryMessageEncodingBindingElement((System.ServiceModel.Channels.BinaryMessageEncodingBindingElement)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(BinaryMessageEncodingBindingElement binaryMessageEncodingBindingElement)
        {
            return binaryMessageEncodingBindingElement == null ?
                null : ClrUtils.AsClrObject(binaryMessageEncodingBindingElement._BinaryMessageEncodingBindingElement);
        }

        /// <summary>
        /// Lazily built ClrObject used only by the generic methods below; the first read calls
        /// AsClrObject and stores the result, and later reads return the stored one.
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

        /// <summary>
        /// Dispatch ids number the members 0 to 27 in declaration order; late-bound callers use
        /// these numbers, so renumbering or reusing one changes what they call.
        /// </summary>
        [DispId(0)] 
        public System.ServiceModel.Channels.CompressionFormat CompressionFormat
        {
            get { return _BinaryMessageEncodingBindingElement.CompressionFormat; }
            set { _BinaryMessageEncodingBindingElement.CompressionFormat = value; }
        }

        [DispId(1)] 
        public MessageVersion MessageVersion
        {
            get { return _BinaryMessageEncodingBindingElement.MessageVersion; }
            set { _BinaryMessageEncodingBindingElement.MessageVersion = value; }
        }

        [DispId(2)]
        public int MaxReadPoolSize
        {
            get { return _BinaryMessageEncodingBindingElement.MaxReadPoolSize; }
            set { _BinaryMessageEncodingBindingElement.MaxReadPoolSize = value; }
        }

        [DispId(3)] 
        public int MaxWritePoolSize
        {
            get { return _BinaryMessageEncodingBindingElement.MaxWritePoolSize; }
            set { _BinaryMessageEncodingBindingElement.MaxWritePoolSize = value; }
        }

        [DispId(4)] 
        public XmlDictionaryReaderQuotas ReaderQuotas
        {
            get { return _BinaryMessageEncodingBindingElement.ReaderQuotas; }
            set { _BinaryMessageEncodingBindingElement.ReaderQuotas = value; }
        }

        [DispId(5)]
        public int MaxSessionSize
        {
            get { return _BinaryMessageEncodingBindingElement.MaxSessionSize; }
            set { _BinaryMessageEncodingBindingElement.MaxSessionSize = value; }
        }

        [DispId(6)] 
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            // WCF's BuildChannelFactory is generic in TChannel, which is only known at run time
            // here, so the call is made by name through the cached ClrObject: TChannel is the type
            // argument, BindingContext is the one parameter type and context is the argument. The
            // result comes back as GenericIChannelFactory.
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type) TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(7)] 
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
            // Same by-name generic call as BuildChannelFactory, asking for a channel listener
            // instead.
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(8)] 
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            // Returns the inner element's answer for this TChannel and context, through the same
            // by-name call.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(9)] 
        public BindingElement Clone()
        {
            // The WCF element does the cloning; the copy it returns is converted to the wrapper
            // BindingElement on return.
            return _BinaryMessageEncodingBindingElement.Clone();
        }

        [DispId(10)] 
        public MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return _BinaryMessageEncodingBindingElement.CreateMessageEncoderFactory();
        }

        [DispId(11)]
        public System.Object GetProperty(Type T, BindingContext context)
        {
            // GetProperty and GetProperty_ make the same call for property type T and differ only
            // in return type: this one gives the raw object, and GetProperty_ gives it as a
            // ClrObject.
            return _instance.InvokeGenericMethod<System.Object>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(12)] [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(13)] 
        public bool ShouldSerializeReaderQuotas()
        {
            return _BinaryMessageEncodingBindingElement.ShouldSerializeReaderQuotas();
        }

        [DispId(14)] 
        public bool ShouldSerializeMessageVersion()
        {
            return _BinaryMessageEncodingBindingElement.ShouldSerializeMessageVersion();
        }

        [DispId(15)] 
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(16)]
        public override string ToString()
        {
            return _BinaryMessageEncodingBindingElement.ToString();
        }

        [DispId(17)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, so equality
            // is decided by the inner element's Equals and not by which wrapper holds it.
            return _BinaryMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _BinaryMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode() 
        {
            // The hash comes from the inner element, which keeps it consistent with Equals above.
            return _BinaryMessageEncodingBindingElement.GetHashCode();
        }

        [DispId(20)]
        public MessageEncodingBindingElement AsMessageEncodingBindingElement()
        {
            // Builds a wrapper of the base encoding type from the inner element with
            // ClrUtils.Wrap, for callers that expect MessageEncodingBindingElement.
            return ClrUtils.Wrap<MessageEncodingBindingElement>(_BinaryMessageEncodingBindingElement);
        }

        [DispId(21)]
        public IWsdlExportExtension AsIWsdlExportExtension()
        {
            return ClrUtils.Wrap<IWsdlExportExtension>(_BinaryMessageEncodingBindingElement);
        }

        [DispId(22)]
        public IPolicyExportExtension AsIPolicyExportExtension()
        {
            return ClrUtils.Wrap<IPolicyExportExtension>(_BinaryMessageEncodingBindingElement);
        }

        [DispId(23)]
        public Type GetType()
        {
            // Reports the wrapped WCF element's type; GetWrappedType below reports the wrapper's
            // own type instead.
            return _BinaryMessageEncodingBindingElement.GetType();
        }

        [DispId(24)] 
        public Type GetWrappedType()
        {
            // base.GetType() calls object.GetType and bypasses the GetType above, so this returns
            // the VallaRel wrapper type.
            return base.GetType();
        }

        [DispId(25)] 
        public object Unwrap()
        {
            return this._BinaryMessageEncodingBindingElement;
        }

        [DispId(26)]
        public VallaRel.IntPtr AsPointer()
        {
            // AsPointer and AsClrObject act on the inner element, not on this wrapper.
            return _BinaryMessageEncodingBindingElement.AsPointer();
        }

        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return _BinaryMessageEncodingBindingElement.AsClrObject();
        }
    }
}
