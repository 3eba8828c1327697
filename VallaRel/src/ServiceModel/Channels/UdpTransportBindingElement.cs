/*
 * Wraps one System.ServiceModel UDP transport binding element so it can be driven through the
 * VallaRel ClrObject layer, with each forwarded member given a fixed dispatch id. Configuration
 * properties read and write the held framework object directly. The four generic build and query
 * methods and both GetProperty variants go through a lazily cached ClrObject and call the
 * framework method by name, with the type argument supplied at run time. Implicit conversions move
 * between wrapper, framework object and ClrObject in both directions, mapping null to null.
 * Several wrappers may hold the same framework object, so a setting changed through one is seen
 * through all of them.
 */
using VallaRel.Common;
using System;
using System.Data.SqlClient;
using System.Security;
using System.Web.Services;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// The wrapped reference is set only in the constructors and never replaced, so every
    /// forwarding member and the cached ClrObject below refer to the same framework object for the
    /// wrapper's whole life.
    /// </summary>
    public class UdpTransportBindingElement : IClrObject
    {
        /// <summary>
        /// The framework element that every member forwards to; outside code reaches it only
        /// through Unwrap or the implicit conversion to the framework type.
        /// </summary>
        System.ServiceModel.Channels.UdpTransportBindingElement _UdpTransportBindingElement;

        /// <summary>
        /// Stores the given framework object as is, with no check; a null argument leaves the field
        /// null, and the forwarding properties would then throw NullReferenceException.
        /// </summary>
        public UdpTransportBindingElement(System.ServiceModel.Channels.UdpTransportBindingElement udpTransportBindingElement)
        {
            _UdpTransportBindingElement = udpTransportBindingElement;
        }
        /// <summary>
        /// Creates a fresh framework element with its default settings, held by this wrapper alone
        /// until it is handed out through a conversion or Unwrap.
        /// </summary>
        public UdpTransportBindingElement()
        {
            _UdpTransportBindingElement = new System.ServiceModel.Channels.UdpTransportBindingElement();
        }
        /// <summary>
        /// Takes a wrapper typed as the general transport element, pulls the framework object out
        /// with UnWrap typed to the UDP element, and passes the result to the storing constructor.
        /// </summary>
        public UdpTransportBindingElement(TransportBindingElement transportbindingelement)
          : this(transportbindingelement.UnWrap<System.ServiceModel.Channels.UdpTransportBindingElement>())
        {
        }
        /// <summary>
        /// Builds a new wrapper on every conversion, so converting one framework object twice gives
        /// two distinct wrappers over the same element; null converts to null rather than to a
        /// wrapper holding null.
        /// </summary>
        public static implicit operator UdpTransportBindingElement(System.ServiceModel.Channels.UdpTransportBindingElement udpTransportBindingElement)
        {
            if (udpTransportBindingElement != null)
                return new UdpTransportBindingElement(udpTransportBindingElement);
            return default(UdpTransportBindingElement);
        }
        /// <summary>
        /// Returns the held framework reference itself, so changes made through the result show up
        /// through this wrapper as well; a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.UdpTransportBindingElement(UdpTransportBindingElement udpTransportBindingElement)
        {
            if (udpTransportBindingElement != null)
                return udpTransportBindingElement._UdpTransportBindingElement;
            return default(System.ServiceModel.Channels.UdpTransportBindingElement);
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework UDP element; the cast throws
        /// InvalidCastException when the ClrObject holds any other type, and a null ClrObject gives
        /// a null wrapper.
        /// </summary>
        public static implicit operator UdpTransportBindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new UdpTransportBindingElement((System.ServiceModel.Channels.UdpTransportBindingElement)rObject.UnwrapObject());
            return default(UdpTransportBindingElement);
        }
        /// <summary>
        /// Goes through the framework object's AsClrObject, so the ClrObject describes the wrapped
        /// element, not this wrapper; null gives null.
        /// </summary>
        public static implicit operator ClrObject(UdpTransportBindingElement udpTransportBindingElement)
        {
            if (udpTransportBindingElement != null)
                return udpTransportBindingElement._UdpTransportBindingElement.AsClrObject();
            return default(ClrObject);
        }

        /// <summary>
        /// Backing store for _instance; it stays null until the first generic-method call.
        /// </summary>
        ClrObject _Instance;
        /// <summary>
        /// Builds the ClrObject on first read through this wrapper's AsClrObject and returns that
        /// same instance on every later read. Because the wrapped element never changes, the cached
        /// object always matches it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int32 DuplicateMessageHistoryLength.

        /// <summary>
        /// Dispatch ids in this class run from 0 through 29, one per forwarded member, with no
        /// repeats; any new member needs an unused id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int DuplicateMessageHistoryLength
        {
            get
            {
                return _UdpTransportBindingElement.DuplicateMessageHistoryLength;
            }
            // Plain pass-through: the wrapper checks nothing, so any range rule on the value is
            // left to the framework setter, and the same holds for every settable property below.
            set
            {
                _UdpTransportBindingElement.DuplicateMessageHistoryLength = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int64 MaxPendingMessagesTotalSize.

        /// <summary>
        /// The value is a long in both the wrapper and the framework, so totals beyond the int
        /// range pass through with no narrowing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public long MaxPendingMessagesTotalSize
        {
            get
            {
                return _UdpTransportBindingElement.MaxPendingMessagesTotalSize;
            }
            set
            {
                _UdpTransportBindingElement.MaxPendingMessagesTotalSize = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.String MulticastInterfaceId.

        /// <summary>
        /// A null or empty string is handed to the framework as is; the wrapper does no trimming
        /// and no checks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string MulticastInterfaceId
        {
            get
            {
                return _UdpTransportBindingElement.MulticastInterfaceId;
            }
            set
            {
                _UdpTransportBindingElement.MulticastInterfaceId = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. VallaRel.ServiceModel.Channels.UdpRetransmissionSettings RetransmissionSettings.

        /// <summary>
        /// This is the only property whose type is itself a wrapper. The getter converts the
        /// framework settings object to the VallaRel wrapper with an explicit cast, and the setter
        /// converts back the same way, so callers of this property deal only with the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Channels.UdpRetransmissionSettings RetransmissionSettings
        {
            get
            {
                return (VallaRel.ServiceModel.Channels.UdpRetransmissionSettings)_UdpTransportBindingElement.RetransmissionSettings;
            }
            set
            {
                _UdpTransportBindingElement.RetransmissionSettings = (System.ServiceModel.Channels.UdpRetransmissionSettings)value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.String Scheme.

        /// <summary>
        /// Read-only: there is no setter, so the value always comes from the framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string Scheme
        {
            get
            {
                return _UdpTransportBindingElement.Scheme;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int32 SocketReceiveBufferSize.

        /// <summary>
        /// The wrapper keeps no copy of any setting, so a read made after another wrapper of the
        /// same element has written returns the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int SocketReceiveBufferSize
        {
            get
            {
                return _UdpTransportBindingElement.SocketReceiveBufferSize;
            }
            set
            {
                _UdpTransportBindingElement.SocketReceiveBufferSize = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int32 TimeToLive.

        [System.Runtime.InteropServices.DispId(6)]
        public int TimeToLive
        {
            get
            {
                return _UdpTransportBindingElement.TimeToLive;
            }
            set
            {
                _UdpTransportBindingElement.TimeToLive = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Boolean ManualAddressing.

        [System.Runtime.InteropServices.DispId(7)]
        public bool ManualAddressing
        {
            get
            {
                return _UdpTransportBindingElement.ManualAddressing;
            }
            set
            {
                _UdpTransportBindingElement.ManualAddressing = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int64 MaxBufferPoolSize.

        [System.Runtime.InteropServices.DispId(8)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _UdpTransportBindingElement.MaxBufferPoolSize;
            }
            set
            {
                _UdpTransportBindingElement.MaxBufferPoolSize = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int64 MaxReceivedMessageSize.

        /// <summary>
        /// Forwarded unchanged as a long, like MaxBufferPoolSize above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _UdpTransportBindingElement.MaxReceivedMessageSize;
            }
            set
            {
                _UdpTransportBindingElement.MaxReceivedMessageSize = value;
            }
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.ServiceModel.Channels.IChannelFactory<TChannel> BuildChannelFactory[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Calls the framework's generic BuildChannelFactory&lt;TChannel&gt;(BindingContext)
        /// through the cached ClrObject. The first array holds the type argument, the second the
        /// target's parameter types, and the third the argument. For example, passing
        /// typeof(IOutputChannel) invokes BuildChannelFactory&lt;IOutputChannel&gt; with context,
        /// which is passed on as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            // The method name is a plain string, so a misspelling here shows up only at run time,
            // not at compile time.
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.ServiceModel.Channels.IChannelListener<TChannel> BuildChannelListener[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Same call shape as BuildChannelFactory, but it names BuildChannelListener and asks for
        /// the result as GenericIChannelListener.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Boolean CanBuildChannelFactory[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Returns the bool from CanBuildChannelFactory&lt;TChannel&gt;, which lets a caller test a
        /// channel type before calling BuildChannelFactory with the same type and context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Boolean CanBuildChannelListener[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// The listener counterpart of CanBuildChannelFactory, built the same way and paired with
        /// BuildChannelListener.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. T GetProperty[T](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Invokes GetProperty&lt;T&gt; through the ClrObject and asks for the result as a plain
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<object>("GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }
        /// <summary>
        /// Invokes the same GetProperty&lt;T&gt; but asks InvokeGenericMethod for a ClrObject
        /// result. It needs its own name and dispatch id because C# cannot overload two methods
        /// that differ only in return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<ClrObject>("GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.ServiceModel.Channels.BindingElement Clone().

        /// <summary>
        /// Clones the framework element and casts the framework BindingElement result to the
        /// VallaRel wrapper. The result wraps the new element rather than this one, so changing it
        /// leaves this wrapper's settings alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public BindingElement Clone()
        {
            return (VallaRel.ServiceModel.Channels.BindingElement)_UdpTransportBindingElement.Clone();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Boolean ShouldSerializeRetransmissionSettings().

        /// <summary>
        /// Returns the framework element's own answer unchanged; the wrapper adds no logic of its
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool ShouldSerializeRetransmissionSettings()
        {
            return _UdpTransportBindingElement.ShouldSerializeRetransmissionSettings();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.String ToString().

        /// <summary>
        /// The text comes from the framework element, so two wrappers over one element print the
        /// same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _UdpTransportBindingElement.ToString();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Boolean Equals(System.Object obj).

        /// <summary>
        /// Unwraps the argument before comparing, so comparing this wrapper with another wrapper of
        /// the same element compares the two framework objects, not the two wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj)
        {
            return _UdpTransportBindingElement.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Boolean Equals(VallaRel.Object obj).

        /// <summary>
        /// Overload for ClrObject arguments. It unwraps in the same way, so both Equals overloads
        /// agree for the same underlying element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _UdpTransportBindingElement.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Int32 GetHashCode().

        /// <summary>
        /// The hash code is the framework element's, matching Equals above, which also compares
        /// framework elements. Wrappers over the same element therefore hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode()
        {
            return _UdpTransportBindingElement.GetHashCode();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.ServiceModel.Channels.TransportBindingElement AsTransportBindingElement().

        /// <summary>
        /// Presents the same framework element through the general transport element wrapper by way
        /// of Wrap; the constructor taking a TransportBindingElement goes the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public TransportBindingElement AsTransportBindingElement()
        {
            return _UdpTransportBindingElement.Wrap<VallaRel.ServiceModel.Channels.TransportBindingElement>();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.ServiceModel.Description.IPolicyExportExtension System.ServiceModel.Description.IPolicyExportExtension.AsIPolicyExportExtension().

        /// <summary>
        /// Presents the element through the policy export extension wrapper, again by Wrap on the
        /// framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
        {
            return _UdpTransportBindingElement.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.ServiceModel.Description.IWsdlExportExtension System.ServiceModel.Description.IWsdlExportExtension.AsIWsdlExportExtension().

        /// <summary>
        /// Presents the element through the WSDL export extension wrapper in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension()
        {
            return _UdpTransportBindingElement.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>();
        }

        #endregion

        #region Generating UdpTransportBindingElement.cs

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Type GetType().

        /// <summary>
        /// Returns the runtime type of the framework element, not of this wrapper. This public
        /// method hides object.GetType for callers that hold the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetType()
        {
            return (Type)_UdpTransportBindingElement.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Type GetWrappedType().

        /// <summary>
        /// base.GetType() here resolves to object.GetType, so this returns the wrapper class's own
        /// runtime type, the counterpart of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.Object Unwrap().

        /// <summary>
        /// Returns the held framework reference itself, the same object that the implicit
        /// conversion to the framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap()
        {
            return _UdpTransportBindingElement;
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. System.IntPtr AsPointer().

        /// <summary>
        /// AsPointer is called on the framework element rather than on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer()
        {
            return _UdpTransportBindingElement.AsPointer();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportBindingElement To UdpTransportBindingElement. VallaRel.ClrObject AsClrObject().

        /// <summary>
        /// Calls AsClrObject on the framework element each time; _instance calls this once and
        /// keeps the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject()
        {
            return _UdpTransportBindingElement.AsClrObject();
        }

        #endregion

        #endregion

    }

}
