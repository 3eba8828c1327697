/*
 * Makes the WCF TransactionFlowBindingElement usable from COM by holding one framework instance
 * and forwarding each call to it. Apart from a ClrObject handle that is created lazily, the
 * wrapper keeps no state of its own; every member reads the private field that a constructor sets.
 * Properties and Clone call the framework object directly. The generic channel-building and
 * GetProperty methods go through the handle instead, which invokes the framework's generic methods
 * by name with type arguments chosen at run time. Implicit conversions move values between the
 * wrapper, the framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// AutoDual builds a class interface from the public members in declaration order, and the Guid
    /// and ProgId identify the class to COM, so reordering members or changing these values changes
    /// what registered clients bind to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VallaRel.ServiceModel.Channels.TransactionFlowBindingElement")]
    [Guid("E60C62F9-35D6-45B6-B07E-9F08EC3ABB47")]
    [ComVisible(true)]
    public class TransactionFlowBindingElement : IClrObject
    {
        /// <summary>
        /// The wrapped framework element is assigned only in constructors and never reassigned;
        /// members dereference it without a null check, so it must be non-null.
        /// </summary>
        private System.ServiceModel.Channels.TransactionFlowBindingElement
            _TransactionFlowBindingElement;

        /// <summary>
        /// Backing store for _instance, filled on first use by the generic-method forwarders.
        /// </summary>
        private ClrObject _Instance;

        public TransactionFlowBindingElement(
            System.ServiceModel.Channels.TransactionFlowBindingElement
            transactionFlowBindingElement)
        {
            _TransactionFlowBindingElement = transactionFlowBindingElement;
        }

        public TransactionFlowBindingElement()
        {
            _TransactionFlowBindingElement = new System.ServiceModel.Channels.TransactionFlowBindingElement();
        }

        public TransactionFlowBindingElement(TransactionProtocol transactionProtocol)
        {
            _TransactionFlowBindingElement =
                new System.ServiceModel.Channels.TransactionFlowBindingElement(
                    (System.ServiceModel.TransactionProtocol) transactionProtocol);
        }

        /// <summary>
        /// Unwraps the given BindingElement to the framework transaction-flow type and chains to
        /// the wrapping constructor.
        /// </summary>
        public TransactionFlowBindingElement(BindingElement bindingelement) : this(
            ClrUtils
                .UnWrap<System.ServiceModel.Channels.TransactionFlowBindingElement>(bindingelement))
        {
        }

        public static implicit operator TransactionFlowBindingElement(
            System.ServiceModel.Channels.TransactionFlowBindingElement
            transactionFlowBindingElement)
        {
            return transactionFlowBindingElement == null
                ? null
                : new TransactionFlowBindingElement(transactionFlowBindingElement);
        }

        public static implicit operator System.ServiceModel.Channels.TransactionFlowBindingElement(
            TransactionFlowBindingElement
                transactionFlowBindingElement)
        {
            return transactionFlowBindingElement?._TransactionFlowBindingElement;
        }

        /// <summary>
        /// The unwrapped object goes through an explicit cast, so a ClrObject holding some other
        /// type throws InvalidCastException here instead of yielding a wrapper.
        /// </summary>
        public static implicit operator TransactionFlowBindingElement(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new TransactionFlowBindingElement((System.ServiceModel.Channels.TransactionFlowBindingElement)
                    ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(TransactionFlowBindingElement transactionFlowBindingElement)
        {
            return transactionFlowBindingElement == null
                ? null
                : ClrUtils
                    .AsClrObject(transactionFlowBindingElement
                        ._TransactionFlowBindingElement);
        }

        /// <summary>
        /// Built once from AsClrObject and then reused; because the wrapped field never changes
        /// after construction, the cached handle stays in step with it.
        /// </summary>
        internal ClrObject _instance => _Instance ?? (_Instance = AsClrObject());

        /// <summary>
        /// DispIds give the dispatch number that COM late binding uses for each member; each must
        /// stay unique within the class and unchanged for existing clients.
        /// </summary>
        [DispId(0)]
        public TransactionProtocol TransactionProtocol
        {
            // The value is converted by explicit cast in both directions between the VallaRel and
            // framework TransactionProtocol types.
            get => (TransactionProtocol) _TransactionFlowBindingElement.TransactionProtocol;
            set => _TransactionFlowBindingElement.TransactionProtocol = (System.ServiceModel.TransactionProtocol) value;
        }

        [DispId(1)]
        public bool AllowWildcardAction
        {
            get => _TransactionFlowBindingElement.AllowWildcardAction;
            set => _TransactionFlowBindingElement.AllowWildcardAction = value;
        }

        [DispId(2)]
        public new BindingElement Clone()
        {
            return (BindingElement) _TransactionFlowBindingElement.Clone();
        }

        [DispId(3)]
        public bool ShouldSerializeTransactionProtocol()
        {
            return _TransactionFlowBindingElement.ShouldSerializeTransactionProtocol();
        }

        /// <summary>
        /// Three things together select the framework's generic overload at run time: the method
        /// name string, the type-argument array holding TChannel, and the parameter-type array
        /// holding BindingContext. The compiler does not check any of them, so a renamed string or
        /// changed parameter type shows up only when the method is called.
        /// </summary>
        [DispId(4)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray((System.Type) TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(5)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray((System.Type) TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(6)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type) TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(7)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type) TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        /// <summary>
        /// GetProperty and GetProperty_ invoke the same framework generic GetProperty and differ
        /// only in the result type they ask InvokeGenericMethod for: object here, ClrObject in the
        /// next method.
        /// </summary>
        [DispId(8)]
        public object GetProperty(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray((System.Type) T),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(9)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type) T),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(10)]
        public override string ToString()
        {
            return _TransactionFlowBindingElement.ToString();
        }

        /// <summary>
        /// Equality is the wrapped object's own Equals, applied after the argument passes through
        /// ClrUtils.UnwrapObject; GetHashCode delegates the same way, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _TransactionFlowBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionFlowBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _TransactionFlowBindingElement.GetHashCode();
        }

        /// <summary>
        /// AsBindingElement and AsIPolicyExportExtension wrap the same framework object in another
        /// wrapper type rather than converting it.
        /// </summary>
        [DispId(14)]
        public BindingElement AsBindingElement()
        {
            return ClrUtils.Wrap<BindingElement>(_TransactionFlowBindingElement);
        }

        [DispId(15)]
        public IPolicyExportExtension AsIPolicyExportExtension()
        {
            return ClrUtils.Wrap<IPolicyExportExtension>(_TransactionFlowBindingElement);
        }

        /// <summary>
        /// Returns the wrapped object's runtime type, whereas GetWrappedType below returns the
        /// wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(16)]
        public Type GetType()
        {
            return (Type) _TransactionFlowBindingElement.GetType();
        }

        [DispId(17)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _TransactionFlowBindingElement;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TransactionFlowBindingElement);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TransactionFlowBindingElement);
        }
    }
}
