/*
 * Wraps one framework MsmqTransportBindingElement so its queue transport settings can be read and
 * changed, and its channel-building methods called, through IClrObject and dispatch IDs. Settings
 * go straight to the wrapped element. Where a member lives on a base class, it is reached through
 * a cast to MsmqBindingElementBase or TransportBindingElement. Changes are therefore visible to
 * anyone else holding the same framework instance. The generic framework methods, whose channel
 * type a dispatch caller can only give as a Type value, are invoked by name through a lazily
 * created ClrObject handle. Implicit conversions move between wrapper, framework type and
 * ClrObject, passing null through as null.
 */
using System;
using System.Reflection.Context;
using System.Linq.Expressions;
using System.Transactions;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class MsmqTransportBindingElement : IClrObject
    {
        /// <summary>
        /// The wrapped element. Every property and the non-generic methods act on it directly, so
        /// it must be non-null before any member is used.
        /// </summary>
        private System.ServiceModel.Channels.MsmqTransportBindingElement _MsmqTransportBindingElement;
        /// <summary>
        /// Cached ClrObject handle for the same element, filled on first use by the _instance
        /// getter and then reused. It is never refreshed; the wrapped field is only assigned in
        /// constructors, so the handle keeps referring to the same element.
        /// </summary>
        private ClrObject _Instance;

        #region Constructior
        public MsmqTransportBindingElement(System.ServiceModel.Channels.MsmqTransportBindingElement msmqTransportBindingElement) 
        {
            _MsmqTransportBindingElement = msmqTransportBindingElement;
        }

        /// <summary>
        /// Starts from a new framework element carrying the framework's default settings, for
        /// callers that configure everything through the setters below.
        /// </summary>
        public MsmqTransportBindingElement()
        {
            _MsmqTransportBindingElement = new System.ServiceModel.Channels.MsmqTransportBindingElement();
        }

        /// <summary>
        /// Obtains the concrete transport element from the base-class wrapper through
        /// ClrUtils.UnWrap and hands it to the wrapping constructor above.
        /// </summary>
        public MsmqTransportBindingElement(VallaRel.ServiceModel.Channels.MsmqBindingElementBase msmqbindingelementbase) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.MsmqTransportBindingElement>(msmqbindingelementbase)) 
        {

        }
        #endregion

        #region Cast
        /// <summary>
        /// A new wrapper is allocated per conversion, so several wrappers can refer to one
        /// framework element and see each other's setter changes. The reverse conversion returns
        /// that element itself, not a copy.
        /// </summary>
        public static implicit operator MsmqTransportBindingElement(System.ServiceModel.Channels.MsmqTransportBindingElement msmqTransportBindingElement)
        {
            return msmqTransportBindingElement != null ? new MsmqTransportBindingElement(msmqTransportBindingElement) : null;
        }

        public static implicit operator System.ServiceModel.Channels.MsmqTransportBindingElement(MsmqTransportBindingElement msmqTransportBindingElement)
        {
            return msmqTransportBindingElement != null ? msmqTransportBindingElement._MsmqTransportBindingElement : null;
        }

        public static implicit operator MsmqTransportBindingElement(ClrObject rObject)
        {
            return rObject != null ? new MsmqTransportBindingElement((System.ServiceModel.Channels.MsmqTransportBindingElement)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MsmqTransportBindingElement msmqTransportBindingElement)
        {
            return msmqTransportBindingElement != null ? ClrUtils.AsClrObject(msmqTransportBindingElement._MsmqTransportBindingElement) : null;
        }
        #endregion

        #region *DispId
        /// <summary>
        /// Built lazily on first use, so a wrapper that never calls a generic method never creates
        /// the handle.
        /// </summary>
        internal ClrObject _instance
        {
            get 
            {
                if (_Instance == null)
                    _Instance = AsClrObject();

                return _Instance; 
            }
        }
        #endregion

        #region Property
        [DispId(0)]
        public int MaxPoolSize
        {
            get
            {
               return _MsmqTransportBindingElement.MaxPoolSize;
            }
            set
            {
               _MsmqTransportBindingElement.MaxPoolSize = value;
            }

        }

        /// <summary>
        /// QueueTransferProtocol and the other enum-typed properties below pass System.ServiceModel
        /// enum values through unchanged.
        /// </summary>
        [DispId(1)]
        public System.ServiceModel.QueueTransferProtocol QueueTransferProtocol
        {
            get
            {
               return _MsmqTransportBindingElement.QueueTransferProtocol;
            }
            set
            {
               _MsmqTransportBindingElement.QueueTransferProtocol = value;
            }

        }

        [DispId(2)]
        public string Scheme
        {
            get
            {
               return _MsmqTransportBindingElement.Scheme;
            }
        }

        [DispId(3)]
        public bool UseActiveDirectory
        {
            get
            {
               return _MsmqTransportBindingElement.UseActiveDirectory;
            }
            set
            {
               _MsmqTransportBindingElement.UseActiveDirectory = value;
            }

        }

        /// <summary>
        /// Converts between the exposed Uri type and System.Uri with casts in both directions. This
        /// queue is the one the framework uses when DeadLetterQueue is set to Custom.
        /// </summary>
        [DispId(4)]
        public Uri CustomDeadLetterQueue
        {
            get
            {
               return (Uri)((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).CustomDeadLetterQueue;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).CustomDeadLetterQueue = (System.Uri)value;
            }

        }

        [DispId(5)]
        public System.ServiceModel.DeadLetterQueue DeadLetterQueue
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).DeadLetterQueue;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).DeadLetterQueue = value;
            }

        }

        [DispId(6)]
        public bool Durable
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).Durable;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).Durable = value;
            }

        }

        /// <summary>
        /// Read-only on the framework base class, so it is exposed here without a setter.
        /// </summary>
        [DispId(7)]
        public bool TransactedReceiveEnabled
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).TransactedReceiveEnabled;
            }
        }

        [DispId(8)]
        public bool ExactlyOnce
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ExactlyOnce;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ExactlyOnce = value;
            }

        }

        /// <summary>
        /// ReceiveRetryCount and MaxRetryCycles are passed through with no range checks here. Any
        /// rejection of a bad value, such as a negative count, comes from the framework setter as
        /// an exception.
        /// </summary>
        [DispId(9)]
        public int ReceiveRetryCount
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ReceiveRetryCount;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ReceiveRetryCount = value;
            }

        }

        [DispId(10)]
        public int MaxRetryCycles
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).MaxRetryCycles;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).MaxRetryCycles = value;
            }

        }

        /// <summary>
        /// Read-only: the framework exposes the security settings as an object, and it is handed
        /// back through its VallaRel wrapper.
        /// </summary>
        [DispId(11)]
        public VallaRel.ServiceModel.MsmqTransportSecurity MsmqTransportSecurity
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).MsmqTransportSecurity;
            }
        }

        [DispId(12)]
        public bool ReceiveContextEnabled
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ReceiveContextEnabled;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ReceiveContextEnabled = value;
            }

        }

        [DispId(13)]
        public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ReceiveErrorHandling;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ReceiveErrorHandling = value;
            }

        }

        /// <summary>
        /// RetryCycleDelay, TimeToLive and ValidityDuration cross between the exposed TimeSpan type
        /// and System.TimeSpan by explicit casts both ways.
        /// </summary>
        [DispId(14)]
        public TimeSpan RetryCycleDelay
        {
            get
            {
               return (TimeSpan)((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).RetryCycleDelay;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).RetryCycleDelay = (System.TimeSpan)value;
            }

        }

        [DispId(15)]
        public TimeSpan TimeToLive
        {
            get
            {
               return (TimeSpan)((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).TimeToLive;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).TimeToLive = (System.TimeSpan)value;
            }

        }

        [DispId(16)]
        public bool UseMsmqTracing
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).UseMsmqTracing;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).UseMsmqTracing = value;
            }

        }

        [DispId(17)]
        public bool UseSourceJournal
        {
            get
            {
               return ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).UseSourceJournal;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).UseSourceJournal = value;
            }

        }

        [DispId(18)]
        public TimeSpan ValidityDuration
        {
            get
            {
               return (TimeSpan)((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ValidityDuration;
            }
            set
            {
               ((System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqTransportBindingElement).ValidityDuration = (System.TimeSpan)value;
            }

        }

        /// <summary>
        /// ManualAddressing and the two size limits below are declared on TransportBindingElement,
        /// hence that cast. Both sizes are long byte counts.
        /// </summary>
        [DispId(19)]
        public bool ManualAddressing
        {
            get
            {
               return ((System.ServiceModel.Channels.TransportBindingElement)_MsmqTransportBindingElement).ManualAddressing;
            }
            set
            {
               ((System.ServiceModel.Channels.TransportBindingElement)_MsmqTransportBindingElement).ManualAddressing = value;
            }

        }

        [DispId(20)]
        public long MaxBufferPoolSize
        {
            get
            {
               return ((System.ServiceModel.Channels.TransportBindingElement)_MsmqTransportBindingElement).MaxBufferPoolSize;
            }
            set
            {
               ((System.ServiceModel.Channels.TransportBindingElement)_MsmqTransportBindingElement).MaxBufferPoolSize = value;
            }

        }

        [DispId(21)]
        public long MaxReceivedMessageSize
        {
            get
            {
               return ((System.ServiceModel.Channels.TransportBindingElement)_MsmqTransportBindingElement).MaxReceivedMessageSize;
            }
            set
            {
               ((System.ServiceModel.Channels.TransportBindingElement)_MsmqTransportBindingElement).MaxReceivedMessageSize = value;
            }

        }
        #endregion

        #region Method
        /// <summary>
        /// Returns the framework's clone converted to the BindingElement wrapper, so later edits
        /// made through this wrapper do not reach the clone.
        /// </summary>
        [DispId(22)]
        public VallaRel.ServiceModel.Channels.BindingElement Clone()
        {
            return _MsmqTransportBindingElement.Clone();
        }

        /// <summary>
        /// Calls the generic framework method by name through the cached handle. The first array
        /// holds the type argument TChannel. The second holds the parameter types that select the
        /// overload taking a BindingContext. The object array carries the context argument. For
        /// example, passing the Type of IOutputChannel asks whether a factory for that channel
        /// shape can be built.
        /// </summary>
        [DispId(23)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
           return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        [DispId(24)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
           return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// BuildChannelFactory and BuildChannelListener use the same by-name lookup. They return
        /// the created object through a generic wrapper type, since the framework's return type
        /// depends on TChannel.
        /// </summary>
        [DispId(25)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
           return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        [DispId(26)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
           return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// GetProperty is exposed twice under separate DispIds, differing only in the result type
        /// requested from InvokeGenericMethod: a plain object here, and a ClrObject handle in
        /// GetProperty_.
        /// </summary>
        [DispId(27)]
        public object GetProperty(Type T, BindingContext context)
        {
           return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        [DispId(28)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
           return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        [DispId(29)]
        public override string ToString()
        {
           return _MsmqTransportBindingElement.ToString();
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the wrapped element, which keeps them consistent.
        /// The argument is unwrapped first, so it is compared as the framework object.
        /// </summary>
        [DispId(30)]
        public override bool Equals(object obj)
        {
           return _MsmqTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(31)]
        public bool Equals(ClrObject obj)
        {
           return _MsmqTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(32)]
        public override int GetHashCode()
        {
           return _MsmqTransportBindingElement.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same element as its base class or as one of the interfaces it
        /// implements, so callers can reach members declared there that this wrapper does not
        /// expose.
        /// </summary>
        [DispId(33)]
        public VallaRel.ServiceModel.Channels.MsmqBindingElementBase AsMsmqBindingElementBase()
        {
           return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.MsmqBindingElementBase>(_MsmqTransportBindingElement);
        }

        [DispId(34)]
        public VallaRel.ServiceModel.Channels.ITransactedBindingElement AsITransactedBindingElement()
        {
           return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.ITransactedBindingElement>(_MsmqTransportBindingElement);
        }

        [DispId(35)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension()
        {
           return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(_MsmqTransportBindingElement);
        }

        [DispId(36)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
        {
           return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_MsmqTransportBindingElement);
        }

        /// <summary>
        /// Hides object.GetType: it reports the framework element's runtime type, whereas
        /// GetWrappedType reports the wrapper class itself.
        /// </summary>
        [DispId(37)]
        public new Type GetType()
        {
            return (Type)_MsmqTransportBindingElement.GetType();
        }

        [DispId(38)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        #region IClrObject
        /// <summary>
        /// The IClrObject members hand out the raw element, a pointer to it, or a ClrObject for it.
        /// _instance caches one such ClrObject for the generic calls above.
        /// </summary>
        [DispId(39)]
        public object Unwrap()
        {
            return _MsmqTransportBindingElement;
        }

        [DispId(40)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_MsmqTransportBindingElement);
        }

        [DispId(41)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MsmqTransportBindingElement);
        }
        #endregion
    }
}
