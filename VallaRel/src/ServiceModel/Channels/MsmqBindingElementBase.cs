/*
 * Exposes a System.ServiceModel MSMQ binding element through a wrapper that forwards almost every
 * member to the one framework object held in a single field. Implicit operators convert between
 * the wrapper, the raw framework object and ClrObject, and map null to null in each direction.
 * Properties and non-generic methods call the wrapped object directly. The generic framework
 * methods are instead invoked by name, with runtime type arguments, through a lazily cached
 * ClrObject handle. Each member carries a DispId so late-bound callers reach it by a fixed number.
 */
using System;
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


namespace VallaRel.ServiceModel.Channels
{
    public  class MsmqBindingElementBase : IClrObject
    {
		 
        /// <summary>
        /// The wrapped framework element. Every forwarded member reads or writes through it without
        /// a check, so it must be non-null before any member is used.
        /// </summary>
        private global::System.ServiceModel.Channels.MsmqBindingElementBase _MsmqBindingElementBase;
        /// <summary>
        /// Backing store for _instance. It stays null until a generic forwarder first needs a
        /// ClrObject handle.
        /// </summary>
        private ClrObject _Instance;
		 

        /// <summary>
        /// Stores the given object as is, without copying or a null check. The implicit operators
        /// only reach this constructor with a non-null argument.
        /// </summary>
        public MsmqBindingElementBase(global::System.ServiceModel.Channels.MsmqBindingElementBase msmqBindingElementBase)
        {
            _MsmqBindingElementBase = msmqBindingElementBase;
        }

		
		 
		/// <summary>
		/// Rewraps a TransportBindingElement wrapper as this type: ClrUtils.UnWrap extracts its
		/// inner object as the MSMQ base type before the main constructor stores it.
		/// </summary>
		public MsmqBindingElementBase(TransportBindingElement transportbindingelement)
			:this(ClrUtils.UnWrap<global::System.ServiceModel.Channels.MsmqBindingElementBase>(transportbindingelement))
        { }

        /// <summary>
        /// Every conversion allocates a new wrapper, so two wrappers can share one framework
        /// object. Compare them through Equals and GetHashCode, which forward to that object,
        /// rather than by reference.
        /// </summary>
        public static implicit operator MsmqBindingElementBase(global::System.ServiceModel.Channels.MsmqBindingElementBase msmqBindingElementBase)
        {
            if (msmqBindingElementBase != null)
                return new MsmqBindingElementBase(msmqBindingElementBase);
            else return null;
        }

		
         
        /// <summary>
        /// Hands back the stored framework object itself, so changes made through either side are
        /// seen by both.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Channels.MsmqBindingElementBase(MsmqBindingElementBase msmqBindingElementBase)
        {
            if (msmqBindingElementBase != null)
                return msmqBindingElementBase._MsmqBindingElementBase;
            else return null;
        }



        /// <summary>
        /// The unwrapped value is cast to the MSMQ base type. A ClrObject holding any other kind of
        /// object therefore throws InvalidCastException here instead of yielding a wrapper.
        /// </summary>
        public static implicit operator MsmqBindingElementBase(ClrObject rObject)
        {
            if (rObject != null)
                return new MsmqBindingElementBase(((global::System.ServiceModel.Channels.MsmqBindingElementBase)ClrUtils.UnwrapObject(rObject)));
            else return null;
        }

        /// <summary>
        /// Converts through ClrUtils.AsClrObject on every call. Unlike _instance, the result is not
        /// cached.
        /// </summary>
        public static implicit operator ClrObject(MsmqBindingElementBase msmqBindingElementBase)
        {
            if (msmqBindingElementBase != null)
                return ClrUtils.AsClrObject(msmqBindingElementBase._MsmqBindingElementBase);
            else return null;
        }

        /// <summary>
        /// Created on first read and reused afterwards. A runtime Type cannot be supplied as a C#
        /// type argument, so the generic forwarders below call the framework methods through this
        /// handle.
        /// </summary>
        internal ClrObject _instance
        {
            get { if (_Instance == null) _Instance = this.AsClrObject(); return _Instance; }
        }

        #region Forwarded members

