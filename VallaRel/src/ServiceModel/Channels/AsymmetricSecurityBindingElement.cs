/*
 * Exposes a WCF AsymmetricSecurityBindingElement to late-bound callers by holding one framework
 * instance and forwarding each property and method to it. Implicit operators convert in both
 * directions between the wrapper, the framework type and ClrObject, so framework values returned
 * by properties come back as wrapper types without explicit casts. The generic framework methods
 * (GetProperty, BuildChannelFactory and the others) take their type argument as a runtime Type.
 * They are therefore invoked by name through a lazily created ClrObject, while the non-generic
 * members call the framework object directly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Wraps a single framework element. Every member except GetWrappedType reads or acts on that
    /// element, so wrappers built around the same framework object share all of their state.
    /// </summary>
    public class AsymmetricSecurityBindingElement : IClrObject
    {

        #region Globals
        /// <summary>
        /// The wrapped element, assigned only in the constructors. The first constructor stores
        /// whatever it receives, including null.
        /// </summary>
        private global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement _AsymmetricSecurityBindingElement;
        /// <summary>
        /// Cache for the _instance property, filled on its first read.
        /// </summary>
        private ClrObject _Instance;
        #endregion
        #region Constructor
        /// <summary>
        /// Stores the given reference without copying it, so property changes made through this
        /// wrapper are visible to every other holder of the same framework object.
        /// </summary>
        public AsymmetricSecurityBindingElement(global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement asymmetricSecurityBindingElement)
        {
            _AsymmetricSecurityBindingElement = asymmetricSecurityBindingElement;
        }
        public AsymmetricSecurityBindingElement()
        {
            _AsymmetricSecurityBindingElement = new global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement();
        }
        /// <summary>
        /// The explicit cast converts the wrapper parameter to the framework token parameter type
        /// before handing it to the framework constructor.
        /// </summary>
        public AsymmetricSecurityBindingElement(SecurityTokenParameters recipientTokenParameters)
        {
            _AsymmetricSecurityBindingElement = new global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement((global::System.ServiceModel.Security.Tokens.SecurityTokenParameters)recipientTokenParameters);
        }
        public AsymmetricSecurityBindingElement(SecurityTokenParameters recipientTokenParameters, SecurityTokenParameters initiatorTokenParameters)
        {
            _AsymmetricSecurityBindingElement = new global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement((global::System.ServiceModel.Security.Tokens.SecurityTokenParameters)recipientTokenParameters, (global::System.ServiceModel.Security.Tokens.SecurityTokenParameters)initiatorTokenParameters);
        }
        /// <summary>
        /// Extracts the framework object from a SecurityBindingElement wrapper with UnWrap and then
        /// delegates to the wrapping constructor.
        /// </summary>
        public AsymmetricSecurityBindingElement(SecurityBindingElement securitybindingelement) : this(securitybindingelement.UnWrap<global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement>()) { }
        #endregion
        #region "implicits"
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so null checks on either side of
        /// a conversion keep their meaning.
        /// </summary>
        public static implicit operator AsymmetricSecurityBindingElement(global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement asymmetricSecurityBindingElement)
        {
            if(asymmetricSecurityBindingElement == null) return null;
            return new AsymmetricSecurityBindingElement(asymmetricSecurityBindingElement);
        }
        /// <summary>
        /// Returns the held framework reference itself, not a copy.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement(AsymmetricSecurityBindingElement asymmetricSecurityBindingElement)
        {
            if(asymmetricSecurityBindingElement == null) return null;
            return asymmetricSecurityBindingElement._AsymmetricSecurityBindingElement;
        }
        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object is a non-null object of
        /// some other type.
        /// </summary>
        public static implicit operator AsymmetricSecurityBindingElement(ClrObject rObject)
        {
            if(rObject == null) return null;
            return new AsymmetricSecurityBindingElement((global::System.ServiceModel.Channels.AsymmetricSecurityBindingElement)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(AsymmetricSecurityBindingElement asymmetricSecurityBindingElement)
        {
            if(asymmetricSecurityBindingElement == null) return null;
            return asymmetricSecurityBindingElement._AsymmetricSecurityBindingElement.AsClrObject();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Creates the ClrObject once and reuses it for every generic method call. The field is not
        /// reset afterward, which holds because the wrapped element never changes after
        /// construction.
        /// </summary>
        internal ClrObject _instance {
            get {
                if(_Instance == null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        /// <summary>
        /// DispId values number the members from 0 to 37 for dispatch by id. Renumbering or
        /// inserting a member changes the ids that late-bound callers resolve.
        /// </summary>
        [DispId(0)]
        public bool AllowSerializedSigningTokenOnReply
        {
            get {return this._AsymmetricSecurityBindingElement.AllowSerializedSigningTokenOnReply; }
            set {this._AsymmetricSecurityBindingElement.AllowSerializedSigningTokenOnReply = value; }
        }
        [DispId(1)]
        public SecurityTokenParameters InitiatorTokenParameters
        {
            get {return this._AsymmetricSecurityBindingElement.InitiatorTokenParameters; }
            set {this._AsymmetricSecurityBindingElement.InitiatorTokenParameters = value; }
        }
        [DispId(2)]
        public global::System.ServiceModel.Security.MessageProtectionOrder MessageProtectionOrder
        {
            get {return this._AsymmetricSecurityBindingElement.MessageProtectionOrder; }
            set {this._AsymmetricSecurityBindingElement.MessageProtectionOrder = value; }
        }
        [DispId(3)]
        public SecurityTokenParameters RecipientTokenParameters
        {
            get {return this._AsymmetricSecurityBindingElement.RecipientTokenParameters; }
            set {this._AsymmetricSecurityBindingElement.RecipientTokenParameters = value; }
        }
        [DispId(4)]
        public bool RequireSignatureConfirmation
        {
            get {return this._AsymmetricSecurityBindingElement.RequireSignatureConfirmation; }
            set {this._AsymmetricSecurityBindingElement.RequireSignatureConfirmation = value; }
        }
        /// <summary>
        /// No setter is defined, matching the get-only framework property.
        /// </summary>
        [DispId(5)]
        public SupportingTokenParameters EndpointSupportingTokenParameters
        {
            get {return this._AsymmetricSecurityBindingElement.EndpointSupportingTokenParameters; }
        }
        [DispId(6)]
        public SupportingTokenParameters OptionalEndpointSupportingTokenParameters
        {
            get {return this._AsymmetricSecurityBindingElement.OptionalEndpointSupportingTokenParameters; }
        }
        /// <summary>
        /// The framework dictionary is not returned as is but passed through
        /// Wrap&lt;GenericIDictionary&gt; to produce the wrapper-side dictionary type.
        /// </summary>
        [DispId(7)]
        public GenericIDictionary OperationSupportingTokenParameters
        {
            get {return this._AsymmetricSecurityBindingElement.OperationSupportingTokenParameters.Wrap<GenericIDictionary>(); }
        }
        [DispId(8)]
        public GenericIDictionary OptionalOperationSupportingTokenParameters
        {
            get {return this._AsymmetricSecurityBindingElement.OptionalOperationSupportingTokenParameters.Wrap<GenericIDictionary>(); }
        }
        [DispId(9)]
        public global::System.ServiceModel.Channels.SecurityHeaderLayout SecurityHeaderLayout
        {
            get {return this._AsymmetricSecurityBindingElement.SecurityHeaderLayout; }
            set {this._AsymmetricSecurityBindingElement.SecurityHeaderLayout = value; }
        }
        [DispId(10)]
        public MessageSecurityVersion MessageSecurityVersion
        {
            get {return this._AsymmetricSecurityBindingElement.MessageSecurityVersion; }
            set {this._AsymmetricSecurityBindingElement.MessageSecurityVersion = value; }
        }
        [DispId(11)]
        public bool EnableUnsecuredResponse
        {
            get {return this._AsymmetricSecurityBindingElement.EnableUnsecuredResponse; }
            set {this._AsymmetricSecurityBindingElement.EnableUnsecuredResponse = value; }
        }
        [DispId(12)]
        public bool IncludeTimestamp
        {
            get {return this._AsymmetricSecurityBindingElement.IncludeTimestamp; }
            set {this._AsymmetricSecurityBindingElement.IncludeTimestamp = value; }
        }
        [DispId(13)]
        public bool AllowInsecureTransport
        {
            get {return this._AsymmetricSecurityBindingElement.AllowInsecureTransport; }
            set {this._AsymmetricSecurityBindingElement.AllowInsecureTransport = value; }
        }
        [DispId(14)]
        public SecurityAlgorithmSuite DefaultAlgorithmSuite
        {
            get {return this._AsymmetricSecurityBindingElement.DefaultAlgorithmSuite; }
            set {this._AsymmetricSecurityBindingElement.DefaultAlgorithmSuite = value; }
        }
        [DispId(15)]
        public bool ProtectTokens
        {
            get {return this._AsymmetricSecurityBindingElement.ProtectTokens; }
            set {this._AsymmetricSecurityBindingElement.ProtectTokens = value; }
        }
        [DispId(16)]
        public LocalClientSecuritySettings LocalClientSettings
        {
            get {return this._AsymmetricSecurityBindingElement.LocalClientSettings; }
        }
        [DispId(17)]
        public LocalServiceSecuritySettings LocalServiceSettings
        {
            get {return this._AsymmetricSecurityBindingElement.LocalServiceSettings; }
        }
        [DispId(18)]
        public global::System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode
        {
            get {return this._AsymmetricSecurityBindingElement.KeyEntropyMode; }
            set {this._AsymmetricSecurityBindingElement.KeyEntropyMode = value; }
        }
        #endregion
        #region Method Invoker
        /// <summary>
        /// Forwards directly to the framework method because it has no generic parameters.
        /// </summary>
        [DispId(19)]
        public void SetKeyDerivation(bool requireDerivedKeys)
        {
            this._AsymmetricSecurityBindingElement.SetKeyDerivation(requireDerivedKeys);

        }
        /// <summary>
        /// The framework GetProperty is generic, and a type known only at runtime cannot be written
        /// as a compile-time type argument. The call therefore passes the method name, T as the
        /// type argument, BindingContext as the parameter type list and the context as the argument
        /// to InvokeGenericMethod.
        /// </summary>
        [DispId(20)]
        public object GetProperty(Type T, BindingContext context)
        {
            return this._instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray( T ), ClrUtils.CreateTypeArray( typeof(global::System.ServiceModel.Channels.BindingContext) ), new object[]{ context });
        }
        /// <summary>
        /// Makes the same generic GetProperty call as GetProperty but asks InvokeGenericMethod for
        /// a ClrObject result instead of a plain object.
        /// </summary>
        [DispId(21)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            return this._instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray( T ), ClrUtils.CreateTypeArray( typeof(global::System.ServiceModel.Channels.BindingContext) ), new object[]{ context });
        }
        [DispId(22)]
        public override string ToString()
        {
            return this._AsymmetricSecurityBindingElement.ToString();
        }
        /// <summary>
        /// The framework Clone returns a framework BindingElement, and the cast converts it to the
        /// wrapper BindingElement type.
        /// </summary>
        [DispId(23)]
        public BindingElement Clone()
        {
            return (BindingElement)this._AsymmetricSecurityBindingElement.Clone();
        }
        /// <summary>
        /// Invoked through InvokeGenericMethod with TChannel as the generic argument, for the same
        /// reason as GetProperty. The result is typed as GenericIChannelFactory.
        /// </summary>
        [DispId(24)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray( TChannel ), ClrUtils.CreateTypeArray( typeof(global::System.ServiceModel.Channels.BindingContext) ), new object[]{ context });
        }
        /// <summary>
        /// Invoked with the same generic arrangement as BuildChannelFactory and typed as bool.
        /// </summary>
        [DispId(25)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray( TChannel ), ClrUtils.CreateTypeArray( typeof(global::System.ServiceModel.Channels.BindingContext) ), new object[]{ context });
        }
        [DispId(26)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
            return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray( TChannel ), ClrUtils.CreateTypeArray( typeof(global::System.ServiceModel.Channels.BindingContext) ), new object[]{ context });
        }
        [DispId(27)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray( TChannel ), ClrUtils.CreateTypeArray( typeof(global::System.ServiceModel.Channels.BindingContext) ), new object[]{ context });
        }
        /// <summary>
        /// Unwraps the argument first, so comparing against another wrapper or against the
        /// framework object itself uses the framework object's own equality.
        /// </summary>
        [DispId(28)]
        public override bool Equals(object obj)
        {
            return this._AsymmetricSecurityBindingElement.Equals(obj.UnwrapObject());
        }
        [DispId(29)]
        public bool Equals(ClrObject obj)
        {
            return this._AsymmetricSecurityBindingElement.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Taken from the framework object so that hashing agrees with Equals.
        /// </summary>
        [DispId(30)]
        public override int GetHashCode()
        {
            return this._AsymmetricSecurityBindingElement.GetHashCode();
        }
        /// <summary>
        /// Gives a SecurityBindingElement wrapper view of the same framework object.
        /// </summary>
        [DispId(31)]
        public SecurityBindingElement AsSecurityBindingElement()
        {
            return this._AsymmetricSecurityBindingElement.Wrap<SecurityBindingElement>();
        }
        [DispId(32)]
        public IPolicyExportExtension AsIPolicyExportExtension()
        {
            return this._AsymmetricSecurityBindingElement.Wrap<IPolicyExportExtension>();
        }
        /// <summary>
        /// Reports the wrapped framework object's type, not this wrapper's type.
        /// </summary>
        [DispId(33)]
        public Type GetType()
        {
            return (Type)this._AsymmetricSecurityBindingElement.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType on the wrapper, so this returns the wrapper class's
        /// type. That is the reverse of what GetType returns.
        /// </summary>
        [DispId(34)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the held framework reference that the implicit conversion to the framework type
        /// also returns.
        /// </summary>
        [DispId(35)]
        public object Unwrap()
        {
            return this._AsymmetricSecurityBindingElement;
        }
        [DispId(36)]
        public IntPtr AsPointer()
        {
            return this._AsymmetricSecurityBindingElement.AsPointer();
        }
        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return this._AsymmetricSecurityBindingElement.AsClrObject();
        }
        #endregion
    }
}
