/*
 * Exposes one WCF MSMQ transport configuration element to late-bound callers by forwarding each
 * member to a single stored reference. Callers obtain a wrapper from the raw element, from a
 * TransportElement wrapper, or through the implicit conversions. They then read and write
 * settings, which land directly on the underlying element. ApplyConfiguration pushes those
 * settings onto a channel binding element, and CopyFrom pulls settings in from another extension
 * element.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Mail;
using System.Timers;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Activation;
using VallaRel;
using VallaRel.Common;
using VallaRel.Configuration;


namespace VallaRel.ServiceModel.Configuration{
    /// <summary>
    /// Dispatch wrapper over a WCF MSMQ transport configuration element. Only the reference is
    /// kept, so reads and writes go straight to the underlying element.
    /// </summary>
    public class MsmqElementBase: IClrObject{
      /// <summary>
      /// The only state: the raw transport element. A constructor sets it and nothing reassigns it.
      /// </summary>
      System.ServiceModel.Configuration.MsmqElementBase _MsmqElementBase;
      /// <summary>
      /// Keeps the reference without a null check. A null element leaves every member to throw
      /// NullReferenceException when first used.
      /// </summary>
      public MsmqElementBase(System.ServiceModel.Configuration.MsmqElementBase msmqElementBase){
        _MsmqElementBase = msmqElementBase;
      }

      /// <summary>
      /// Forwards to the reference constructor with whatever UnWrap returns for the MSMQ transport
      /// element type.
      /// </summary>
      public MsmqElementBase(TransportElement transportelement)
        : this(transportelement.UnWrap<System.ServiceModel.Configuration.MsmqElementBase>()){
      }

      /// <summary>
      /// Null maps to null in every conversion below.
      /// </summary>
      public static implicit operator MsmqElementBase(System.ServiceModel.Configuration.MsmqElementBase msmqElementBase){
        return msmqElementBase==null?null: new MsmqElementBase(msmqElementBase);
      }

      public static implicit operator System.ServiceModel.Configuration.MsmqElementBase(MsmqElementBase msmqElementBase){
        return msmqElementBase==null?null:msmqElementBase._MsmqElementBase;
      }
      /// <summary>
      /// The unwrapped object is cast to MsmqElementBase; an object of any other type throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator MsmqElementBase(ClrObject rObject){
        return rObject==null?null:new MsmqElementBase((System.ServiceModel.Configuration.MsmqElementBase)((System.ServiceModel.Configuration.MsmqElementBase)rObject.UnwrapObject()));
      }
      public static implicit operator ClrObject(MsmqElementBase msmqElementBase){
        // Built from the raw element's AsClrObject, so the result carries the underlying element
        // rather than this wrapper.
        return msmqElementBase==null?null:msmqElementBase._MsmqElementBase.AsClrObject();
      }

      /// <summary>
      /// Dispatch ids are fixed per member for late-bound callers and belong to this class only;
      /// they do not line up with MsmqBindingElementBase_Config.
      /// </summary>
      [DispId(0)]
      public Uri CustomDeadLetterQueue { 
        // WCF reads this address only when DeadLetterQueue is Custom. The value crosses an
        // explicit cast to and from System.Uri.
        get{ return (Uri)_MsmqElementBase.CustomDeadLetterQueue; }
        set{_MsmqElementBase.CustomDeadLetterQueue = (System.Uri)value; }
      }
      [DispId(1)]
      public System.ServiceModel.DeadLetterQueue DeadLetterQueue { 
        get{ return _MsmqElementBase.DeadLetterQueue; }
        set{_MsmqElementBase.DeadLetterQueue = value; }
      }
      [DispId(2)]
      public bool Durable { 
        get{ return _MsmqElementBase.Durable; }
        set{_MsmqElementBase.Durable = value; }
      }
      [DispId(3)]
      public bool ExactlyOnce { 
        // WCF requires Durable true whenever ExactlyOnce is true. The mismatch surfaces when the
        // transport is used, not in this setter.
        get{ return _MsmqElementBase.ExactlyOnce; }
        set{_MsmqElementBase.ExactlyOnce = value; }
      }
      [DispId(4)]
      public int MaxRetryCycles { 
        // Retries combine with ReceiveRetryCount and RetryCycleDelay in the same way as on the
        // binding configuration wrapper.
        get{ return _MsmqElementBase.MaxRetryCycles; }
        set{_MsmqElementBase.MaxRetryCycles = value; }
      }
      [DispId(5)]
      public bool ReceiveContextEnabled { 
        get{ return _MsmqElementBase.ReceiveContextEnabled; }
        set{_MsmqElementBase.ReceiveContextEnabled = value; }
      }
      [DispId(6)]
      public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling { 
        get{ return _MsmqElementBase.ReceiveErrorHandling; }
        set{_MsmqElementBase.ReceiveErrorHandling = value; }
      }
      [DispId(7)]
      public int ReceiveRetryCount { 
        get{ return _MsmqElementBase.ReceiveRetryCount; }
        set{_MsmqElementBase.ReceiveRetryCount = value; }
      }
      [DispId(8)]
      public TimeSpan RetryCycleDelay { 
        get{ return (TimeSpan)_MsmqElementBase.RetryCycleDelay; }
        set{_MsmqElementBase.RetryCycleDelay = (System.TimeSpan)value; }
      }
      [DispId(9)]
      public MsmqTransportSecurityElement MsmqTransportSecurity { 
        // Get-only: the security settings object cannot be replaced. Change its members on the
        // returned element instead.
        get{ return (MsmqTransportSecurityElement)_MsmqElementBase.MsmqTransportSecurity; }
      }
      [DispId(10)]
      public TimeSpan TimeToLive { 
        get{ return (TimeSpan)_MsmqElementBase.TimeToLive; }
        set{_MsmqElementBase.TimeToLive = (System.TimeSpan)value; }
      }
      [DispId(11)]
      public bool UseSourceJournal { 
        get{ return _MsmqElementBase.UseSourceJournal; }
        set{_MsmqElementBase.UseSourceJournal = value; }
      }
      [DispId(12)]
      public bool UseMsmqTracing { 
        get{ return _MsmqElementBase.UseMsmqTracing; }
        set{_MsmqElementBase.UseMsmqTracing = value; }
      }
      [DispId(13)]
      public TimeSpan ValidityDuration { 
        get{ return (TimeSpan)_MsmqElementBase.ValidityDuration; }
        set{_MsmqElementBase.ValidityDuration = (System.TimeSpan)value; }
      }
      [DispId(14)]
      public bool ManualAddressing { 
        get{ return _MsmqElementBase.ManualAddressing; }
        // When true, outgoing messages keep the addresses set on them instead of having the
        // channel fill them in.
        set{_MsmqElementBase.ManualAddressing = value; }
      }
      [DispId(15)]
      public long MaxBufferPoolSize { 
        get{ return _MsmqElementBase.MaxBufferPoolSize; }
        // Caps the memory the transport's buffer pool may retain. MaxReceivedMessageSize below
        // limits a single incoming message.
        set{_MsmqElementBase.MaxBufferPoolSize = value; }
      }
      [DispId(16)]
      public long MaxReceivedMessageSize { 
        get{ return _MsmqElementBase.MaxReceivedMessageSize; }
        set{_MsmqElementBase.MaxReceivedMessageSize = value; }
      }
      [DispId(17)]
      public Type BindingElementType { 
        // Get-only and fixed by the underlying element's concrete class. It names the channel
        // binding element type that ApplyConfiguration configures.
        get{ return (Type)_MsmqElementBase.BindingElementType; }
      }
      [DispId(18)]
      public string ConfigurationElementName { 
        // The element name under which this transport appears in configuration. It is read-only
        // here.
        get{ return _MsmqElementBase.ConfigurationElementName; }
      }
      [DispId(19)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { 
        // Locks are changed through the returned collections, since none of the four has a setter.
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqElementBase.LockAttributes; }
      }
      [DispId(20)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { 
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqElementBase.LockAllAttributesExcept; }
      }
      [DispId(21)]
      public VallaRel.Configuration.ConfigurationLockCollection LockElements { 
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqElementBase.LockElements; }
      }
      [DispId(22)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { 
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqElementBase.LockAllElementsExcept; }
      }
      [DispId(23)]
      public bool LockItem { 
        get{ return _MsmqElementBase.LockItem; }
        // When true, configuration at lower levels cannot override this element.
        set{_MsmqElementBase.LockItem = value; }
      }
      [DispId(24)]
      public VallaRel.Configuration.ElementInformation ElementInformation { 
        get{ return (VallaRel.Configuration.ElementInformation)_MsmqElementBase.ElementInformation; }
      }
      [DispId(25)]
      public VallaRel.Configuration.Configuration CurrentConfiguration { 
        get{ return (VallaRel.Configuration.Configuration)_MsmqElementBase.CurrentConfiguration; }
      }
      [DispId(26)]
      public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement) 
      { 
	      // Casts the argument to the WCF BindingElement type and copies this element's current
	      // settings onto it. Later changes here are not pushed to that object.
	      _MsmqElementBase.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
      }
      [DispId(27)]
      public void CopyFrom(ServiceModelExtensionElement from) 
      { 
	      // Pulls settings from another extension element into the underlying element, overwriting
	      // the values set here.
	      _MsmqElementBase.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
      }
      [DispId(28)]
      public bool IsReadOnly() 
      { 
	      // A true result means the underlying element refuses writes, so the setters above fail.
	      return _MsmqElementBase.IsReadOnly();
      }
      [DispId(29)]
      public override bool Equals(object compareTo) 
      { 
	      // Equality is the underlying element's, applied to the unwrapped argument. A wrapper can
	      // therefore equal the raw element it holds.
	      return _MsmqElementBase.Equals(compareTo.UnwrapObject());
      }
      [DispId(30)]
      public bool Equals(ClrObject compareTo) 
      { 
	      return _MsmqElementBase.Equals(compareTo.UnwrapObject());
      }
      [DispId(31)]
      public override int GetHashCode() 
      { 
	      // Forwards to the same object as Equals, keeping hashing and equality consistent.
	      return _MsmqElementBase.GetHashCode();
      }
      [DispId(32)]
      public override string ToString() 
      { 
	      return _MsmqElementBase.ToString();
      }
      [DispId(33)]
      public TransportElement AsTransportElement() 
      { 
	      // Returns the same element seen through the TransportElement wrapper.
	      return _MsmqElementBase.Wrap<TransportElement>();
      }
      [DispId(34)]
      public new Type GetType() 
      { 
	      // Hides object.GetType and reports the wrapped element's type. GetWrappedType below
	      // returns this wrapper class.
	      return _MsmqElementBase.GetType();
      }
      [DispId(35)]
      public Type GetWrappedType() 
      { 
	      return base.GetType();
      }
      [DispId(36)]
      public object Unwrap() 
      { 
	      // Returns the raw reference, not a copy. Writes through it are seen by this wrapper.
	      return _MsmqElementBase;
      }
      [DispId(37)]
      public VallaRel.IntPtr AsPointer() 
      { 
	      return _MsmqElementBase.AsPointer();
      }
      [DispId(38)]
      public ClrObject AsClrObject() 
      { 
	      return _MsmqElementBase.AsClrObject();
      }
    }
}
