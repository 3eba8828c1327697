/*
 * Wraps a System.ServiceModel MtomMessageEncodingBindingElement in a class implementing
 * IClrObject, held in one field that only the constructors set. Properties and most methods
 * forward straight to that instance, casting VallaRel types to and from their System counterparts
 * on each call. The generic channel and property methods take another path: they go through a
 * ClrObject built lazily once and invoke the target method by its string name with type arrays.
 * Implicit operators convert both ways with the System type and with ClrObject, mapping null to
 * null, and equality, hashing and the string form come from the held instance.
 */
using VallaRel.Text;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// 
	///                 Allows configuring an element which enables MTOM encoding for a WCF service.
	///             
	/// </summary>
    public class MtomMessageEncodingBindingElement : IClrObject
    {
		/// <summary>
		/// The wrapped instance; set only by the constructors and never replaced, so every member
		/// of this class acts on the same object for the wrapper's lifetime.
		/// </summary>
		private System.ServiceModel.Channels.MtomMessageEncodingBindingElement _MtomMessageEncodingBindingElement;
		/// <summary>
		/// Cache for the ClrObject view of the wrapped instance, filled on the first read of
		/// _instance and reused after; it stays in step because the wrapped field never changes.
		/// </summary>
		private ClrObject _Instance;
		
		/// <summary>
		/// A null argument is stored as is; members that read the field would then throw
		/// NullReferenceException.
		/// </summary>
		public MtomMessageEncodingBindingElement(System.ServiceModel.Channels.MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement)
		{
			_MtomMessageEncodingBindingElement = mtomMessageEncodingBindingElement;
		}
		
		/// <summary>
		/// Creates a fresh System MtomMessageEncodingBindingElement with its default settings and
		/// wraps it.
		/// </summary>
		public MtomMessageEncodingBindingElement()
		{
			_MtomMessageEncodingBindingElement = new System.ServiceModel.Channels.MtomMessageEncodingBindingElement();
		}
		
		/// <summary>
		/// Both wrapper arguments are cast to their System types before the System constructor
		/// receives them.
		/// </summary>
		public MtomMessageEncodingBindingElement(MessageVersion messageVersion, VallaRel.Text.Encoding writeEncoding)
		{
			_MtomMessageEncodingBindingElement = new System.ServiceModel.Channels.MtomMessageEncodingBindingElement((System.ServiceModel.Channels.MessageVersion)messageVersion, (System.Text.Encoding)writeEncoding);
		}
		
		/// <summary>
		/// 
		///                 Create an instance of message encoding binding element from an existing instance.
		///             
		/// </summary>
		/// <param name="messageencodingbindingelement">
		/// 
		///                     Instance of previously constructed message encoding binding elinstance.
		///                 
		/// </param>
		public MtomMessageEncodingBindingElement(MessageEncodingBindingElement messageencodingbindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.MtomMessageEncodingBindingElement>(messageencodingbindingelement))
		{
		}
		
		/// <summary>
		/// Null maps to null; otherwise each conversion makes a new wrapper, so converting one
		/// instance twice gives two distinct wrappers around the same object.
		/// </summary>
		public static implicit operator MtomMessageEncodingBindingElement(System.ServiceModel.Channels.MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement)
		{
            if(mtomMessageEncodingBindingElement != null)
				return new MtomMessageEncodingBindingElement(mtomMessageEncodingBindingElement); 
			else
				return null;
		}
		
		/// <summary>
		/// Hands back the held instance itself, so the caller and this wrapper then share one
		/// object.
		/// </summary>
		public static implicit operator System.ServiceModel.Channels.MtomMessageEncodingBindingElement(MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement)
		{
			if(mtomMessageEncodingBindingElement != null)
				return mtomMessageEncodingBindingElement._MtomMessageEncodingBindingElement; 
			else
				return null;
		}
		
		/// <summary>
		/// The unwrapped value is cast to the System type; a ClrObject holding some other type
		/// makes that cast throw InvalidCastException.
		/// </summary>
		public static implicit operator MtomMessageEncodingBindingElement(ClrObject rObject)
		{
			if(rObject != null)
                return new MtomMessageEncodingBindingElement((System.ServiceModel.Channels.MtomMessageEncodingBindingElement)ClrUtils.UnwrapObject(rObject)); 
			else
				return null;
		}
		
		/// <summary>
		/// Builds a new ClrObject from the held instance on every conversion and does not use the
		/// _instance cache.
		/// </summary>
		public static implicit operator ClrObject(MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement)
		{
			if(mtomMessageEncodingBindingElement != null)
				return ClrUtils.AsClrObject(mtomMessageEncodingBindingElement._MtomMessageEncodingBindingElement); 
			else
				return null;
		}
		
		/// <summary>
		/// Lazy accessor used by the generic-method forwarders below: the first call runs
		/// AsClrObject and stores the result, and later calls reuse it.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if(_Instance == null)
					_Instance = AsClrObject();
				return _Instance;
			}
		}
		
		/// <summary>
		/// 
		///                 Gets or sets the maximum number of XmlReaders that the encoder keeps in the pool.
		///             
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int MaxReadPoolSize
		{
			// Reads and writes go straight to the held instance with no caching, so changes made
			// through the object returned by Unwrap() show up here at once.
			get { return			    _MtomMessageEncodingBindingElement.MaxReadPoolSize; }
			set { _MtomMessageEncodingBindingElement.MaxReadPoolSize = value;
			}
		}
		
		/// <summary>
		/// 
		///                 Gets or sets the maximum number of XmlWriters that the encoder keeps in the pool.
		///             
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int MaxWritePoolSize
		{
			get { return			    _MtomMessageEncodingBindingElement.MaxWritePoolSize; }
			set { _MtomMessageEncodingBindingElement.MaxWritePoolSize = value;
			}
		}
		
		/// <summary>
		/// 
		///                 Gets or sets the quotas for the encoder.
		///             
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public XmlDictionaryReaderQuotas ReaderQuotas
		{
			// Exposed without a setter; the System quotas are cast to the
			// XmlDictionaryReaderQuotas type in scope on every read.
			get { return (XmlDictionaryReaderQuotas) 			    _MtomMessageEncodingBindingElement.ReaderQuotas; }
		}
		
		/// <summary>
		/// 
		///                 Size of the buffer manager associated with MTOM encoding. This data is first written to/read from this buffer and then written to/read from the stream.
		///             
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int MaxBufferSize
		{
			get { return			    _MtomMessageEncodingBindingElement.MaxBufferSize; }
			set { _MtomMessageEncodingBindingElement.MaxBufferSize = value;
			}
		}
		
		/// <summary>
		/// 
		///                 Gets or sets the encoding used by the encoder.
		///             
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Text.Encoding WriteEncoding
		{
			// Getter and setter cast between VallaRel.Text.Encoding and System.Text.Encoding, so
			// each access goes through those conversions.
			get { return (VallaRel.Text.Encoding) 			    _MtomMessageEncodingBindingElement.WriteEncoding; }
			set { _MtomMessageEncodingBindingElement.WriteEncoding = (System.Text.Encoding)value;
			}
		}
		
		/// <summary>
		/// 
		///                 Gets or sets the MessageVersion that is used when messages are encoded.
		///             
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public MessageVersion MessageVersion
		{
			get { return (MessageVersion) 			    _MtomMessageEncodingBindingElement.MessageVersion; }
			set { _MtomMessageEncodingBindingElement.MessageVersion = (System.ServiceModel.Channels.MessageVersion)value;
			}
		}
		
		/// <summary>
		/// The DispId values run from 0 to 28 in member order; they are the dispatch ids that COM
		/// clients bind to, so renumbering or reusing one changes what those clients call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Invokes the generic method by its string name on the cached ClrObject: the first
			// array holds the one type argument taken from TChannel, the second the parameter
			// types (just BindingContext), and the object array the argument. The compiler cannot
			// check the string, so it must match the wrapped type's method name exactly.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Same call pattern as BuildChannelFactory, with bool given as the result type.
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}
		
		/// <summary>
		/// 
		///                         Provides a deep copy of the BindingElement object.
		///                     
		/// </summary>
		/// <returns>
		/// 
		///                         A BindingElement object that represents the clone.
		///                     
		/// </returns>
		[System.Runtime.InteropServices.DispId(10)]
		public BindingElement Clone()
		{
			// The held instance makes the copy, which is then cast to the BindingElement type in
			// scope, so the result is typed as BindingElement rather than as this class.
			return (BindingElement) 			    _MtomMessageEncodingBindingElement.Clone();
		}
		
		/// <summary>
		/// Creates a message encoder factory for the message encoding binding element.
		/// </summary>
		/// <returns>
		/// A MessageEncoderFactory that is used to produce message encoder objects.
		/// </returns>
		/// <exception cref="ArgumentException">
		/// The current MessageVersion is not a valid System.ServiceModel.Channels.MessageVersion value.
		///                 
		/// </exception>
		[System.Runtime.InteropServices.DispId(11)]
		public MessageEncoderFactory CreateMessageEncoderFactory()
		{
			return (MessageEncoderFactory) 			    _MtomMessageEncodingBindingElement.CreateMessageEncoderFactory();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public object GetProperty(Type T, BindingContext context)
		{
			// Same generic call as GetProperty_ below; the two differ only in the result type
			// passed to InvokeGenericMethod, object here and ClrObject there.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject GetProperty_(Type T, BindingContext context)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public bool ShouldSerializeMessageVersion()
		{
			// Each ShouldSerialize method forwards to the held instance's matching method and
			// returns its answer unchanged.
			return			    _MtomMessageEncodingBindingElement.ShouldSerializeMessageVersion();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public bool ShouldSerializeReaderQuotas()
		{
			return			    _MtomMessageEncodingBindingElement.ShouldSerializeReaderQuotas();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public bool ShouldSerializeWriteEncoding()
		{
			return			    _MtomMessageEncodingBindingElement.ShouldSerializeWriteEncoding();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			return			    _MtomMessageEncodingBindingElement.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the held instance's Equals against whatever
			// ClrUtils.UnwrapObject yields for obj, not by wrapper identity; GetHashCode also
			// forwards, so the two stay consistent.
			return			    _MtomMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return			    _MtomMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public override int GetHashCode()
		{
			return			    _MtomMessageEncodingBindingElement.GetHashCode();
		}
		
		/// <summary>
		/// 
		///                                     Returns type as an instance implementing MessageEncodingBindingElement interface.
		///                                 
		/// </summary>
		/// <returns>
		/// 
		///                                         Instance of MessageEncodingBindingElement built by wrapping this instance.
		///                                     
		/// </returns>
		[System.Runtime.InteropServices.DispId(21)]
		public MessageEncodingBindingElement AsMessageEncodingBindingElement()
		{
			// Passes the held instance, not this wrapper, to ClrUtils.Wrap to get a view typed as
			// MessageEncodingBindingElement; the next two methods do the same for the WSDL and
			// policy export interfaces.
			return ClrUtils.Wrap<MessageEncodingBindingElement>(_MtomMessageEncodingBindingElement);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(_MtomMessageEncodingBindingElement);
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_MtomMessageEncodingBindingElement);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the type of the held System instance, cast to the
			// Type used here.
			return (Type) 			    _MtomMessageEncodingBindingElement.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType called on this object, so this gives the wrapper
			// class's own type, not the held instance's.
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// 
		///                                 Returns the wrapped instance.
		///                             
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public object Unwrap()
		{
			// Returns the live held instance, and this wrapper's properties see any changes made
			// through it.
			return			    _MtomMessageEncodingBindingElement;
		}
		
		/// <summary>
		/// 
		///                                     Returns the address for internal instance.
		///                                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MtomMessageEncodingBindingElement);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public ClrObject AsClrObject()
		{
			// Creates a new ClrObject on each call; the _instance property calls this once and
			// keeps the result.
			return ClrUtils.AsClrObject(_MtomMessageEncodingBindingElement);
		}
    }
}
