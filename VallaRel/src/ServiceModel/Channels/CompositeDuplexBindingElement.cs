/*
 * Exposes a WCF CompositeDuplexBindingElement to COM by holding one inner element and forwarding
 * its members to it. Plain members such as ClientBaseAddress, Clone and the object overrides call
 * the inner element directly. The generic WCF methods, such as BuildChannelFactory<TChannel>, take
 * their type argument as a Type instead. Each of them invokes the method by name through a
 * ClrObject for the inner element, which is created on first use and then cached. Implicit
 * conversions to and from the WCF type and ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;


namespace VallaRel.ServiceModel.Channels
{
    using VallaRel.Common;
    using Description;

    [Guid(IClrServiceUtils.CompositeDuplexBindingElementIid)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ICompositeDuplexBindingElement)), ComVisible(true)]
    public class CompositeDuplexBindingElement : IClrObject, ICompositeDuplexBindingElement
    {
        /// <summary>
        /// Wraps the given element by reference, so edits made through this wrapper change that
        /// element.
        /// </summary>
        public CompositeDuplexBindingElement(System.ServiceModel.Channels.CompositeDuplexBindingElement compositeDuplexBindingElement)
        {
            _CompositeDuplexBindingElement = compositeDuplexBindingElement;
        }

        public CompositeDuplexBindingElement()
        {
            _CompositeDuplexBindingElement = new System.ServiceModel.Channels.CompositeDuplexBindingElement();
        }

        /// <summary>
        /// Unwraps the BindingElement wrapper to the WCF CompositeDuplexBindingElement and chains
        /// to the constructor above.
        /// </summary>
        public CompositeDuplexBindingElement(BindingElement bindingelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Channels.CompositeDuplexBindingElement>(bindingelement))
        {

        }

        #region private members

        private System.ServiceModel.Channels.CompositeDuplexBindingElement _CompositeDuplexBindingElement;
        /// <summary>
        /// Cache for the inner element's ClrObject; _instance fills it on first use.
        /// </summary>
        private ClrObject _Instance;
        #endregion

        public static implicit operator CompositeDuplexBindingElement(System.ServiceModel.Channels.CompositeDuplexBindingElement compositeDuplexBindingElement)
        {
            return (compositeDuplexBindingElement != null) ? new CompositeDuplexBindingElement(compositeDuplexBindingElement) : null;
        }

        public static implicit operator System.ServiceModel.Channels.CompositeDuplexBindingElement(CompositeDuplexBindingElement compositeDuplexBindingElement)
        {
            return (compositeDuplexBindingElement != null) ? compositeDuplexBindingElement._CompositeDuplexBindingElement : null;
        }

        /// <summary>
        /// Casts the unwrapped object to the WCF element type; any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CompositeDuplexBindingElement(ClrObject rObject)
        {
            return (rObject == null) ? null : new CompositeDuplexBindingElement((System.ServiceModel.Channels.CompositeDuplexBindingElement)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(CompositeDuplexBindingElement compositeDuplexBindingElement)
        {
            return (compositeDuplexBindingElement != null) ? compositeDuplexBindingElement._CompositeDuplexBindingElement.AsClrObject() : null;
        }

        #region internal members

        /// <summary>
        /// Creates the ClrObject on first access and reuses it afterwards. If AsClrObject returned
        /// null, the next access tries again.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null) { _Instance = AsClrObject(); }
                return _Instance;
            }
        }
        #endregion

        #region public members

        #region BindingElement Members

        /// <summary>
        /// Reads and writes the inner element's ClientBaseAddress directly.
        /// </summary>
        [DispId(0)]
        public Uri ClientBaseAddress
        {
            get { return _CompositeDuplexBindingElement.ClientBaseAddress; }
            set { _CompositeDuplexBindingElement.ClientBaseAddress = value; }
        }
        /// <summary>
        /// Returns the copy made by the inner element's Clone as this method's BindingElement type.
        /// </summary>
        [DispId(1)]
        public BindingElement Clone()
        {
            return _CompositeDuplexBindingElement.Clone();
        }

        /// <summary>
        /// Invokes BuildChannelFactory by name, with TChannel as the type argument and an array
        /// holding BindingContext as the parameter types, which picks the overload that takes one
        /// context. For example, TChannel = typeof(IRequestChannel) calls
        /// BuildChannelFactory&lt;IRequestChannel&gt;(context).
        /// </summary>
        [DispId(2)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        /// <summary>
        /// Follows the same by-name pattern as BuildChannelFactory, here for BuildChannelListener.
        /// </summary>
        [DispId(3)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        /// <summary>
        /// Uses the same by-name call and returns the inner method's bool result unchanged.
        /// </summary>
        [DispId(4)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(5)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        /// <summary>
        /// Calls GetProperty&lt;T&gt;(context) by name, with T supplied at run time, and returns
        /// the result typed as object.
        /// </summary>
        [DispId(6)]
        public object GetProperty(Type T, BindingContext context)
        {
            return  _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }
        #region public ClrObject GetProperty_(Type T, BindingContext context)

        /// <summary>
        /// Makes the same call as GetProperty but requests the result as ClrObject. It has its own
        /// DispId, so COM callers can pick either form.
        /// </summary>
        [DispId(7)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
        }
        #endregion

        #endregion

        [DispId(8)]
        public override string ToString()
        {
            return _CompositeDuplexBindingElement.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _CompositeDuplexBindingElement.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _CompositeDuplexBindingElement.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _CompositeDuplexBindingElement.GetHashCode();
        }

        #region public BindingElement AsBindingElement()

        /// <summary>
        /// Each As method returns the inner element, passed through Wrap, under another wrapper
        /// interface.
        /// </summary>
        [DispId(12)]
        public BindingElement AsBindingElement()
        {
            return _CompositeDuplexBindingElement.Wrap<BindingElement>();
        }
        #endregion

        #region public IPolicyExportExtension AsIPolicyExportExtension()

        [DispId(13)]
        public IPolicyExportExtension AsIPolicyExportExtension()
        {
            return _CompositeDuplexBindingElement.Wrap<IPolicyExportExtension>();
        }
        #endregion

        /// <summary>
        /// Reports the inner element's type, while GetWrappedType below reports this wrapper's own
        /// type through base.GetType.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return _CompositeDuplexBindingElement.GetType();
        }

        [DispId(15)] 
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _CompositeDuplexBindingElement;
        }
        [DispId(17)]
        public IntPtr AsPointer() { return _CompositeDuplexBindingElement.AsPointer(); }

        /// <summary>
        /// Calls the inner element's AsClrObject on every call, unlike _instance, which caches the
        /// first result.
        /// </summary>
        [DispId(18)]
        public ClrObject AsClrObject() { return _CompositeDuplexBindingElement.AsClrObject(); }
        #endregion
    }
}
