/*
 * Wraps a WCF TextMessageEncodingBindingElement behind COM-visible members with fixed dispatch
 * IDs, and passes each call on to the held element. Pool sizes, reader quotas, message version and
 * write encoding are read and written on the inner element, with casts converting values between
 * the VallaRel and System types in both directions. Generic WCF methods whose type argument is
 * chosen at run time are invoked by name through a ClrObject cached on first use. Clone and
 * CreateMessageEncoderFactory call the base-class members directly. Implicit operators convert
 * between the wrapper, the raw element and ClrObject, and each maps null to null.
 */
namespace VallaRel.ServiceModel.Channels {
    using System;
    using System.ServiceModel.Channels;
    using VallaRel.Common;
    using ClrObject = VallaRel.ClrObject;
    using Object = System.Object;
    using Type = System.Type;

    /// <summary>
    /// Keeps one inner element for its whole life: only the constructors assign it, so all members
    /// and the cached ClrObject act on that element.
    /// </summary>
    public class TextMessageEncodingBindingElement : IClrObject {

        /// <summary>
        /// Assignment does no null check, so a wrapper built around null throws
        /// NullReferenceException from any member that dereferences this field.
        /// </summary>
        private System.ServiceModel.Channels.TextMessageEncodingBindingElement FTextMessageEncodingBindingElement = null;
        /// <summary>
        /// Backing field for _instance; it stays null until a generic-method member first needs it.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the given element as is, with no copy; the conversion operators create their
        /// wrappers through this constructor.
        /// </summary>
        public TextMessageEncodingBindingElement(System.ServiceModel.Channels.TextMessageEncodingBindingElement textMessageEncodingBindingElement) {
            FTextMessageEncodingBindingElement = textMessageEncodingBindingElement;
        }

        /// <summary>
        /// Starts from a new element with the WCF default settings.
        /// </summary>
        public TextMessageEncodingBindingElement() {
            FTextMessageEncodingBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
        }

        /// <summary>
        /// Both arguments are cast to the System MessageVersion and System.Text.Encoding types
        /// before the inner element is built, so they set its initial MessageVersion and
        /// WriteEncoding.
        /// </summary>
        public TextMessageEncodingBindingElement(MessageVersion messageVersion, VallaRel.Text.Encoding writeEncoding) {
            FTextMessageEncodingBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement((System.ServiceModel.Channels.MessageVersion)messageVersion, (System.Text.Encoding)writeEncoding);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the text encoding element inside a
        /// MessageEncodingBindingElement wrapper, then chains to the wrapping constructor.
        /// </summary>
        public TextMessageEncodingBindingElement(MessageEncodingBindingElement messageencodingbindingelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Channels.TextMessageEncodingBindingElement>(messageencodingbindingelement)) {
        }

        /// <summary>
        /// Allocates a new wrapper on each non-null conversion, even for an element that was
        /// wrapped before.
        /// </summary>
        public static implicit operator TextMessageEncodingBindingElement( System.ServiceModel.Channels.TextMessageEncodingBindingElement textMessageEncodingBindingElement) {
            if (textMessageEncodingBindingElement != null) {
                return new TextMessageEncodingBindingElement(textMessageEncodingBindingElement);
            } else {
                return null;
            };
        }

        /// <summary>
        /// Hands back the held reference, so changes through the result also affect this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.TextMessageEncodingBindingElement(TextMessageEncodingBindingElement textMessageEncodingBindingElement) {
            if (textMessageEncodingBindingElement != null) {
                return textMessageEncodingBindingElement.FTextMessageEncodingBindingElement;
            } else {
                return null;
            };
        }

