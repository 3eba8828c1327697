/*
 * Wraps one System.ServiceModel.Syndication.XmlSyndicationContent for script and COM callers; it
 * stores the object in _XmlSyndicationContent and forwards each member to it. The constructors
 * build the content from a reader, from a payload plus a data-contract or XML serializer, from a
 * SyndicationElementExtension wrapper, or by unwrapping a SyndicationContent wrapper; ClrObject
 * payloads are unwrapped first. Members that the framework's SyndicationContent base declares are
 * reached by casting the inner object to that base. ReadContent uses the lazily cached _instance
 * to call the framework's generic ReadContent by name with a type given at run time, and the
 * implicit operators map null to null.
 */
namespace VallaRel.ServiceModel.Syndication
{
    public class XmlSyndicationContent : VallaRel.IClrObject
    {
        /// <summary>
        /// The framework object that every member forwards to; only constructors assign it.
        /// </summary>
        private System.ServiceModel.Syndication.XmlSyndicationContent _XmlSyndicationContent;

        /// <summary>
        /// Holds the ClrObject view that the first read of _instance builds.
        /// </summary>
        private VallaRel.ClrObject _Instance;

        public XmlSyndicationContent(System.ServiceModel.Syndication.XmlSyndicationContent xmlSyndicationContent)
        {
            this._XmlSyndicationContent = xmlSyndicationContent;
        }

        public XmlSyndicationContent(VallaRel.Xml.XmlReader reader)
        {
            // The VallaRel reader is cast to System.Xml.XmlReader before the framework reads the
            // content from it.
            this._XmlSyndicationContent = new System.ServiceModel.Syndication.XmlSyndicationContent(((System.Xml.XmlReader)(reader)));
        }

        /// <summary>
        /// type is the content type string and passes unchanged to the framework. The payload goes
        /// with the data-contract serializer after the serializer is cast to
        /// System.Runtime.Serialization.XmlObjectSerializer.
        /// </summary>
        public XmlSyndicationContent(string type, System.Object dataContractExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            this._XmlSyndicationContent = new System.ServiceModel.Syndication.XmlSyndicationContent(type, dataContractExtension, ((System.Runtime.Serialization.XmlObjectSerializer)(dataContractSerializer)));
        }

        /// <summary>
        /// Overload resolution picks this form whenever the payload is statically a ClrObject, so
        /// the framework receives what ClrUtils.UnwrapObject returns.
        /// </summary>
        public XmlSyndicationContent(string type, VallaRel.ClrObject dataContractExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            this._XmlSyndicationContent = new System.ServiceModel.Syndication.XmlSyndicationContent(type, VallaRel.Common.ClrUtils.UnwrapObject(dataContractExtension), ((System.Runtime.Serialization.XmlObjectSerializer)(dataContractSerializer)));
        }

        public XmlSyndicationContent(string type, System.Object xmlSerializerExtension, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            // The XmlSerializer variant casts the VallaRel serializer to
            // System.Xml.Serialization.XmlSerializer; the next overload also unwraps a ClrObject
            // payload.
            this._XmlSyndicationContent = new System.ServiceModel.Syndication.XmlSyndicationContent(type, xmlSerializerExtension, ((System.Xml.Serialization.XmlSerializer)(serializer)));
        }

        public XmlSyndicationContent(string type, VallaRel.ClrObject xmlSerializerExtension, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            this._XmlSyndicationContent = new System.ServiceModel.Syndication.XmlSyndicationContent(type, VallaRel.Common.ClrUtils.UnwrapObject(xmlSerializerExtension), ((System.Xml.Serialization.XmlSerializer)(serializer)));
        }

        /// <summary>
        /// The wrapper argument is converted by the implicit operator of
        /// SyndicationElementExtension, so a null wrapper reaches the framework as null.
        /// </summary>
        public XmlSyndicationContent(string type, VallaRel.ServiceModel.Syndication.SyndicationElementExtension @extension)
        {
            this._XmlSyndicationContent = new System.ServiceModel.Syndication.XmlSyndicationContent(type, ((System.ServiceModel.Syndication.SyndicationElementExtension)(@extension)));
        }

        /// <summary>
        /// Chains to the framework-instance constructor, passing what
        /// ClrUtils.UnWrap&lt;XmlSyndicationContent&gt; returns for the SyndicationContent wrapper,
        /// so a base-type wrapper can be narrowed to this class.
        /// </summary>
        public XmlSyndicationContent(VallaRel.ServiceModel.Syndication.SyndicationContent syndicationcontent) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Syndication.XmlSyndicationContent>(syndicationcontent))
        {
        }

