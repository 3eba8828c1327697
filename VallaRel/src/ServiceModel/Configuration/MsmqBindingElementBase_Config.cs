/*
 * Exposes one WCF MSMQ binding configuration element to late-bound callers through a thin
 * forwarding object. A wrapper is built from the raw element, from a StandardBindingElement
 * wrapper after unwrapping, or implicitly through the conversion operators. Its single field is
 * the only state. Every property, ApplyConfiguration, the equality members and the As... methods
 * forward to that field. Values written through the setters are what ApplyConfiguration later
 * copies onto a binding, so set them before applying.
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
    /// Dispatch wrapper over a WCF MSMQ binding configuration element. It keeps only the reference,
    /// so every getter and setter reads or writes the underlying element directly and nothing is
    /// cached here.
    /// </summary>
    public class MsmqBindingElementBase_Config: IClrObject{
      /// <summary>
      /// The one piece of state: the raw element that every member below reads, writes or hands
      /// out. A constructor sets it once and nothing reassigns it.
      /// </summary>
      System.ServiceModel.Configuration.MsmqBindingElementBase _MsmqBindingElementBase;
      /// <summary>
      /// Stores the reference as given, with no null check. A null element makes each member below
      /// throw NullReferenceException on first use; the conversion operators avoid this by
      /// returning null instead of building a wrapper.
      /// </summary>
      public MsmqBindingElementBase_Config(System.ServiceModel.Configuration.MsmqBindingElementBase msmqBindingElementBase){
        _MsmqBindingElementBase = msmqBindingElementBase;
      }

      /// <summary>
      /// Chains to the reference constructor with whatever UnWrap returns for the MSMQ binding
      /// element type, so this wrapper forwards to that object.
      /// </summary>
      public MsmqBindingElementBase_Config(StandardBindingElement standardbindingelement)
        : this(standardbindingelement.UnWrap<System.ServiceModel.Configuration.MsmqBindingElementBase>()){
      }

      /// <summary>
      /// Null maps to null in every conversion below, so a missing element stays missing on both
      /// sides.
      /// </summary>
      public static implicit operator MsmqBindingElementBase_Config(System.ServiceModel.Configuration.MsmqBindingElementBase msmqBindingElementBase){
        return msmqBindingElementBase==null?null: new MsmqBindingElementBase_Config(msmqBindingElementBase);
      }

      public static implicit operator System.ServiceModel.Configuration.MsmqBindingElementBase(MsmqBindingElementBase_Config msmqBindingElementBase){
        return msmqBindingElementBase==null?null:msmqBindingElementBase._MsmqBindingElementBase;
      }
      /// <summary>
      /// The unwrapped object is cast to MsmqBindingElementBase; an object of any other type throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator MsmqBindingElementBase_Config(ClrObject rObject){
        return rObject==null?null:new MsmqBindingElementBase_Config((System.ServiceModel.Configuration.MsmqBindingElementBase)((System.ServiceModel.Configuration.MsmqBindingElementBase)rObject.UnwrapObject()));
      }
      public static implicit operator ClrObject(MsmqBindingElementBase_Config msmqBindingElementBase){
        // The result comes from the raw element's AsClrObject, not from this wrapper object.
        return msmqBindingElementBase==null?null:msmqBindingElementBase._MsmqBindingElementBase.AsClrObject();
      }

      /// <summary>
      /// Late-bound callers can hold on to these dispatch ids, so renumbering or reordering members
      /// breaks them. The ids belong to this class only: the same-named member in MsmqElementBase
      /// has a different id.
      /// </summary>
      [DispId(0)]
      public Uri CustomDeadLetterQueue { 
        // Both directions pass the value through an explicit cast between the public Uri type and
        // System.Uri. WCF uses this address only when DeadLetterQueue is set to Custom.
        get{ return (Uri)_MsmqBindingElementBase.CustomDeadLetterQueue; }
        set{_MsmqBindingElementBase.CustomDeadLetterQueue = (System.Uri)value; }
      }
      [DispId(1)]
      public System.ServiceModel.DeadLetterQueue DeadLetterQueue { 
        // Selects where expired or undeliverable messages go: no queue, the system queue, or the
        // address in CustomDeadLetterQueue when set to Custom.
        get{ return _MsmqBindingElementBase.DeadLetterQueue; }
        set{_MsmqBindingElementBase.DeadLetterQueue = value; }
      }
      [DispId(2)]
      public bool Durable { 
        get{ return _MsmqBindingElementBase.Durable; }
        set{_MsmqBindingElementBase.Durable = value; }
      }
      [DispId(3)]
      public bool ExactlyOnce { 
        // In WCF, ExactlyOnce true also needs Durable true. The mismatch is rejected when the
        // binding is used, not when this setter runs.
        get{ return _MsmqBindingElementBase.ExactlyOnce; }
        set{_MsmqBindingElementBase.ExactlyOnce = value; }
      }
      [DispId(4)]
      public long MaxReceivedMessageSize { 
        // This is a long on both sides, so sizes above int.MaxValue pass through unchanged.
        get{ return _MsmqBindingElementBase.MaxReceivedMessageSize; }
        set{_MsmqBindingElementBase.MaxReceivedMessageSize = value; }
      }
      /// <summary>
      /// The retry settings combine. With ReceiveRetryCount 5 and MaxRetryCycles 2, a message gets
      /// up to (5+1) x (2+1) = 18 delivery attempts, with RetryCycleDelay between cycles, before
      /// ReceiveErrorHandling decides what happens to it.
      /// </summary>
      [DispId(5)]
      public int MaxRetryCycles { 
        get{ return _MsmqBindingElementBase.MaxRetryCycles; }
        set{_MsmqBindingElementBase.MaxRetryCycles = value; }
      }
      [DispId(6)]
      public bool ReceiveContextEnabled { 
        get{ return _MsmqBindingElementBase.ReceiveContextEnabled; }
        set{_MsmqBindingElementBase.ReceiveContextEnabled = value; }
      }
      [DispId(7)]
      public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling { 
        get{ return _MsmqBindingElementBase.ReceiveErrorHandling; }
        // Chooses what happens to a message once the retries described above MaxRetryCycles run
        // out, for example Fault, Drop, Reject or Move.
        set{_MsmqBindingElementBase.ReceiveErrorHandling = value; }
      }
      [DispId(8)]
      public int ReceiveRetryCount { 
        get{ return _MsmqBindingElementBase.ReceiveRetryCount; }
        set{_MsmqBindingElementBase.ReceiveRetryCount = value; }
      }
      [DispId(9)]
      public TimeSpan RetryCycleDelay { 
        get{ return (TimeSpan)_MsmqBindingElementBase.RetryCycleDelay; }
        set{_MsmqBindingElementBase.RetryCycleDelay = (System.TimeSpan)value; }
      }
      [DispId(10)]
      public TimeSpan TimeToLive { 
        // How long a message may wait before it expires. When a dead-letter queue is configured,
        // the expired message moves there.
        get{ return (TimeSpan)_MsmqBindingElementBase.TimeToLive; }
        set{_MsmqBindingElementBase.TimeToLive = (System.TimeSpan)value; }
      }
      [DispId(11)]
      public bool UseSourceJournal { 
        get{ return _MsmqBindingElementBase.UseSourceJournal; }
        set{_MsmqBindingElementBase.UseSourceJournal = value; }
      }
      [DispId(12)]
      public bool UseMsmqTracing { 
        get{ return _MsmqBindingElementBase.UseMsmqTracing; }
        set{_MsmqBindingElementBase.UseMsmqTracing = value; }
      }
      /// <summary>
      /// How long a receive-context lock is held; it matters only when ReceiveContextEnabled is
      /// set.
      /// </summary>
      [DispId(13)]
      public TimeSpan ValidityDuration { 
        get{ return (TimeSpan)_MsmqBindingElementBase.ValidityDuration; }
        set{_MsmqBindingElementBase.ValidityDuration = (System.TimeSpan)value; }
      }
      [DispId(14)]
      public string Name { 
        // Endpoints select this binding configuration by this name, so renaming it detaches any
        // endpoint that refers to the old value.
        get{ return _MsmqBindingElementBase.Name; }
        set{_MsmqBindingElementBase.Name = value; }
      }
      [DispId(15)]
      public TimeSpan CloseTimeout { 
        // All four timeouts go through the same explicit TimeSpan cast in each direction, like
        // RetryCycleDelay and TimeToLive above.
        get{ return (TimeSpan)_MsmqBindingElementBase.CloseTimeout; }
        set{_MsmqBindingElementBase.CloseTimeout = (System.TimeSpan)value; }
      }
      [DispId(16)]
      public TimeSpan OpenTimeout { 
        get{ return (TimeSpan)_MsmqBindingElementBase.OpenTimeout; }
        set{_MsmqBindingElementBase.OpenTimeout = (System.TimeSpan)value; }
      }
      [DispId(17)]
      public TimeSpan ReceiveTimeout { 
        get{ return (TimeSpan)_MsmqBindingElementBase.ReceiveTimeout; }
        set{_MsmqBindingElementBase.ReceiveTimeout = (System.TimeSpan)value; }
      }
      [DispId(18)]
      public TimeSpan SendTimeout { 
        get{ return (TimeSpan)_MsmqBindingElementBase.SendTimeout; }
        set{_MsmqBindingElementBase.SendTimeout = (System.TimeSpan)value; }
      }
      [DispId(19)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { 
        // The four lock collections are get-only here. Change locks through the returned
        // collection rather than by assignment.
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqBindingElementBase.LockAttributes; }
      }
      [DispId(20)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { 
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqBindingElementBase.LockAllAttributesExcept; }
      }
      [DispId(21)]
      public VallaRel.Configuration.ConfigurationLockCollection LockElements { 
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqBindingElementBase.LockElements; }
      }
      [DispId(22)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { 
        get{ return (VallaRel.Configuration.ConfigurationLockCollection)_MsmqBindingElementBase.LockAllElementsExcept; }
      }
      /// <summary>
      /// When true, configuration files at lower levels cannot change this element.
      /// </summary>
      [DispId(23)]
      public bool LockItem { 
        get{ return _MsmqBindingElementBase.LockItem; }
        set{_MsmqBindingElementBase.LockItem = value; }
      }
      [DispId(24)]
      public VallaRel.Configuration.ElementInformation ElementInformation { 
        get{ return (VallaRel.Configuration.ElementInformation)_MsmqBindingElementBase.ElementInformation; }
      }
      [DispId(25)]
      public VallaRel.Configuration.Configuration CurrentConfiguration { 
        get{ return (VallaRel.Configuration.Configuration)_MsmqBindingElementBase.CurrentConfiguration; }
      }
      [DispId(26)]
      public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) 
      { 
	      // Casts the argument to the WCF Binding type, then copies this element's current
	      // settings onto it. Values set afterwards do not reach a binding that has already been
	      // configured.
	      _MsmqBindingElementBase.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
      }
      [DispId(27)]
      public bool IsReadOnly() 
      { 
	      // When this returns true, the underlying element refuses writes, so the setters above
	      // fail instead of changing it.
	      return _MsmqBindingElementBase.IsReadOnly();
      }
      [DispId(28)]
      public override bool Equals(object compareTo) 
      { 
	      // Compares the underlying element with the unwrapped argument. A wrapper and the raw
	      // element it holds can therefore compare equal.
	      return _MsmqBindingElementBase.Equals(compareTo.UnwrapObject());
      }
      [DispId(29)]
      public bool Equals(ClrObject compareTo) 
      { 
	      return _MsmqBindingElementBase.Equals(compareTo.UnwrapObject());
      }
      [DispId(30)]
      public override int GetHashCode() 
      { 
	      // Hashing forwards to the same object as equality, which keeps the two consistent when
	      // wrappers are used as dictionary keys.
	      return _MsmqBindingElementBase.GetHashCode();
      }
      [DispId(31)]
      public override string ToString() 
      { 
	      return _MsmqBindingElementBase.ToString();
      }
      [DispId(32)]
      public StandardBindingElement AsStandardBindingElement() 
      { 
	      // Returns the same element seen through the StandardBindingElement wrapper.
	      // AsIBindingConfigurationElement below does the same for the interface.
	      return _MsmqBindingElementBase.Wrap<StandardBindingElement>();
      }
      [DispId(33)]
      public IBindingConfigurationElement AsIBindingConfigurationElement() 
      { 
	      return _MsmqBindingElementBase.Wrap<IBindingConfigurationElement>();
      }
      [DispId(34)]
      public new Type GetType() 
      { 
	      // Hides object.GetType and reports the underlying element's type, not this wrapper's
	      // type. GetWrappedType below is the one that returns this wrapper class.
	      return _MsmqBindingElementBase.GetType();
      }
      [DispId(35)]
      public Type GetWrappedType() 
      { 
	      return base.GetType();
      }
      [DispId(36)]
      public object Unwrap() 
      { 
	      // Hands out the raw reference itself. Changes made through it show up in this wrapper
	      // and in any other wrapper over the same element.
	      return _MsmqBindingElementBase;
      }
      [DispId(37)]
      public VallaRel.IntPtr AsPointer() 
      { 
	      return _MsmqBindingElementBase.AsPointer();
      }
      [DispId(38)]
      public ClrObject AsClrObject() 
      { 
	      return _MsmqBindingElementBase.AsClrObject();
      }
    }
}
