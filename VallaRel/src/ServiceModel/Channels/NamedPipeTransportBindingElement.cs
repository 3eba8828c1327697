/*
 * Wraps a framework NamedPipeTransportBindingElement so COM callers can use it through a
 * ComVisible class. Every property, method and override forwards to one wrapped instance, so reads
 * and writes act on that framework object directly. Implicit operators convert between the
 * wrapper, the framework type and ClrObject, and they map null to null. Generic framework methods,
 * which COM cannot call with type parameters, take the type argument as a Type. They are then
 * invoked by name through a ClrObject for the same instance, which is created on first use.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
/// <summary>
/// ComVisible exposes the class to COM, and the DispId on each public member fixes its dispatch id.
/// Callers that bind by id depend on those numbers staying the same when members are added or
/// reordered.
/// </summary>
[ComVisible(true)]
public class NamedPipeTransportBindingElement: IClrObject
    {
        #region Constructors
        /// <summary>
        /// Stores the given framework element as it is, with no null check or copy here. The
        /// implicit operator from the framework type is the path that turns null into a null
        /// wrapper.
        /// </summary>
        public NamedPipeTransportBindingElement(System.ServiceModel.Channels.NamedPipeTransportBindingElement namedPipeTransportBindingElement)
          {
     _NamedPipeTransportBindingElement = namedPipeTransportBindingElement;
    }
          
        public NamedPipeTransportBindingElement()
          {
            _NamedPipeTransportBindingElement = new System.ServiceModel.Channels.NamedPipeTransportBindingElement();
    }
          
        /// <summary>
        /// Asks ClrUtils.UnWrap for the inner object of a base-type wrapper, typed as the framework
        /// named-pipe element. It then chains to the first constructor with whatever that call
        /// returns.
        /// </summary>
        public NamedPipeTransportBindingElement(ConnectionOrientedTransportBindingElement connectionorientedtransportbindingelement): this(ClrUtils.UnWrap<System.ServiceModel.Channels.NamedPipeTransportBindingElement>(connectionorientedtransportbindingelement))
          {
     }
  #endregion
  #region ExplicitCasts
        public static implicit operator NamedPipeTransportBindingElement(System.ServiceModel.Channels.NamedPipeTransportBindingElement namedPipeTransportBindingElement)
  {
           // Casting to object makes this a plain reference null test. A null framework value
           // yields null rather than a wrapper around null.
           return ((object)namedPipeTransportBindingElement == null)? null: new NamedPipeTransportBindingElement(namedPipeTransportBindingElement);
  }

  public static implicit operator System.ServiceModel.Channels.NamedPipeTransportBindingElement(NamedPipeTransportBindingElement namedPipeTransportBindingElement)
  {
           return (namedPipeTransportBindingElement == null) ? null : namedPipeTransportBindingElement._NamedPipeTransportBindingElement;
  }

  public static implicit operator NamedPipeTransportBindingElement(ClrObject rObject)
  {
           // The result of ClrUtils.UnwrapObject is cast directly to the framework type, so any
           // non-null result of another type throws InvalidCastException at this point.
           return rObject == null ? null : new NamedPipeTransportBindingElement((System.ServiceModel.Channels.NamedPipeTransportBindingElement)ClrUtils.UnwrapObject(rObject));
  }

  public static implicit operator ClrObject(NamedPipeTransportBindingElement namedPipeTransportBindingElement)
  {
           return (namedPipeTransportBindingElement == null) ? null : ClrUtils.AsClrObject(namedPipeTransportBindingElement._NamedPipeTransportBindingElement);
  }

        #endregion
  #region PrivateVariables
        private System.ServiceModel.Channels.NamedPipeTransportBindingElement _NamedPipeTransportBindingElement;

        private ClrObject _Instance;
  #endregion
  #region Properties
        /// <summary>
        /// Built from AsClrObject on the first read and reused afterwards. Only the generic-method
        /// calls below go through it.
        /// </summary>
        internal ClrObject _instance { get { return _Instance ?? (_Instance = AsClrObject()); } }

        [DispId(0)]
        public NamedPipeConnectionPoolSettings ConnectionPoolSettings => (NamedPipeConnectionPoolSettings)_NamedPipeTransportBindingElement.ConnectionPoolSettings;

        [DispId(1)]
        public NamedPipeSettings PipeSettings => (NamedPipeSettings)_NamedPipeTransportBindingElement.PipeSettings;

        [DispId(2)]
        public string Scheme => _NamedPipeTransportBindingElement.Scheme;

        [DispId(3)]
        public int ConnectionBufferSize
        {
            get { return _NamedPipeTransportBindingElement.ConnectionBufferSize;}
            // Setters pass the value straight through, so any range check or rejection comes from
            // the framework property.
            set { _NamedPipeTransportBindingElement.ConnectionBufferSize = value;}
        }

        [DispId(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return _NamedPipeTransportBindingElement.HostNameComparisonMode;}
            set { _NamedPipeTransportBindingElement.HostNameComparisonMode = value;}
        }

        [DispId(5)]
        public int MaxBufferSize
        {
            get { return _NamedPipeTransportBindingElement.MaxBufferSize;}
            set { _NamedPipeTransportBindingElement.MaxBufferSize = value;}
        }

        [DispId(6)]
        public int MaxPendingConnections
        {
            get { return _NamedPipeTransportBindingElement.MaxPendingConnections;}
            set { _NamedPipeTransportBindingElement.MaxPendingConnections = value;}
        }

        [DispId(7)]
        public TimeSpan ChannelInitializationTimeout
        {
            get { return _NamedPipeTransportBindingElement.ChannelInitializationTimeout;}
            set { _NamedPipeTransportBindingElement.ChannelInitializationTimeout = value;}
        }

        [DispId(8)]
        public TimeSpan MaxOutputDelay
        {
            get { return _NamedPipeTransportBindingElement.MaxOutputDelay;}
            set { _NamedPipeTransportBindingElement.MaxOutputDelay = value;}
        }

        [DispId(9)]
        public int MaxPendingAccepts
        {
            get { return _NamedPipeTransportBindingElement.MaxPendingAccepts;}
            set { _NamedPipeTransportBindingElement.MaxPendingAccepts = value;}
        }

        [DispId(10)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get { return _NamedPipeTransportBindingElement.TransferMode;}
            set { _NamedPipeTransportBindingElement.TransferMode = value;}
        }

        [DispId(11)]
        public bool ManualAddressing
        {
            get { return _NamedPipeTransportBindingElement.ManualAddressing;}
            set { _NamedPipeTransportBindingElement.ManualAddressing = value;}
        }

        [DispId(12)]
        public long MaxBufferPoolSize
        {
            get { return _NamedPipeTransportBindingElement.MaxBufferPoolSize;}
            set { _NamedPipeTransportBindingElement.MaxBufferPoolSize = value;}
        }

        [DispId(13)]
        public long MaxReceivedMessageSize
        {
            get { return _NamedPipeTransportBindingElement.MaxReceivedMessageSize;}
            set { _NamedPipeTransportBindingElement.MaxReceivedMessageSize = value;}
        }
  #endregion
  #region Methods
        [DispId(14)]
        public BindingElement Clone()
        {
          // Returns the framework's clone, which is a separate element. Later changes to the clone
          // do not touch this wrapper's instance.
          return _NamedPipeTransportBindingElement.Clone();
        }

        [DispId(15)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
          // The first type array supplies TChannel as the generic argument. The second names the
          // framework BindingContext as the only parameter type, which picks the overload before
          // context is passed. For example, typeof(IDuplexSessionChannel) resolves to
          // BuildChannelFactory<IDuplexSessionChannel>(context).
          return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(16)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
          return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(17)]
        public object GetProperty(Type T, BindingContext context)
        {
          // Makes the same call as GetProperty_ below. C# cannot overload on return type alone, so
          // the two variants differ by name and return the result as object here or as ClrObject
          // there.
          return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(18)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
          return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(19)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
          return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(20)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
          return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(21)]
        public bool ShouldSerializeMaxPendingAccepts()
        {
          return _NamedPipeTransportBindingElement.ShouldSerializeMaxPendingAccepts();
        }

        [DispId(22)]
        public bool ShouldSerializeMaxPendingConnections()
        {
          return _NamedPipeTransportBindingElement.ShouldSerializeMaxPendingConnections();
        }
  #endregion
  #region ClassMethods
        [DispId(23)]
        public override string ToString()
        {
          return _NamedPipeTransportBindingElement.ToString();
        }

        [DispId(24)]
        public override bool Equals(object obj)
        {
          // Compares the inner element with whatever ClrUtils.UnwrapObject returns for obj, so the
          // result follows the framework type's Equals. GetHashCode comes from the same inner
          // object, which keeps it consistent with Equals.
          return _NamedPipeTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
          return _NamedPipeTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public override int GetHashCode()
        {
          return _NamedPipeTransportBindingElement.GetHashCode();
        }

        [DispId(27)]
        public ConnectionOrientedTransportBindingElement AsConnectionOrientedTransportBindingElement()
        {
          // Passes the same inner instance to ClrUtils.Wrap to get a view typed as the base-class
          // wrapper. The two interface views below follow the same pattern.
          return ClrUtils.Wrap<ConnectionOrientedTransportBindingElement>(_NamedPipeTransportBindingElement);
        }

        [DispId(28)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension()
        {
          return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(_NamedPipeTransportBindingElement);
        }

        [DispId(29)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
        {
          return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_NamedPipeTransportBindingElement);
        }

        [DispId(30)]
        public new Type GetType()
        {
          // Hides object.GetType with new, so a caller holding this class gets the framework
          // element's runtime type. GetWrappedType uses base.GetType to return the wrapper class's
          // own type instead.
          return _NamedPipeTransportBindingElement.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType()
        {
          return base.GetType();
        }

        [DispId(32)]
        public object Unwrap()
        {
          // Hands out the inner instance itself, so setters used on it afterwards also change what
          // this wrapper reports.
          return _NamedPipeTransportBindingElement;
        }
  #endregion
  #region IClrObjectMethods
        [DispId(33)]
        public IntPtr AsPointer()
          {
            // Both IClrObject members act on the inner framework element, not on the wrapper.
            // AsClrObject is also what _instance caches.
            return ClrUtils.AsPointer(_NamedPipeTransportBindingElement);
  }
        [DispId(34)]
        public ClrObject AsClrObject()
          {
            return ClrUtils.AsClrObject(_NamedPipeTransportBindingElement);
          }
        #endregion
    }
}