        /// <summary>
        /// DispId values in this class run from 0 to 38 without gaps. Renumbering a member changes
        /// the number late-bound callers must use to reach it.
        /// </summary>
        [DispId(0)]
        public Uri CustomDeadLetterQueue { get{ return (Uri)_MsmqBindingElementBase.CustomDeadLetterQueue;} set{_MsmqBindingElementBase.CustomDeadLetterQueue = (global::System.Uri)value;}}
				
		[DispId(1)]
        public global::System.ServiceModel.DeadLetterQueue DeadLetterQueue { get{ return _MsmqBindingElementBase.DeadLetterQueue;} set{_MsmqBindingElementBase.DeadLetterQueue = value;}}
				
		[DispId(2)]
        public bool Durable { get{ return _MsmqBindingElementBase.Durable;} set{_MsmqBindingElementBase.Durable = value;}}
				
		/// <summary>
		/// Only a getter is forwarded, as for MsmqTransportSecurity and Scheme, so these values
		/// cannot be assigned through the wrapper.
		/// </summary>
		[DispId(3)]
        public bool TransactedReceiveEnabled { get{ return _MsmqBindingElementBase.TransactedReceiveEnabled;} }
				
		[DispId(4)]
        public bool ExactlyOnce { get{ return _MsmqBindingElementBase.ExactlyOnce;} set{_MsmqBindingElementBase.ExactlyOnce = value;}}
				
		[DispId(5)]
        public int ReceiveRetryCount { get{ return _MsmqBindingElementBase.ReceiveRetryCount;} set{_MsmqBindingElementBase.ReceiveRetryCount = value;}}
				
		[DispId(6)]
        public int MaxRetryCycles { get{ return _MsmqBindingElementBase.MaxRetryCycles;} set{_MsmqBindingElementBase.MaxRetryCycles = value;}}
				
		[DispId(7)]
        public MsmqTransportSecurity MsmqTransportSecurity { get{ return (MsmqTransportSecurity)_MsmqBindingElementBase.MsmqTransportSecurity;} }
				
		[DispId(8)]
        public bool ReceiveContextEnabled { get{ return _MsmqBindingElementBase.ReceiveContextEnabled;} set{_MsmqBindingElementBase.ReceiveContextEnabled = value;}}
				
		[DispId(9)]
        public global::System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling { get{ return _MsmqBindingElementBase.ReceiveErrorHandling;} set{_MsmqBindingElementBase.ReceiveErrorHandling = value;}}
				
		[DispId(10)]
        public TimeSpan RetryCycleDelay { get{ return (TimeSpan)_MsmqBindingElementBase.RetryCycleDelay;} set{_MsmqBindingElementBase.RetryCycleDelay = (global::System.TimeSpan)value;}}
				
		[DispId(11)]
        public TimeSpan TimeToLive { get{ return (TimeSpan)_MsmqBindingElementBase.TimeToLive;} set{_MsmqBindingElementBase.TimeToLive = (global::System.TimeSpan)value;}}
				
		[DispId(12)]
        public bool UseMsmqTracing { get{ return _MsmqBindingElementBase.UseMsmqTracing;} set{_MsmqBindingElementBase.UseMsmqTracing = value;}}
				
		[DispId(13)]
        public bool UseSourceJournal { get{ return _MsmqBindingElementBase.UseSourceJournal;} set{_MsmqBindingElementBase.UseSourceJournal = value;}}
				
		[DispId(14)]
        public TimeSpan ValidityDuration { get{ return (TimeSpan)_MsmqBindingElementBase.ValidityDuration;} set{_MsmqBindingElementBase.ValidityDuration = (global::System.TimeSpan)value;}}
				
		/// <summary>
		/// The cast to TransportBindingElement reaches members declared on the framework's
		/// transport base class. It is an upcast, so the cast itself cannot throw.
		/// </summary>
		[DispId(15)]
        public bool ManualAddressing { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).ManualAddressing;} set{((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).ManualAddressing = value;}}
				