        /// <summary>
        /// Builds a new wrapper for each conversion. Null stays null rather than becoming a wrapper
        /// around null, which would throw on first member use.
        /// </summary>
        public static implicit operator XmlSyndicationContent(System.ServiceModel.Syndication.XmlSyndicationContent xmlSyndicationContent)
        {
            if ((xmlSyndicationContent != null))
            {
                return new XmlSyndicationContent(xmlSyndicationContent);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the stored inner reference itself; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Syndication.XmlSyndicationContent(XmlSyndicationContent xmlSyndicationContent)
        {
            if ((xmlSyndicationContent != null))
            {
                return xmlSyndicationContent._XmlSyndicationContent;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object must be an XmlSyndicationContent, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlSyndicationContent(VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new XmlSyndicationContent(((System.ServiceModel.Syndication.XmlSyndicationContent)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject directly and leaves the _instance cache untouched.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(XmlSyndicationContent xmlSyndicationContent)
        {
            if ((xmlSyndicationContent != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSyndicationContent._XmlSyndicationContent);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// AsClrObject creates this on first access, and later reads reuse it. Only the ReadContent
        /// members read it.
        /// </summary>
        internal VallaRel.ClrObject _instance
        {
            get
            {
                if ((this._Instance == null))
                {
                    this._Instance = this.AsClrObject();
                }
                return this._Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Syndication.SyndicationElementExtension Extension
        {
            get
            {
                // The framework extension is converted by the implicit operator of the
                // SyndicationElementExtension wrapper, so each read builds a new wrapper and a
                // null extension gives null.
                return this._XmlSyndicationContent.Extension;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Type
        {
            get
            {
                // Type, AttributeExtensions, Clone and WriteTo are reached through a cast to
                // SyndicationContent, the framework base class that declares them.
                return ((System.ServiceModel.Syndication.SyndicationContent)(this._XmlSyndicationContent)).Type;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions
        {
            get
            {
                // Passes the framework's attribute dictionary to ClrUtils.Wrap as a
                // GenericDictionary instead of exposing its generic type.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(((System.ServiceModel.Syndication.SyndicationContent)(this._XmlSyndicationContent)).AttributeExtensions);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Syndication.SyndicationContent Clone()
        {
            // The framework clone is cast to the VallaRel SyndicationContent wrapper, so callers
            // get the base-type wrapper. Passing it to the constructor that takes
            // SyndicationContent gives this class back.
            return ((VallaRel.ServiceModel.Syndication.SyndicationContent)(((System.ServiceModel.Syndication.SyndicationContent)(this._XmlSyndicationContent)).Clone()));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Xml.XmlDictionaryReader GetReaderAtContent()
        {
            // Casts the framework's dictionary reader to the VallaRel XmlDictionaryReader type.
            return ((VallaRel.Xml.XmlDictionaryReader)(this._XmlSyndicationContent.GetReaderAtContent()));
        }

        /// <summary>
        /// Calls the framework's generic ReadContent with TContent as the type argument and no
        /// parameters, and returns a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Object ReadContent(VallaRel.Type TContent)
        {
            return this._instance.InvokeGenericMethod<object>("ReadContent", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TContent))}));
        }

        /// <summary>
        /// Returns the same result as a ClrObject and passes a null parameter-type array with empty
        /// arguments; the underscore is needed because return type alone cannot overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ClrObject ReadContent_(VallaRel.Type TContent)
        {
            return this._instance.InvokeGenericMethod<VallaRel.ClrObject>("ReadContent", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TContent))}), ((VallaRel.TypeArray)(null)), new System.Object[0]);
        }

        /// <summary>
        /// Naming XmlObjectSerializer in the parameter-type array selects
        /// ReadContent&lt;T&gt;(XmlObjectSerializer); dataContractSerializer goes into the argument
        /// array as it was received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Object ReadContent(VallaRel.Type TContent, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            return this._instance.InvokeGenericMethod<object>("ReadContent", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TContent))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Runtime.Serialization.XmlObjectSerializer)}), new object[] {
                        dataContractSerializer});
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ClrObject ReadContent_(VallaRel.Type TContent, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            return this._instance.InvokeGenericMethod<VallaRel.ClrObject>("ReadContent", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TContent))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Runtime.Serialization.XmlObjectSerializer)}), new object[] {
                        dataContractSerializer});
        }

        /// <summary>
        /// Matches the data-contract pair except for typeof(XmlSerializer), which selects the
        /// framework's XmlSerializer overload of ReadContent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public System.Object ReadContent(VallaRel.Type TContent, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            return this._instance.InvokeGenericMethod<object>("ReadContent", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TContent))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Xml.Serialization.XmlSerializer)}), new object[] {
                        serializer});
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject ReadContent_(VallaRel.Type TContent, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            return this._instance.InvokeGenericMethod<VallaRel.ClrObject>("ReadContent", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TContent))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Xml.Serialization.XmlSerializer)}), new object[] {
                        serializer});
        }

        /// <summary>
        /// After the writer is cast to System.Xml.XmlWriter, the framework base writes the content
        /// inside an outer element named by outerElementName and outerElementNamespace.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void WriteTo(VallaRel.Xml.XmlWriter writer, string outerElementName, string outerElementNamespace)
        {
            ((System.ServiceModel.Syndication.SyndicationContent)(this._XmlSyndicationContent)).WriteTo(((System.Xml.XmlWriter)(writer)), outerElementName, outerElementNamespace);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return this._XmlSyndicationContent.ToString();
        }

        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject and then compared by the inner
        /// object's Equals; GetHashCode forwards to the inner object in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return this._XmlSyndicationContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._XmlSyndicationContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return this._XmlSyndicationContent.GetHashCode();
        }

        /// <summary>
        /// Passes the inner object to ClrUtils.Wrap typed as the SyndicationContent wrapper, the
        /// reverse of the constructor that narrows such a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Syndication.SyndicationContent AsSyndicationContent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Syndication.SyndicationContent>(this._XmlSyndicationContent);
        }

        /// <summary>
        /// Reports the inner framework type, whereas GetWrappedType uses base.GetType() and so
        /// reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType()
        {
            return ((VallaRel.Type)(this._XmlSyndicationContent.GetType()));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType()
        {
            return ((VallaRel.Type)(base.GetType()));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Hands out the live inner reference, which stays shared with this wrapper.
            return this._XmlSyndicationContent;
        }

        /// <summary>
        /// AsPointer and AsClrObject both pass the inner object to ClrUtils; _instance caches what
        /// AsClrObject returns the first time it is used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._XmlSyndicationContent);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._XmlSyndicationContent);
        }
    }
}
