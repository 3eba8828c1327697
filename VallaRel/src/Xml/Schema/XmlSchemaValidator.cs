/*
 * Lets a host drive a System.Xml.Schema.XmlSchemaValidator through COM dispatch IDs, one push call
 * per piece of the document. Each method converts its arguments and forwards them to the one inner
 * validator, so the inner validator's order of calls applies as is. That order is Initialize; then
 * for each element ValidateElement, its attributes, ValidateEndOfAttributes, its text or
 * whitespace and ValidateEndElement; then EndValidation. The wrapper's only own state is a map
 * from host validation handlers to the adapters subscribed on the inner event. Handlers coming
 * from native code go through the ClrEventCallbacks registry instead.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaValidator : IClrObject
    {
        /// <summary>
        /// The inner validator. It receives every forwarded call and is the event source handed to
        /// ClrEventCallbacks.
        /// </summary>
        private System.Xml.Schema.XmlSchemaValidator _XmlSchemaValidator;

        /// <summary>
        /// Maps each host delegate to the System adapter, or the multicast of adapters, created for
        /// it. Each add builds a new lambda, so this map is the way to find and unsubscribe that
        /// exact adapter later. Delegate equality lets two host delegates with the same target and
        /// method share one entry.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<VallaRel.Xml.Schema.ValidationEventHandler, System.Xml.Schema.ValidationEventHandler> _ValidationEventHandlers = new System.Collections.Generic.Dictionary<VallaRel.Xml.Schema.ValidationEventHandler, System.Xml.Schema.ValidationEventHandler>();

        public XmlSchemaValidator(System.Xml.Schema.XmlSchemaValidator xmlSchemaValidator)
        {
            _XmlSchemaValidator = xmlSchemaValidator;
        }

        /// <summary>
        /// Builds the inner validator from converted arguments. The namespace resolver goes through
        /// ClrUtils.UnWrap, while the name table and schema set are converted by casts.
        /// </summary>
        public XmlSchemaValidator(VallaRel.Xml.XmlNameTable nameTable, VallaRel.Xml.Schema.XmlSchemaSet schemas, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver, System.Xml.Schema.XmlSchemaValidationFlags validationFlags) : this(new System.Xml.Schema.XmlSchemaValidator((System.Xml.XmlNameTable)nameTable, (System.Xml.Schema.XmlSchemaSet)schemas, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), validationFlags)) { }
        
        /// <summary>
        /// Set-only: the wrapper has no getter, so the resolver cannot be read back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XmlResolver XmlResolver { set { _XmlSchemaValidator.XmlResolver = (System.Xml.XmlResolver)value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Xml.IXmlLineInfo LineInfoProvider { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.IXmlLineInfo>(_XmlSchemaValidator.LineInfoProvider); } set { _XmlSchemaValidator.LineInfoProvider = VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlLineInfo>(value); } }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Uri SourceUri { get { return (Uri)_XmlSchemaValidator.SourceUri; } set { _XmlSchemaValidator.SourceUri = (System.Uri)value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object ValidationEventSender { get { return _XmlSchemaValidator.ValidationEventSender; } set { _XmlSchemaValidator.ValidationEventSender = value; } }
        
        /// <summary>
        /// Reads the same sender as ValidationEventSender, wrapped as a ClrObject. Setting it
        /// unwraps the ClrObject first, so the inner validator stores the raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject ValidationEventSender_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidator.ValidationEventSender); } set { _XmlSchemaValidator.ValidationEventSender = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

        #region Class methods

        /// <summary>
        /// Builds an adapter that passes the sender on unchanged and casts each ValidationEventArgs
        /// to the host wrapper before calling the host delegate. A null Event is ignored. Adding
        /// the same host delegate twice subscribes two adapters, so the host callback then runs
        /// twice per event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_ValidationEventHandler(VallaRel.Xml.Schema.ValidationEventHandler Event)
        {
            if (Event != null)
            {
                System.Xml.Schema.ValidationEventHandler handler = (sender, e) =>
                {
                    Event((object)sender, (VallaRel.Xml.Schema.ValidationEventArgs)e);
                };
                // One map entry per host delegate; a repeat add combines its adapter with the
                // stored one.
                System.Xml.Schema.ValidationEventHandler existing;
                _ValidationEventHandlers[Event] = _ValidationEventHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _XmlSchemaValidator.ValidationEventHandler += handler;
            }
        }
        
        /// <summary>
        /// Undoes one earlier add of Event, last added first. For example, after adding A twice the
        /// map holds a1+a2; the first remove detaches a2 and stores a1, and the second detaches a1
        /// and drops A from the map. A null delegate, or one never added through this map, changes
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_ValidationEventHandler(VallaRel.Xml.Schema.ValidationEventHandler Event)
        {
            if (Event != null)
            {
                System.Xml.Schema.ValidationEventHandler handler;
                if (_ValidationEventHandlers.TryGetValue(Event, out handler))
                {
                    System.Delegate[] list = handler.GetInvocationList();
                    // The last adapter in the invocation list is the one most recently combined in
                    // by Add_ValidationEventHandler.
                    System.Xml.Schema.ValidationEventHandler last = (System.Xml.Schema.ValidationEventHandler)list[list.Length - 1];
                    _XmlSchemaValidator.ValidationEventHandler -= last;
                    // Subtracting last removes its last occurrence from the stored list, which is
                    // the adapter just unsubscribed from the inner event.
                    if (list.Length > 1) _ValidationEventHandlers[Event] = handler - last; else _ValidationEventHandlers.Remove(Event);
                }
            }
        }

        /// <summary>
        /// Native callback route: the registration is made in ClrEventCallbacks under the event
        /// name and the inner validator, and never touches the local handler map. The
        /// delegate-based removal above therefore does not detach these handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_ValidationEventHandler(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ValidationEventHandler", _XmlSchemaValidator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Counterpart of the pointer registration, keyed by the same event name and inner
        /// validator plus the function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_ValidationEventHandler(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidationEventHandler", _XmlSchemaValidator, FunctionPointer);
        }

        /// <summary>
        /// Same registry route as the pointer overload, but takes a managed Delegate;
        /// Remove_ValidationEventHandler(Delegate) is its counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_ValidationEventHandler(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ValidationEventHandler", _XmlSchemaValidator, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_ValidationEventHandler(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidationEventHandler", _XmlSchemaValidator, ADelegate);
        }
        
        /// <summary>
        /// Adds one schema to the set the inner validator validates against.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void AddSchema(VallaRel.Xml.Schema.XmlSchema schema)
        {
            _XmlSchemaValidator.AddSchema((System.Xml.Schema.XmlSchema)schema);
        }
        
        /// <summary>
        /// Starts a validation run on the inner validator; this must come before any
        /// ValidateElement call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Initialize()
        {
            _XmlSchemaValidator.Initialize();
        }
        
        /// <summary>
        /// Starts a partial validation run from the given schema object instead of from the
        /// document root.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Initialize(VallaRel.Xml.Schema.XmlSchemaObject partialValidationType)
        {
            _XmlSchemaValidator.Initialize((System.Xml.Schema.XmlSchemaObject)partialValidationType);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public void ValidateElement(string localName, string namespaceUri, VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            _XmlSchemaValidator.ValidateElement(localName, namespaceUri, (System.Xml.Schema.XmlSchemaInfo)schemaInfo);
        }
        
        /// <summary>
        /// Also passes the xsi:type, xsi:nil and schema-location attribute values of the element,
        /// so the inner validator can apply them at the element start.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ValidateElement(string localName, string namespaceUri, VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo, string xsiType, string xsiNil, string xsiSchemaLocation, string xsiNoNamespaceSchemaLocation)
        {
            _XmlSchemaValidator.ValidateElement(localName, namespaceUri, (System.Xml.Schema.XmlSchemaInfo)schemaInfo, xsiType, xsiNil, xsiSchemaLocation, xsiNoNamespaceSchemaLocation);
        }
        
        /// <summary>
        /// Returns the typed attribute value from the inner validator as a plain object.
        /// ValidateAttribute_ returns the same value wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object ValidateAttribute(string localName, string namespaceUri, string attributeValue, VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            return (object)_XmlSchemaValidator.ValidateAttribute(localName, namespaceUri, attributeValue, (System.Xml.Schema.XmlSchemaInfo)schemaInfo);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ValidateAttribute_(string localName, string namespaceUri, string attributeValue, VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidator.ValidateAttribute(localName, namespaceUri, attributeValue, (System.Xml.Schema.XmlSchemaInfo)schemaInfo));
        }

        /// <summary>
        /// Wraps the host getter in a System XmlValueGetter lambda. The host getter is called only
        /// when the inner validator invokes that lambda, not when the lambda is built.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ValidateAttribute(string localName, string namespaceUri, VallaRel.Xml.Schema.XmlValueGetter attributeValue, VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            return _XmlSchemaValidator.ValidateAttribute(localName, namespaceUri, new System.Xml.Schema.XmlValueGetter(() => attributeValue()), (System.Xml.Schema.XmlSchemaInfo)schemaInfo);
        }
        
        /// <summary>
        /// Uses the same lazy getter wrapping as the object overload, with the typed result passed
        /// through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ValidateAttribute_(string localName, string namespaceUri, XmlValueGetter attributeValue, XmlSchemaInfo schemaInfo)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidator.ValidateAttribute(localName, namespaceUri, new System.Xml.Schema.XmlValueGetter(() => attributeValue()), (System.Xml.Schema.XmlSchemaInfo)schemaInfo));
        }
        
        /// <summary>
        /// The list is cast to System.Collections.ArrayList before the inner validator adds the
        /// current element's unspecified default attributes to it. Call it before
        /// ValidateEndOfAttributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void GetUnspecifiedDefaultAttributes(VallaRel.Collections.ArrayList defaultAttributes)
        {
            _XmlSchemaValidator.GetUnspecifiedDefaultAttributes((System.Collections.ArrayList)defaultAttributes);
        }
        
        /// <summary>
        /// Closes the attribute phase of the current element; text, whitespace or child elements
        /// follow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void ValidateEndOfAttributes(VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            _XmlSchemaValidator.ValidateEndOfAttributes((System.Xml.Schema.XmlSchemaInfo)schemaInfo);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public void ValidateText(string elementValue)
        {
            _XmlSchemaValidator.ValidateText(elementValue);
        }
        
        /// <summary>
        /// As with the attribute getter overloads, the host getter is wrapped and called only when
        /// the inner validator asks for the text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void ValidateText(XmlValueGetter elementValue)
        {
            _XmlSchemaValidator.ValidateText(new System.Xml.Schema.XmlValueGetter(() => elementValue()));
        }

        /// <summary>
        /// Reports whitespace-only content of the current element to the inner validator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void ValidateWhitespace(string elementValue)
        {
            _XmlSchemaValidator.ValidateWhitespace(elementValue);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public void ValidateWhitespace(XmlValueGetter elementValue)
        {
            _XmlSchemaValidator.ValidateWhitespace(new System.Xml.Schema.XmlValueGetter(() => elementValue()));
        }
        
        /// <summary>
        /// Returns the element's typed value as a plain object; ValidateEndElement_ returns it as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object ValidateEndElement(VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            return (object)_XmlSchemaValidator.ValidateEndElement((System.Xml.Schema.XmlSchemaInfo)schemaInfo);
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject ValidateEndElement_(XmlSchemaInfo schemaInfo)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidator.ValidateEndElement((System.Xml.Schema.XmlSchemaInfo)schemaInfo));
        }

        /// <summary>
        /// typedValue passes through ClrUtils.UnwrapObject, so a host wrapper reaches the inner
        /// validator as the object beneath it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object ValidateEndElement(VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo, object typedValue)
        {
            return (object)_XmlSchemaValidator.ValidateEndElement((System.Xml.Schema.XmlSchemaInfo)schemaInfo, ClrUtils.UnwrapObject(typedValue));
        }
        
        /// <summary>
        /// Shares its name with the object overload and is told apart by the ClrObject parameter
        /// type. The typed result is passed through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject ValidateEndElement(XmlSchemaInfo schemaInfo, ClrObject typedValue)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidator.ValidateEndElement((System.Xml.Schema.XmlSchemaInfo)schemaInfo, ClrUtils.UnwrapObject(typedValue)));
        }
        
        /// <summary>
        /// Ends the current element without validating the rest of its content.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void SkipToEndElement(VallaRel.Xml.Schema.XmlSchemaInfo schemaInfo)
        {
            _XmlSchemaValidator.SkipToEndElement((System.Xml.Schema.XmlSchemaInfo)schemaInfo);
        }
        
        /// <summary>
        /// Final call of the run begun by Initialize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public void EndValidation()
        {
            _XmlSchemaValidator.EndValidation();
        }
        
        /// <summary>
        /// Lists the particles the inner validator would accept next at the current point, cast to
        /// the host particle array type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Xml.Schema.XmlSchemaParticleArray GetExpectedParticles()
        {
            return (VallaRel.Xml.Schema.XmlSchemaParticleArray)_XmlSchemaValidator.GetExpectedParticles();
        }
        
        /// <summary>
        /// Lists the attributes the inner validator still allows on the current element, cast to
        /// the host attribute array type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Xml.Schema.XmlSchemaAttributeArray GetExpectedAttributes()
        {
            return (VallaRel.Xml.Schema.XmlSchemaAttributeArray)_XmlSchemaValidator.GetExpectedAttributes();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public override string ToString()
        {
            return _XmlSchemaValidator.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the comparison uses the inner validator's Equals on
        /// the object under it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner validator so that hashing follows the same object the Equals
        /// overloads compare.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override int GetHashCode()
        {
            return _XmlSchemaValidator.GetHashCode();
        }
        
        /// <summary>
        /// Hides Object.GetType and reports the inner validator's type to callers that hold this
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public new Type GetType()
        {
            return (Type)_XmlSchemaValidator.GetType();
        }
        
        /// <summary>
        /// The wrapper's own runtime type, taken through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public object Unwrap()
        {
            return (object)_XmlSchemaValidator;
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaValidator);
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidator);
        }

        #endregion

        #region Properties

        #endregion

        #region Conversion methods

        /// <summary>
        /// Each conversion from a raw validator makes a new wrapper with an empty handler map.
        /// Handlers added through another wrapper over the same validator cannot be removed through
        /// this one.
        /// </summary>
        public static implicit operator XmlSchemaValidator(System.Xml.Schema.XmlSchemaValidator xmlSchemaValidator)
        {
            if (xmlSchemaValidator != null)
                return new XmlSchemaValidator(xmlSchemaValidator);
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaValidator(XmlSchemaValidator xmlSchemaValidator)
        {
            if (xmlSchemaValidator != null)
                return xmlSchemaValidator._XmlSchemaValidator;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System validator type, so a ClrObject holding
        /// something else makes the cast fail.
        /// </summary>
        public static implicit operator XmlSchemaValidator(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaValidator((System.Xml.Schema.XmlSchemaValidator)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null stays null; otherwise the ClrObject is built from the inner validator, not from
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaValidator xmlSchemaValidator)
        {
            if (xmlSchemaValidator != null)
                return ClrUtils.AsClrObject(xmlSchemaValidator._XmlSchemaValidator);
            return null;
        }

        #endregion
    }
}