		[DispId(16)]
        public long MaxBufferPoolSize { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).MaxBufferPoolSize;} set{((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).MaxBufferPoolSize = value;}}
				
		[DispId(17)]
        public long MaxReceivedMessageSize { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).MaxReceivedMessageSize;} set{((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).MaxReceivedMessageSize = value;}}
				
		[DispId(18)]
        public string Scheme { get{ return ((global::System.ServiceModel.Channels.TransportBindingElement)_MsmqBindingElementBase).Scheme;} }
		
		/// <summary>
		/// Calls the framework's generic GetProperty with T as its type argument. The second array
		/// lists the parameter types, a single framework BindingContext, and the object array
		/// carries context as that one argument. The name string must match the framework method
		/// exactly.
		/// </summary>
		[DispId(19)]
        public object GetProperty(Type T, BindingContext context)
        { return _instance.InvokeGenericMethod<object>("GetProperty",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		/// <summary>
		/// Makes the same invocation as GetProperty but asks InvokeGenericMethod for a ClrObject
		/// instead of object. The trailing underscore keeps the names apart, since C# cannot
		/// overload on return type alone.
		/// </summary>
		[DispId(20)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        { return _instance.InvokeGenericMethod<ClrObject>("GetProperty",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		/// <summary>
		/// Clones through the framework BindingElement base and casts the new element to the
		/// wrapper BindingElement type.
		/// </summary>
		[DispId(21)]
        public BindingElement Clone()
        { return (BindingElement)((global::System.ServiceModel.Channels.BindingElement)_MsmqBindingElementBase).Clone();}
		
		/// <summary>
		/// Uses the same name-based generic call as GetProperty, with TChannel as the type
		/// argument. The four channel methods differ only in method name and requested result type.
		/// </summary>
		[DispId(22)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        { return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(23)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(24)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        { return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(25)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        { return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",ClrUtils.CreateTypeArray(TChannel),ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingContext)),new object[]{context});  }
		
		[DispId(26)]
        public override string ToString()
        { return _MsmqBindingElementBase.ToString();}
		
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject first, so equality is decided by the
		/// framework object's Equals against whatever that helper returns.
		/// </summary>
		[DispId(27)]
        public override bool Equals(object obj)
        { return _MsmqBindingElementBase.Equals(ClrUtils.UnwrapObject(obj));}
		
		[DispId(28)]
        public bool Equals(ClrObject obj)
        { return _MsmqBindingElementBase.Equals(ClrUtils.UnwrapObject(obj));}
		
		/// <summary>
		/// Takes the hash from the framework object, in step with Equals, which also delegates to
		/// it.
		/// </summary>
		[DispId(29)]
        public override int GetHashCode()
        { return _MsmqBindingElementBase.GetHashCode();}

         
		/// <summary>
		/// Each As method rewraps the same framework object in a different wrapper type through
		/// ClrUtils.Wrap, exposing the members of that base class or interface.
		/// </summary>
		[DispId(30)]
         public TransportBindingElement AsTransportBindingElement() { return ClrUtils.Wrap<TransportBindingElement>(_MsmqBindingElementBase);}
        
		[DispId(31)]
        public ITransactedBindingElement AsITransactedBindingElement() { return ClrUtils.Wrap<ITransactedBindingElement>(_MsmqBindingElementBase);}
		
		[DispId(32)]
        public global::VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension() { return ClrUtils.Wrap<global::VallaRel.ServiceModel.Description.IWsdlExportExtension>(_MsmqBindingElementBase);}
		
		[DispId(33)]
        public global::VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension() { return ClrUtils.Wrap<global::VallaRel.ServiceModel.Description.IPolicyExportExtension>(_MsmqBindingElementBase);}
		
		/// <summary>
		/// Hides object.GetType with new and reports the framework object's runtime type.
		/// GetWrappedType below, despite its name, returns this wrapper's own type through
		/// base.GetType. A call made on the wrapper typed as object still gets the wrapper's type,
		/// because new does not override.
		/// </summary>
		[DispId(34)]
        public new Type GetType()
        { return (Type)_MsmqBindingElementBase.GetType();}
		
		[DispId(35)]
        public Type GetWrappedType()
        { return (Type)base.GetType();}
		
		/// <summary>
		/// Returns the stored field itself. Unwrap, AsPointer and AsClrObject all act on that same
		/// object.
		/// </summary>
		[DispId(36)]
        public object Unwrap() { return _MsmqBindingElementBase; }
		
		[DispId(37)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MsmqBindingElementBase); }
		
		/// <summary>
		/// Not cached. _instance stores the first result of this call for reuse by the generic
		/// forwarders.
		/// </summary>
		[DispId(38)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MsmqBindingElementBase);}

        #endregion
    }
}
