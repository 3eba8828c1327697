/*
 * Wraps a framework SecurityBindingElement so that callers holding a ClrObject handle can read and
 * set its security options and ask it to build channel factories and listeners. Nearly every
 * member forwards to the one wrapped instance in _SecurityBindingElement. The implicit operators
 * convert between the wrapper, the framework object and ClrObject, and each maps null to null. The
 * generic framework methods take their type argument as a runtime Type here. They therefore run
 * through _instance, a cached ClrObject view of the same object, which invokes the framework
 * method by name with that type argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel.Security.Tokens;

namespace VallaRel.ServiceModel.Channels
{
    public class SecurityBindingElement : IClrObject
    {
        /// <summary>
        /// The framework object that every member reads from or writes to; it is assigned only by
        /// the constructors.
        /// </summary>
        private System.ServiceModel.Channels.SecurityBindingElement _SecurityBindingElement;
        /// <summary>
        /// Backing field for _instance; it stays null until a generic method first needs the
        /// ClrObject form.
        /// </summary>
        private ClrObject _Instance;
        public SecurityBindingElement(System.ServiceModel.Channels.SecurityBindingElement securityBindingElement)
        {
            this._SecurityBindingElement = securityBindingElement;
        }

        /// <summary>
        /// Accepts the general BindingElement wrapper, unwraps it as a SecurityBindingElement and
        /// hands the result to the first constructor.
        /// </summary>
        public SecurityBindingElement(ServiceModel.Channels.BindingElement bindingelement) : this(bindingelement.UnWrap<System.ServiceModel.Channels.SecurityBindingElement>())
        {
        }
        
        public static implicit operator SecurityBindingElement(System.ServiceModel.Channels.SecurityBindingElement securityBindingElement)
            => securityBindingElement is null ? (SecurityBindingElement)null : new SecurityBindingElement(securityBindingElement);

        public static implicit operator System.ServiceModel.Channels.SecurityBindingElement(SecurityBindingElement securityBindingElement)
            => securityBindingElement is null ? (System.ServiceModel.Channels.SecurityBindingElement)null : securityBindingElement._SecurityBindingElement;

        /// <summary>
        /// The unwrapped object goes through an explicit cast, so a handle to a non-security
        /// binding element raises InvalidCastException here rather than later.
        /// </summary>
        public static implicit operator SecurityBindingElement(ClrObject rObject)
            => rObject == (ClrObject)null ? null : new SecurityBindingElement((System.ServiceModel.Channels.SecurityBindingElement)rObject.UnwrapObject());

        public static implicit operator ClrObject(SecurityBindingElement securityBindingElement)
            => securityBindingElement is null ? (ClrObject)null : securityBindingElement._SecurityBindingElement.AsClrObject();
        
        /// <summary>
        /// On the first read this stores AsClrObject() in _Instance, and later reads return that
        /// stored handle. The assignment runs on every read but only changes the field while it is
        /// null.
        /// </summary>
        internal ClrObject _instance
            => _Instance = _Instance == null ? AsClrObject() : _Instance;

        /// <summary>
        /// DispId numbers run from 0 in declaration order and are the dispatch identifiers that
        /// late-bound COM callers use, so inserting or reordering members changes which member an
        /// existing call reaches.
        /// </summary>
        [DispId(0)]     
        public Security.Tokens.SupportingTokenParameters EndpointSupportingTokenParameters
            => (Security.Tokens.SupportingTokenParameters)_SecurityBindingElement.EndpointSupportingTokenParameters;

        [DispId(1)]     
        public Security.Tokens.SupportingTokenParameters OptionalEndpointSupportingTokenParameters
            => (Security.Tokens.SupportingTokenParameters)_SecurityBindingElement.OptionalEndpointSupportingTokenParameters;
        
        /// <summary>
        /// The framework dictionary is returned through the general GenericIDictionary wrapper
        /// rather than a typed one.
        /// </summary>
        [DispId(2)]     
        public GenericIDictionary OperationSupportingTokenParameters
            => _SecurityBindingElement.OperationSupportingTokenParameters.Wrap<GenericIDictionary>();

        [DispId(3)]     
        public GenericIDictionary OptionalOperationSupportingTokenParameters
            => _SecurityBindingElement.OptionalOperationSupportingTokenParameters.Wrap<GenericIDictionary>();

        /// <summary>
        /// Settable properties like this one write straight through to the wrapped element, so
        /// changes are seen by anything else that shares the same framework instance.
        /// </summary>
        [DispId(4)]     
        public System.ServiceModel.Channels.SecurityHeaderLayout SecurityHeaderLayout
        {
            get => _SecurityBindingElement.SecurityHeaderLayout;
            set => _SecurityBindingElement.SecurityHeaderLayout = value;
        }

        [DispId(5)]     
        public ServiceModel.MessageSecurityVersion MessageSecurityVersion
        {
            get => _SecurityBindingElement.MessageSecurityVersion;
            set => _SecurityBindingElement.MessageSecurityVersion = value;
        }

        [DispId(6)]     
        public bool EnableUnsecuredResponse
        {
            get => _SecurityBindingElement.EnableUnsecuredResponse;
            set => _SecurityBindingElement.EnableUnsecuredResponse = value;
        }

        [DispId(7)]     
        public bool IncludeTimestamp
        {
            get => _SecurityBindingElement.IncludeTimestamp;
            set => _SecurityBindingElement.IncludeTimestamp = value;
        }

        [DispId(8)]     
        public bool AllowInsecureTransport
        {
            get => _SecurityBindingElement.AllowInsecureTransport;
            set => _SecurityBindingElement.AllowInsecureTransport = value;
        }

        [DispId(9)]     
        public Security.SecurityAlgorithmSuite DefaultAlgorithmSuite
        {
            get => _SecurityBindingElement.DefaultAlgorithmSuite;
            set => _SecurityBindingElement.DefaultAlgorithmSuite = value;
        }

        [DispId(10)]
        public bool ProtectTokens
        {
            get => _SecurityBindingElement.ProtectTokens;
            set => _SecurityBindingElement.ProtectTokens = value;
        }

        /// <summary>
        /// Returns the framework settings object itself, unwrapped, so callers change the element's
        /// local client settings in place.
        /// </summary>
        [DispId(11)]
        public LocalClientSecuritySettings LocalClientSettings
            => _SecurityBindingElement.LocalClientSettings;

        [DispId(12)]
        public LocalServiceSecuritySettings LocalServiceSettings
            => _SecurityBindingElement.LocalServiceSettings;

        [DispId(13)]        
        public System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode
        {
            get => _SecurityBindingElement.KeyEntropyMode;
            set => _SecurityBindingElement.KeyEntropyMode = value;
        }

        [DispId(14)]
        public override string ToString()
            => _SecurityBindingElement.ToString();

        /// <summary>
        /// The first type array carries TChannel as the generic argument. The second names the
        /// single parameter type, which picks the overload taking a framework BindingContext, and
        /// context is passed as its argument.
        /// </summary>
        [DispId(15)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
            => _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

        [DispId(16)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
            => _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

        [DispId(17)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
            => _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

        [DispId(18)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
            => _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

        [DispId(19)]
        public void SetKeyDerivation(bool requireDerivedKeys)
            => _SecurityBindingElement.SetKeyDerivation(requireDerivedKeys);

        /// <summary>
        /// Both GetProperty members call the same generic method and differ only in result type:
        /// this one returns a plain object, and GetProperty_ returns a ClrObject handle.
        /// </summary>
        [DispId(20)]
        public object GetProperty(Type T, BindingContext context)
            => _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

        [DispId(21)]
        public ClrObject GetProperty_(Type T, BindingContext context)
            => _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

        /// <summary>
        /// The cloned framework element is converted to the BindingElement wrapper with an explicit
        /// cast.
        /// </summary>
        [DispId(22)]
        public BindingElement Clone()
            => (BindingElement)_SecurityBindingElement.Clone();

        /// <summary>
        /// The argument is unwrapped first, so equality is decided between framework objects and a
        /// wrapper compares equal to its own unwrapped target.
        /// </summary>
        [DispId(23)]
        public override bool Equals(object obj)
            => _SecurityBindingElement.Equals(obj.UnwrapObject());

        [DispId(24)]
        public bool Equals(ClrObject obj)
            => _SecurityBindingElement.Equals(obj.UnwrapObject());

        [DispId(25)]
        public override int GetHashCode()
            => _SecurityBindingElement.GetHashCode();

        [DispId(26)]
        public BindingElement AsBindingElement()
            => ((System.ServiceModel.Channels.BindingElement)_SecurityBindingElement).Wrap<BindingElement>();

        /// <summary>
        /// Gives the wrapped framework type; GetWrappedType below gives the wrapper's own runtime
        /// type through base.GetType().
        /// </summary>
        [DispId(27)]
        public Type GetType()
            => _SecurityBindingElement.GetType();

        [DispId(28)]
        public Type GetWrappedType()
            => base.GetType();

        /// <summary>
        /// Returns the same framework reference the wrapper holds, not a copy.
        /// </summary>
        [DispId(29)]
        public object Unwrap()
            => _SecurityBindingElement;

        [DispId(30)]
        public IntPtr AsPointer()
            => _SecurityBindingElement.AsPointer();

        [DispId(31)]
        public ClrObject AsClrObject()
            => _SecurityBindingElement.AsClrObject();
    }
}