        /// <summary>
        /// Applies a direct cast after unwrapping, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator TextMessageEncodingBindingElement(ClrObject rObject) {
            if (rObject != null) {
                return new TextMessageEncodingBindingElement((System.ServiceModel.Channels.TextMessageEncodingBindingElement)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a new ClrObject on each call instead of reading _instance.
        /// </summary>
        public static implicit operator ClrObject(TextMessageEncodingBindingElement textMessageEncodingBindingElement) {
            if (textMessageEncodingBindingElement != null) {
                return ClrUtils.AsClrObject(textMessageEncodingBindingElement.FTextMessageEncodingBindingElement);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Created by AsClrObject on the first read and reused afterwards; only the generic-method
        /// members use it.
        /// </summary>
        internal ClrObject _instance {
            get {
                if (this._Instance == null) {
                    this._Instance = this.AsClrObject();
                }
                return this._Instance;
            }
        }

        #region Properties

        /// <summary>
        /// DispIds are numbered from 0 in declaration order across the whole class; new members
        /// need unique numbers so COM callers keep binding to the same members.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0)]
        public int MaxReadPoolSize {
            get {
                return (int)(this.FTextMessageEncodingBindingElement.MaxReadPoolSize);
            }
            set {
                this.FTextMessageEncodingBindingElement.MaxReadPoolSize = (int)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 1)]
        public int MaxWritePoolSize {
            get {
                return (int)(this.FTextMessageEncodingBindingElement.MaxWritePoolSize);
            }
            set {
                this.FTextMessageEncodingBindingElement.MaxWritePoolSize = (int)(value);
            }
        }

        /// <summary>
        /// The getter and setter convert by cast between the VallaRel and System
        /// XmlDictionaryReaderQuotas types, and the setter stores the converted value on the inner
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 2)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas {
            get {
                return (VallaRel.Xml.XmlDictionaryReaderQuotas)(this.FTextMessageEncodingBindingElement.ReaderQuotas);
            }
            set {
                this.FTextMessageEncodingBindingElement.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)(value);
            }
        }

        /// <summary>
        /// Inherited from MessageEncodingBindingElement and reached through an upcast, which cannot
        /// fail for the held type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 3)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion {
            get {
                return (VallaRel.ServiceModel.Channels.MessageVersion)(((System.ServiceModel.Channels.MessageEncodingBindingElement)this.FTextMessageEncodingBindingElement).MessageVersion);
            }
            set {
                ((System.ServiceModel.Channels.MessageEncodingBindingElement)this.FTextMessageEncodingBindingElement).MessageVersion = (System.ServiceModel.Channels.MessageVersion)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 4)]
        public VallaRel.Text.Encoding WriteEncoding {
            get {
                return (VallaRel.Text.Encoding)(this.FTextMessageEncodingBindingElement.WriteEncoding);
            }
            set {
                this.FTextMessageEncodingBindingElement.WriteEncoding = (System.Text.Encoding)(value);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// TChannel is only a runtime Type, so the generic WCF method is called by name on the
        /// cached ClrObject. The call passes TChannel as the only type argument and the System
        /// BindingContext as the only parameter type, with context as the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        /// <summary>
        /// Same route as BuildChannelFactory, with the listener method name and a
        /// GenericIChannelListener result.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 6)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) {
            return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        [System.Runtime.InteropServices.DispId( 7)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        /// <summary>
        /// WCF's Clone yields a new element apart from the held one; the cast converts it to the
        /// VallaRel BindingElement type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 8)]
        public VallaRel.ServiceModel.Channels.BindingElement Clone() {
            return (VallaRel.ServiceModel.Channels.BindingElement)(((System.ServiceModel.Channels.BindingElement)this.FTextMessageEncodingBindingElement).Clone());
        }

        /// <summary>
        /// Calls the base-class CreateMessageEncoderFactory on the inner element and converts the
        /// factory it returns to the VallaRel type by cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 9)]
        public VallaRel.ServiceModel.Channels.MessageEncoderFactory CreateMessageEncoderFactory() {
            return (VallaRel.ServiceModel.Channels.MessageEncoderFactory)(((System.ServiceModel.Channels.MessageEncodingBindingElement)this.FTextMessageEncodingBindingElement).CreateMessageEncoderFactory());
        }

        /// <summary>
        /// Requests the generic result as object; GetProperty_ sends the identical call but asks
        /// for a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 10)]
        public object GetProperty(Type T, BindingContext context) {
            return this._instance.InvokeGenericMethod<Object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        [System.Runtime.InteropServices.DispId( 11)]
        public ClrObject GetProperty_(Type T, BindingContext context) {
            return this._instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        /// <summary>
        /// Both ShouldSerialize members return the inner element's answer unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 12)]
        public bool ShouldSerializeReaderQuotas() {
            return (bool)(this.FTextMessageEncodingBindingElement.ShouldSerializeReaderQuotas());
        }

        [System.Runtime.InteropServices.DispId( 13)]
        public bool ShouldSerializeWriteEncoding() {
            return (bool)(this.FTextMessageEncodingBindingElement.ShouldSerializeWriteEncoding());
        }

        /// <summary>
        /// Uses the same name-based generic call as BuildChannelFactory but requests a bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 14)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        #endregion Methods

        #region Equality

        [System.Runtime.InteropServices.DispId( 15)]
        public override string ToString() {
            return this.FTextMessageEncodingBindingElement.ToString();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so the result follows the inner element's Equals.
        /// GetHashCode also comes from the inner element, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 16)]
        public override bool Equals(object obj) {
            return (bool)(this.FTextMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId( 17)]
        public bool Equals(ClrObject obj) {
            return (bool)(this.FTextMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId( 18)]
        public override int GetHashCode() {
            return this.FTextMessageEncodingBindingElement.GetHashCode();
        }

        #endregion Equality

        #region As<T>

        /// <summary>
        /// The As methods pass this same inner element to ClrUtils.Wrap, each with a different
        /// base-class or interface target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 19)]
        public VallaRel.ServiceModel.Channels.MessageEncodingBindingElement AsMessageEncodingBindingElement() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.MessageEncodingBindingElement>(FTextMessageEncodingBindingElement);
        }

        [System.Runtime.InteropServices.DispId( 20)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(FTextMessageEncodingBindingElement);
        }

        [System.Runtime.InteropServices.DispId( 21)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(FTextMessageEncodingBindingElement);
        }

        /// <summary>
        /// Reports the inner element's runtime type, while GetWrappedType calls base.GetType and so
        /// reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 22)]
        public new VallaRel.Type GetType() {
            return (Type)this.FTextMessageEncodingBindingElement.GetType();
        }

        [System.Runtime.InteropServices.DispId( 23)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference, the same one the implicit conversion to the WCF type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 24)]
        public object Unwrap() {
            return this.FTextMessageEncodingBindingElement;
        }

        [System.Runtime.InteropServices.DispId( 25)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(this.FTextMessageEncodingBindingElement);
        }

        /// <summary>
        /// Builds a new ClrObject for the inner element on every call; _instance calls it once and
        /// caches the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 26)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this.FTextMessageEncodingBindingElement);
        }

        #endregion As<T>
    }
}
