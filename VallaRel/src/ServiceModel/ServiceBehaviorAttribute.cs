/*
 * Exposes System.ServiceModel's service behaviour attribute to COM, so a caller can build one, set
 * how the service is named, instanced, threaded, transacted and serialised, and then pass it on.
 * The wrapper holds one inner attribute: newly built, handed in directly, or unwrapped from a
 * generic Attribute wrapper. Every property and method forwards to that attribute. Where the inner
 * API deals in plain objects, members come in pairs: one returns the raw object and an
 * underscore-suffixed twin returns a ClrObject handle, while setters and comparisons take either
 * and unwrap it first. The As methods near the end give other wrapper views of the attribute,
 * including the behaviour wrapper, so it can be passed where an IServiceBehavior is expected.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.ServiceModel
{
    // The Guid and the DispIds, numbered 0 to 42 without gaps, are what COM clients bind to.
    // Reusing or shifting a number sends late-bound calls to a different member, and overloads
    // such as SetWellKnownSingleton are told apart only by their distinct DispIds.
    [ComVisible(true)]
    [Guid("8D73CFB8-DB77-427a-AE38-7CCC59786BC8")]
#pragma warning disable 0108
    public class ServiceBehaviorAttribute :
        IClrObject
    {
        /// <summary>
        /// The only state. It is set once in a constructor and never replaced, so every wrapper
        /// made around the same attribute sees the same settings.
        /// </summary>
        private readonly System.ServiceModel.ServiceBehaviorAttribute _ServiceBehaviorAttribute;

        public ServiceBehaviorAttribute(System.ServiceModel.ServiceBehaviorAttribute serviceBehaviorAttribute)
        {
            _ServiceBehaviorAttribute = serviceBehaviorAttribute;
        }

        public ServiceBehaviorAttribute()
        {
            _ServiceBehaviorAttribute = new System.ServiceModel.ServiceBehaviorAttribute();
        }

        /// <summary>
        /// Unwraps the generic Attribute wrapper with ClrUtils.UnWrap, typed as the System service
        /// behaviour attribute, then chains to the first constructor with the result.
        /// </summary>
        public ServiceBehaviorAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ServiceModel.ServiceBehaviorAttribute>(attribute))
        {

        }

        /// <summary>
        /// All four conversions turn null into null, so a missing attribute crosses in either
        /// direction without an exception. Converting a System attribute always builds a new
        /// wrapper.
        /// </summary>
        public static implicit operator ServiceBehaviorAttribute(System.ServiceModel.ServiceBehaviorAttribute serviceBehaviorAttribute)
        {
            return serviceBehaviorAttribute == null
                       ? null
                       : new ServiceBehaviorAttribute(serviceBehaviorAttribute);
        }

        public static implicit operator System.ServiceModel.ServiceBehaviorAttribute(ServiceBehaviorAttribute serviceBehaviorAttribute)
        {
            return serviceBehaviorAttribute == null
                       ? null
                       : serviceBehaviorAttribute._ServiceBehaviorAttribute;
        }

        public static implicit operator ServiceBehaviorAttribute(ClrObject rObject)
        {
            // A handle around anything that is not a service behaviour attribute fails this cast
            // with InvalidCastException.
            return rObject != null
                       ? new ServiceBehaviorAttribute((System.ServiceModel.ServiceBehaviorAttribute)ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(ServiceBehaviorAttribute serviceBehaviorAttribute)
        {
            return serviceBehaviorAttribute == null
                       ? null
                       : ClrUtils.AsClrObject(serviceBehaviorAttribute._ServiceBehaviorAttribute);
        }

        //
        // This region provides the interface between managed and unmanaged code
        //
        #region unmanaged interface

        [ComVisible(true), DispId(0)]
        public string Name
        {
            get { return _ServiceBehaviorAttribute.Name; }
            set { _ServiceBehaviorAttribute.Name = value; }
        }

        [ComVisible(true), DispId(1)]
        public string Namespace
        {
            get { return _ServiceBehaviorAttribute.Namespace; }
            set { _ServiceBehaviorAttribute.Namespace = value; }
        }

        [ComVisible(true), DispId(2)]
        public System.ServiceModel.AddressFilterMode AddressFilterMode
        {
            // Enum-typed properties use the System enums directly rather than wrapper types, so
            // values go to and from the inner attribute unconverted.
            get { return _ServiceBehaviorAttribute.AddressFilterMode; }
            set { _ServiceBehaviorAttribute.AddressFilterMode = value; }
        }

        [ComVisible(true), DispId(3)]
        public bool AutomaticSessionShutdown
        {
            get { return _ServiceBehaviorAttribute.AutomaticSessionShutdown; }
            set { _ServiceBehaviorAttribute.AutomaticSessionShutdown = value; }
        }

        [ComVisible(true), DispId(4)]
        public string ConfigurationName
        {
            get { return _ServiceBehaviorAttribute.ConfigurationName; }
            set { _ServiceBehaviorAttribute.ConfigurationName = value; }
        }

        [ComVisible(true), DispId(5)]
        public System.Transactions.IsolationLevel TransactionIsolationLevel
        {
            get { return _ServiceBehaviorAttribute.TransactionIsolationLevel; }
            set { _ServiceBehaviorAttribute.TransactionIsolationLevel = value; }
        }

        [ComVisible(true), DispId(6)]
        public bool IncludeExceptionDetailInFaults
        {
            get { return _ServiceBehaviorAttribute.IncludeExceptionDetailInFaults; }
            set { _ServiceBehaviorAttribute.IncludeExceptionDetailInFaults = value; }
        }

        [ComVisible(true), DispId(7)]
        public System.ServiceModel.ConcurrencyMode ConcurrencyMode
        {
            get { return _ServiceBehaviorAttribute.ConcurrencyMode; }
            set { _ServiceBehaviorAttribute.ConcurrencyMode = value; }
        }

        [ComVisible(true), DispId(8)]
        public bool EnsureOrderedDispatch
        {
            get { return _ServiceBehaviorAttribute.EnsureOrderedDispatch; }
            set { _ServiceBehaviorAttribute.EnsureOrderedDispatch = value; }
        }

        [ComVisible(true), DispId(9)]
        public System.ServiceModel.InstanceContextMode InstanceContextMode
        {
            get { return _ServiceBehaviorAttribute.InstanceContextMode; }
            set { _ServiceBehaviorAttribute.InstanceContextMode = value; }
        }

        [ComVisible(true), DispId(10)]
        public bool ReleaseServiceInstanceOnTransactionComplete
        {
            get { return _ServiceBehaviorAttribute.ReleaseServiceInstanceOnTransactionComplete; }
            set { _ServiceBehaviorAttribute.ReleaseServiceInstanceOnTransactionComplete = value; }
        }

        [ComVisible(true), DispId(11)]
        public bool TransactionAutoCompleteOnSessionClose
        {
            get { return _ServiceBehaviorAttribute.TransactionAutoCompleteOnSessionClose; }
            set { _ServiceBehaviorAttribute.TransactionAutoCompleteOnSessionClose = value; }
        }

        [ComVisible(true), DispId(12)]
        public string TransactionTimeout
        {
            // The timeout is held as text. This wrapper passes the string through unchanged, so
            // any parsing or format checking happens in the inner setter.
            get { return _ServiceBehaviorAttribute.TransactionTimeout; }
            set { _ServiceBehaviorAttribute.TransactionTimeout = value; }
        }

        [ComVisible(true), DispId(13)]
        public bool ValidateMustUnderstand
        {
            get { return _ServiceBehaviorAttribute.ValidateMustUnderstand; }
            set { _ServiceBehaviorAttribute.ValidateMustUnderstand = value; }
        }

        [ComVisible(true), DispId(14)]
        public bool IgnoreExtensionDataObject
        {
            get { return _ServiceBehaviorAttribute.IgnoreExtensionDataObject; }
            set { _ServiceBehaviorAttribute.IgnoreExtensionDataObject = value; }
        }

        [ComVisible(true), DispId(15)]
        public int MaxItemsInObjectGraph
        {
            // Passed straight through with no range check here.
            get { return _ServiceBehaviorAttribute.MaxItemsInObjectGraph; }
            set { _ServiceBehaviorAttribute.MaxItemsInObjectGraph = value; }
        }

        [ComVisible(true), DispId(16)]
        public bool UseSynchronizationContext
        {
            get { return _ServiceBehaviorAttribute.UseSynchronizationContext; }
            set { _ServiceBehaviorAttribute.UseSynchronizationContext = value; }
        }

        [ComVisible(true), DispId(17)]
        public object TypeId
        {
            // Returns the raw TypeId object. TypeId_ below returns the same value as a ClrObject
            // handle that COM code can pass back to the ClrObject overloads.
            get { return _ServiceBehaviorAttribute.TypeId; }
        }

        [ComVisible(true), DispId(18)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ServiceBehaviorAttribute.TypeId); }
        }

        [ComVisible(true), DispId(19)]
        public bool ShouldSerializeTransactionIsolationLevel()
        {
            // The five ShouldSerialize methods forward unchanged, letting a caller ask the inner
            // attribute whether each of these settings should be written out.
            return _ServiceBehaviorAttribute.ShouldSerializeTransactionIsolationLevel();
        }

        [ComVisible(true), DispId(20)]
        public bool ShouldSerializeConfigurationName()
        {
            return _ServiceBehaviorAttribute.ShouldSerializeConfigurationName();
        }

        [ComVisible(true), DispId(21)]
        public bool ShouldSerializeReleaseServiceInstanceOnTransactionComplete()
        {
            return _ServiceBehaviorAttribute.ShouldSerializeReleaseServiceInstanceOnTransactionComplete();
        }

        [ComVisible(true), DispId(22)]
        public bool ShouldSerializeTransactionAutoCompleteOnSessionClose()
        {
            return _ServiceBehaviorAttribute.ShouldSerializeTransactionAutoCompleteOnSessionClose();
        }

        [ComVisible(true), DispId(23)]
        public bool ShouldSerializeTransactionTimeout()
        {
            return _ServiceBehaviorAttribute.ShouldSerializeTransactionTimeout();
        }

        [ComVisible(true), DispId(24)]
        public object GetWellKnownSingleton()
        {
            // Has a raw form and a ClrObject form, like TypeId, so COM code can choose a
            // marshalled value or a handle for the singleton object.
            return _ServiceBehaviorAttribute.GetWellKnownSingleton();
        }

        [ComVisible(true), DispId(25)]
        public ClrObject GetWellKnownSingleton_()
        {
            return ClrUtils.AsClrObject(_ServiceBehaviorAttribute.GetWellKnownSingleton());
        }

        [ComVisible(true), DispId(26)]
        public void SetWellKnownSingleton(object value)
        {
            // Both setter overloads route the value through ClrUtils.UnwrapObject. A ClrObject
            // handle therefore reaches the inner setter as the object it wraps rather than as the
            // handle.
            _ServiceBehaviorAttribute.SetWellKnownSingleton(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true), DispId(27)]
        public void SetWellKnownSingleton(ClrObject value)
        {
            _ServiceBehaviorAttribute.SetWellKnownSingleton(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true), DispId(28)]
        public override bool Equals(object obj)
        {
            // Equals unwraps the other side before comparing, and GetHashCode forwards too, so
            // equality and hashing both follow the inner attribute.
            return _ServiceBehaviorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(29)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceBehaviorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(30)]
        public override int GetHashCode()
        {
            return _ServiceBehaviorAttribute.GetHashCode();
        }

        [ComVisible(true), DispId(31)]
        public bool Match(object obj)
        {
            // Match, like Equals, unwraps its argument before asking the inner attribute.
            // IsDefaultAttribute forwards with no argument.
            return _ServiceBehaviorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(32)]
        public bool Match(ClrObject obj)
        {
            return _ServiceBehaviorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(33)]
        public bool IsDefaultAttribute()
        {
            return _ServiceBehaviorAttribute.IsDefaultAttribute();
        }

        [ComVisible(true), DispId(34)]
        public override string ToString()
        {
            return _ServiceBehaviorAttribute.ToString();
        }

        [ComVisible(true), DispId(35)]
        public Attribute AsAttribute()
        {
            // The three As methods hand the inner attribute to ClrUtils.Wrap with a different
            // wrapper type. AsIServiceBehavior gives the Description.IServiceBehavior wrapper,
            // whose Validate, AddBindingParameters and ApplyDispatchBehavior then forward to this
            // attribute.
            return ClrUtils.Wrap<Attribute>(_ServiceBehaviorAttribute);
        }

        [ComVisible(true), DispId(36)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_ServiceBehaviorAttribute);
        }

        [ComVisible(true), DispId(37)]
        public Description.IServiceBehavior AsIServiceBehavior()
        {
            return ClrUtils.Wrap<Description.IServiceBehavior>(_ServiceBehaviorAttribute);
        }

        [ComVisible(true), DispId(38)]
        public new Type GetType()
        {
            // Reports the inner attribute's type. GetWrappedType below reports this wrapper's own
            // runtime type.
            return _ServiceBehaviorAttribute.GetType();
        }

        [ComVisible(true), DispId(39)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [ComVisible(true), DispId(40)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject all start from the inner attribute, giving COM
            // code the raw object, a pointer to it, or a ClrObject handle.
            return _ServiceBehaviorAttribute;
        }

        [ComVisible(true), DispId(41)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceBehaviorAttribute);
        }

        [ComVisible(true), DispId(42)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceBehaviorAttribute);
        }

        #endregion unmanaged interface
    }
#pragma warning restore 0108
}
