/*
 * Wraps a System.ServiceModel MsmqIntegrationBindingElement so its settings and channel-building
 * methods can be used through forwarding members, following the same pattern as the
 * MsmqBindingElementBase wrapper. A wrapper either adopts an existing framework element or creates
 * a new default one. Members declared on the framework's MSMQ and transport base classes are
 * reached by casting the held element up to those types. The generic channel and property methods
 * are invoked by name through a lazily cached ClrObject handle. Conversions to and from the raw
 * element and ClrObject map null to null, and AsMsmqBindingElementBase links back to the base
 * wrapper.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.MsmqIntegration;


using VallaRel.Common;

namespace VallaRel.ServiceModel.MsmqIntegration
{
    public class MsmqIntegrationBindingElement : IClrObject
    {
		 
        /// <summary>
        /// The only framework element this wrapper acts on. A constructor sets it once, and every
        /// forwarded member reads it without a check.
        /// </summary>
        private global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement _MsmqIntegrationBindingElement;
        /// <summary>
        /// Cache behind _instance, filled on first use by a generic forwarder.
        /// </summary>
        private ClrObject _Instance;

         
        /// <summary>
        /// Adopts the given element without copying or a null check. The implicit operators below
        /// call this constructor only with non-null values.
        /// </summary>
        public MsmqIntegrationBindingElement(global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement msmqIntegrationBindingElement)
        {
			_MsmqIntegrationBindingElement = msmqIntegrationBindingElement;
        }

        /// <summary>
        /// Starts from a new framework element with its default settings, so a caller can configure
        /// an integration binding from scratch through the setters.
        /// </summary>
        public MsmqIntegrationBindingElement()
        {
            _MsmqIntegrationBindingElement = new global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement();
        }

        /// <summary>
        /// Narrows a base-class wrapper to this type: ClrUtils.UnWrap pulls out its inner object as
        /// an MsmqIntegrationBindingElement. The wrapped base element is therefore expected to be
        /// an integration element.
        /// </summary>
        public MsmqIntegrationBindingElement(VallaRel.ServiceModel.Channels.MsmqBindingElementBase msmqbindingelementbase)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement>(msmqbindingelementbase))
        { }

        /// <summary>
        /// A new wrapper is made on every conversion, so reference equality between wrappers says
        /// nothing about the element. Equals and GetHashCode forward to the framework element
        /// instead.
        /// </summary>
        public static implicit operator MsmqIntegrationBindingElement(global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement msmqIntegrationBindingElement)
        {
            if (msmqIntegrationBindingElement != null)
                return new MsmqIntegrationBindingElement(msmqIntegrationBindingElement);
            else return null;
        }



        /// <summary>
        /// Returns the held element itself, so settings changed through the wrapper are visible on
        /// the returned object, and the reverse.
        /// </summary>
        public static implicit operator global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement(MsmqIntegrationBindingElement msmqIntegrationBindingElement)
        {
            if (msmqIntegrationBindingElement != null)
                return msmqIntegrationBindingElement._MsmqIntegrationBindingElement;
            else return null;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns to the integration element type. A
        /// ClrObject around any other kind of object throws InvalidCastException instead of
        /// producing a wrapper.
        /// </summary>
        public static implicit operator MsmqIntegrationBindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new MsmqIntegrationBindingElement(((global::System.ServiceModel.MsmqIntegration.MsmqIntegrationBindingElement)ClrUtils.UnwrapObject(rObject)));
            else return null;
        }

        /// <summary>
        /// Produces a ClrObject through ClrUtils.AsClrObject on each call. _instance is the cached
        /// counterpart used internally.
        /// </summary>
        public static implicit operator ClrObject(MsmqIntegrationBindingElement msmqIntegrationBindingElement)
        {
            if (msmqIntegrationBindingElement != null)
                return ClrUtils.AsClrObject(msmqIntegrationBindingElement._MsmqIntegrationBindingElement);
            else return null;
        }


        /// <summary>
        /// Lazily creates and keeps the ClrObject handle. A runtime Type cannot be given as a C#
        /// type argument, so the generic forwarders invoke the framework methods by name through
        /// this handle.
        /// </summary>
        internal ClrObject _instance
        {
            get { if (_Instance == null) _Instance = this.AsClrObject(); return _Instance; }
        }

        #region Forwarded methods

        /// <summary>
        /// DispId numbers here run from 0 to 40 and differ from the base wrapper's: Scheme, for
        /// example, is 0 here but 18 there, so late-bound callers must use this class's numbers.
        /// Scheme is read-only and reached through the transport base class.
        /// </summary>
        [DispId(0)]
        public string Scheme
        {	get{return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).Scheme;} }
		
		/// <summary>
		/// Declared on the integration element itself, so, like TargetSerializationTypes, it needs
		/// no cast.
		/// </summary>
		[DispId(1)]
        public global::System.ServiceModel.MsmqIntegration.MsmqMessageSerializationFormat SerializationFormat { get{ return _MsmqIntegrationBindingElement.SerializationFormat;} set{_MsmqIntegrationBindingElement.SerializationFormat = value;}}
				
		/// <summary>
		/// Converts by cast between the framework's Type array and TypeArray on read, and back to
		/// System.Type[] on write.
		/// </summary>
		[DispId(2)]
        public TypeArray TargetSerializationTypes { get{ return (TypeArray)_MsmqIntegrationBindingElement.TargetSerializationTypes;} set{_MsmqIntegrationBindingElement.TargetSerializationTypes = (global::System.Type[])value;}}
				
		/// <summary>
		/// From here each property upcasts the element to the framework MSMQ base class to reach
		/// the member declared there, and an upcast cannot throw. This getter and setter also cast
		/// between the exposed Uri and System.Uri.
		/// </summary>
		[DispId(3)]
        public Uri CustomDeadLetterQueue { get{ return (Uri)((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).CustomDeadLetterQueue;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).CustomDeadLetterQueue = (global::System.Uri)value;}}
				
		[DispId(4)]
        public global::System.ServiceModel.DeadLetterQueue DeadLetterQueue { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).DeadLetterQueue;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).DeadLetterQueue = value;}}
				
		[DispId(5)]
        public bool Durable { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).Durable;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).Durable = value;}}
				
		/// <summary>
		/// Only a getter is forwarded, as for MsmqTransportSecurity and Scheme, so these values
		/// cannot be set through the wrapper.
		/// </summary>
		[DispId(6)]
        public bool TransactedReceiveEnabled { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).TransactedReceiveEnabled;} }
				
		[DispId(7)]
        public bool ExactlyOnce { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ExactlyOnce;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ExactlyOnce = value;}}
				
		[DispId(8)]
        public int ReceiveRetryCount { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ReceiveRetryCount;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ReceiveRetryCount = value;}}
				
		[DispId(9)]
        public int MaxRetryCycles { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).MaxRetryCycles;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).MaxRetryCycles = value;}}
				
		[DispId(10)]
        public MsmqTransportSecurity MsmqTransportSecurity { get{ return (MsmqTransportSecurity)((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).MsmqTransportSecurity;} }
				
		[DispId(11)]
        public bool ReceiveContextEnabled { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ReceiveContextEnabled;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ReceiveContextEnabled = value;}}
				
		[DispId(12)]
        public global::System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ReceiveErrorHandling;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ReceiveErrorHandling = value;}}
				
		[DispId(13)]
        public TimeSpan RetryCycleDelay { get{ return (TimeSpan)((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).RetryCycleDelay;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).RetryCycleDelay = (global::System.TimeSpan)value;}}
				
		[DispId(14)]
        public TimeSpan TimeToLive { get{ return (TimeSpan)((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).TimeToLive;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).TimeToLive = (global::System.TimeSpan)value;}}
				
		[DispId(15)]
        public bool UseMsmqTracing { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).UseMsmqTracing;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).UseMsmqTracing = value;}}
				
		[DispId(16)]
        public bool UseSourceJournal { get{ return ((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).UseSourceJournal;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).UseSourceJournal = value;}}
				
		[DispId(17)]
        public TimeSpan ValidityDuration { get{ return (TimeSpan)((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ValidityDuration;} set{((global::System.ServiceModel.Channels.MsmqBindingElementBase)_MsmqIntegrationBindingElement).ValidityDuration = (global::System.TimeSpan)value;}}
				
		/// <summary>
		/// These three members belong to the framework's transport base class, so the cast targets
		/// TransportBindingElement rather than the MSMQ base.
		/// </summary>
		[DispId(18)]
        public bool ManualAddressing { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).ManualAddressing;} set{((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).ManualAddressing = value;}}
				
		[DispId(19)]
        public long MaxBufferPoolSize { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).MaxBufferPoolSize;} set{((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).MaxBufferPoolSize = value;}}
				
		[DispId(20)]
        public long MaxReceivedMessageSize { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).MaxReceivedMessageSize;} set{((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqIntegrationBindingElement).MaxReceivedMessageSize = value;}}
		
		/// <summary>
		/// Clones through the framework BindingElement base and casts the new element to the
		/// wrapper BindingElement type from the Channels namespace.
		/// </summary>
		[DispId(21)]
        public global::VallaRel.ServiceModel.Channels.BindingElement Clone()
        { return (global::VallaRel.ServiceModel.Channels.BindingElement)((global::System.ServiceModel.Channels.BindingElement)_MsmqIntegrationBindingElement).Clone();}
		
		/// <summary>
		/// Invokes the framework's generic CanBuildChannelFactory by name, with TChannel as the
		/// type argument. The parameter type list holds the single framework BindingContext, and
		/// context is the one argument. The name string must match the framework method exactly.
		/// </summary>
		[DispId(22)]
        public bool CanBuildChannelFactory(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingContext context)
        { return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(23)]
        public bool CanBuildChannelListener(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingContext context)
        { return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		/// <summary>
		/// Makes the same name-based call as the Can methods but asks InvokeGenericMethod for a
		/// GenericIChannelFactory. BuildChannelListener below differs only in its name and its
		/// GenericIChannelListener result.
		/// </summary>
		[DispId(24)]
        public global::VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingContext context)
        { return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(25)]
        public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingContext context)
        { return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		/// <summary>
		/// Invokes the generic GetProperty with T as the type argument. GetProperty_ makes the
		/// identical call but requests a ClrObject, and the underscore gives it a separate name
		/// since C# cannot overload on return type.
		/// </summary>
		[DispId(26)]
        public object GetProperty(Type T, global::VallaRel.ServiceModel.Channels.BindingContext context)
        { return _instance.InvokeGenericMethod<object>("GetProperty",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(27)]
        public ClrObject GetProperty_(Type T, global::VallaRel.ServiceModel.Channels.BindingContext context)
        { return _instance.InvokeGenericMethod<ClrObject>("GetProperty",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(28)]
        public override string ToString()
        { return _MsmqIntegrationBindingElement.ToString();}
		
		/// <summary>
		/// Unwraps the argument with ClrUtils.UnwrapObject before delegating, so equality is the
		/// framework element's Equals against that result.
		/// </summary>
		[DispId(29)]
        public override bool Equals(object obj)
        { return _MsmqIntegrationBindingElement.Equals(ClrUtils.UnwrapObject(obj));}
		
		[DispId(30)]
        public bool Equals(ClrObject obj)
        { return _MsmqIntegrationBindingElement.Equals(ClrUtils.UnwrapObject(obj));}
		
		/// <summary>
		/// Delegates to the framework element, in step with both Equals methods.
		/// </summary>
		[DispId(31)]
        public override int GetHashCode()
        { return _MsmqIntegrationBindingElement.GetHashCode();}
		
		/// <summary>
		/// Rewraps the same element as the Channels base wrapper through ClrUtils.Wrap, giving the
		/// base-class view. The other As methods do the same for the transactional, WSDL export and
		/// policy export interface wrappers.
		/// </summary>
		[DispId(32)]
        public global::VallaRel.ServiceModel.Channels.MsmqBindingElementBase AsMsmqBindingElementBase() { return ClrUtils.Wrap<global::VallaRel.ServiceModel.Channels.MsmqBindingElementBase>(_MsmqIntegrationBindingElement);}
		
		[DispId(33)]
        public global::VallaRel.ServiceModel.Channels.ITransactedBindingElement AsITransactedBindingElement() { return ClrUtils.Wrap<global::VallaRel.ServiceModel.Channels.ITransactedBindingElement>(_MsmqIntegrationBindingElement);}
		
		[DispId(34)]
        public global::VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension() { return ClrUtils.Wrap<global::VallaRel.ServiceModel.Description.IWsdlExportExtension>(_MsmqIntegrationBindingElement);}
		
		[DispId(35)]
        public global::VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension() { return ClrUtils.Wrap<global::VallaRel.ServiceModel.Description.IPolicyExportExtension>(_MsmqIntegrationBindingElement);}
		
		/// <summary>
		/// Declared with new, so it reports the framework element's type only when called through
		/// this class. GetWrappedType, despite its name, returns the wrapper's own type through
		/// base.GetType, and a call through object still gives the wrapper type.
		/// </summary>
		[DispId(36)]
        public new Type GetType()
        { return (Type)_MsmqIntegrationBindingElement.GetType();}
		
		[DispId(37)]
        public Type GetWrappedType()
        { return (Type)base.GetType();}
		
		/// <summary>
		/// Returns the held element itself. AsPointer and AsClrObject below act on that same object
		/// through ClrUtils.
		/// </summary>
		[DispId(38)]
        public object Unwrap() { return _MsmqIntegrationBindingElement; }
		
		[DispId(39)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MsmqIntegrationBindingElement); }
		
		/// <summary>
		/// Each call goes through ClrUtils.AsClrObject. _instance keeps the first result for the
		/// generic forwarders.
		/// </summary>
		[DispId(40)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MsmqIntegrationBindingElement);}
        #endregion
    }

}
