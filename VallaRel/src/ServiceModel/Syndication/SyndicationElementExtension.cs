/*
 * Wraps one System.ServiceModel.Syndication.SyndicationElementExtension so that script and COM
 * callers can build it, convert it, read it and write it out. Each constructor stores a framework
 * instance in _SyndicationElementExtension, and the other members forward to it. Overloads that
 * take VallaRel.ClrObject first pass their argument through ClrUtils.UnwrapObject, while the
 * System.Object overloads pass the argument as it is. The implicit operators convert between the
 * wrapper, the framework type and ClrObject, and map null to null. Reading the extension as a
 * chosen type goes through the lazily cached _instance, which calls the framework's generic
 * GetObject by name with a type supplied at run time.
 */
namespace VallaRel.ServiceModel.Syndication
{
    public class SyndicationElementExtension : VallaRel.IClrObject
    {
        /// <summary>
        /// The framework object that every member forwards to; only constructors assign it. The
        /// constructor that takes a framework instance stores its argument without a null check, so
        /// a null here makes member calls throw NullReferenceException. The implicit operators
        /// avoid that by returning null instead of building such a wrapper.
        /// </summary>
        private System.ServiceModel.Syndication.SyndicationElementExtension _SyndicationElementExtension;

        /// <summary>
        /// Caches the ClrObject view of the inner object; the first read of _instance fills it and
        /// later reads reuse it.
        /// </summary>
        private VallaRel.ClrObject _Instance;

        /// <summary>
        /// Keeps the given reference rather than a copy, so this wrapper and the caller share one
        /// framework object.
        /// </summary>
        public SyndicationElementExtension(System.ServiceModel.Syndication.SyndicationElementExtension syndicationElementExtension)
        {
            this._SyndicationElementExtension = syndicationElementExtension;
        }

        public SyndicationElementExtension(VallaRel.Xml.XmlReader xmlReader)
        {
            // The VallaRel reader is cast to System.Xml.XmlReader, and the framework constructor
            // then reads the extension element from it.
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(((System.Xml.XmlReader)(xmlReader)));
        }

        public SyndicationElementExtension(System.Object dataContractExtension)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(dataContractExtension);
        }

        /// <summary>
        /// Overload resolution picks this form whenever the argument is statically a ClrObject, so
        /// the framework receives what ClrUtils.UnwrapObject returns rather than the ClrObject
        /// itself.
        /// </summary>
        public SyndicationElementExtension(VallaRel.ClrObject dataContractExtension)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(VallaRel.Common.ClrUtils.UnwrapObject(dataContractExtension));
        }

        public SyndicationElementExtension(System.Object dataContractExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(dataContractExtension, ((System.Runtime.Serialization.XmlObjectSerializer)(dataContractSerializer)));
        }

        public SyndicationElementExtension(VallaRel.ClrObject dataContractExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(VallaRel.Common.ClrUtils.UnwrapObject(dataContractExtension), ((System.Runtime.Serialization.XmlObjectSerializer)(dataContractSerializer)));
        }

        /// <summary>
        /// outerName and outerNamespace go unchanged to the framework constructor together with the
        /// payload.
        /// </summary>
        public SyndicationElementExtension(string outerName, string outerNamespace, System.Object dataContractExtension)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(outerName, outerNamespace, dataContractExtension);
        }

        public SyndicationElementExtension(string outerName, string outerNamespace, VallaRel.ClrObject dataContractExtension)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(outerName, outerNamespace, VallaRel.Common.ClrUtils.UnwrapObject(dataContractExtension));
        }

        public SyndicationElementExtension(string outerName, string outerNamespace, System.Object dataContractExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(outerName, outerNamespace, dataContractExtension, ((System.Runtime.Serialization.XmlObjectSerializer)(dataContractSerializer)));
        }

        public SyndicationElementExtension(string outerName, string outerNamespace, VallaRel.ClrObject dataContractExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer dataContractSerializer)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(outerName, outerNamespace, VallaRel.Common.ClrUtils.UnwrapObject(dataContractExtension), ((System.Runtime.Serialization.XmlObjectSerializer)(dataContractSerializer)));
        }

        /// <summary>
        /// In the XmlSerializer form the VallaRel serializer is cast to
        /// System.Xml.Serialization.XmlSerializer; the next overload does the same after it unwraps
        /// a ClrObject payload.
        /// </summary>
        public SyndicationElementExtension(System.Object xmlSerializerExtension, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(xmlSerializerExtension, ((System.Xml.Serialization.XmlSerializer)(serializer)));
        }

        public SyndicationElementExtension(VallaRel.ClrObject xmlSerializerExtension, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            this._SyndicationElementExtension = new System.ServiceModel.Syndication.SyndicationElementExtension(VallaRel.Common.ClrUtils.UnwrapObject(xmlSerializerExtension), ((System.Xml.Serialization.XmlSerializer)(serializer)));
        }

        /// <summary>
        /// Builds a fresh wrapper for each conversion, so converting the same framework object
        /// twice gives two distinct wrappers around one shared inner instance.
        /// </summary>
        public static implicit operator SyndicationElementExtension(System.ServiceModel.Syndication.SyndicationElementExtension syndicationElementExtension)
        {
            if ((syndicationElementExtension != null))
            {
                return new SyndicationElementExtension(syndicationElementExtension);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the stored inner reference itself, not a copy; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Syndication.SyndicationElementExtension(SyndicationElementExtension syndicationElementExtension)
        {
            if ((syndicationElementExtension != null))
            {
                return syndicationElementExtension._SyndicationElementExtension;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject that holds any other
        /// type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator SyndicationElementExtension(VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new SyndicationElementExtension(((System.ServiceModel.Syndication.SyndicationElementExtension)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on the inner object directly, so this path neither reads nor
        /// fills the _instance cache.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(SyndicationElementExtension syndicationElementExtension)
        {
            if ((syndicationElementExtension != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(syndicationElementExtension._SyndicationElementExtension);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Created on first access and kept in _Instance. Only the generic GetObject members read
        /// it, because they need a ClrObject in order to invoke a method by name.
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

        /// <summary>
        /// The DispId values number the members one after another for late-bound dispatch;
        /// renumbering one changes the identifier that callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string OuterName
        {
            get
            {
                return this._SyndicationElementExtension.OuterName;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string OuterNamespace
        {
            get
            {
                return this._SyndicationElementExtension.OuterNamespace;
            }
        }

        /// <summary>
        /// Invokes the framework's GetObject&lt;T&gt; with TExtension as the type argument and
        /// passes no parameter types or arguments; the result comes back as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Object GetObject(VallaRel.Type TExtension)
        {
            return this._instance.InvokeGenericMethod<object>("GetObject", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TExtension))}));
        }

        /// <summary>
        /// Makes the same call as GetObject but returns a ClrObject, and passes an explicit null
        /// parameter-type array with an empty argument array. The trailing underscore keeps the
        /// name distinct, since C# cannot overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ClrObject GetObject_(VallaRel.Type TExtension)
        {
            return this._instance.InvokeGenericMethod<VallaRel.ClrObject>("GetObject", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TExtension))}), ((VallaRel.TypeArray)(null)), new System.Object[0]);
        }

        /// <summary>
        /// The parameter-type array names XmlObjectSerializer, so InvokeGenericMethod selects
        /// GetObject&lt;T&gt;(XmlObjectSerializer) rather than the XmlSerializer overload. The
        /// serializer goes into the argument array as it was passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Object GetObject(VallaRel.Type TExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
        {
            return this._instance.InvokeGenericMethod<object>("GetObject", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TExtension))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Runtime.Serialization.XmlObjectSerializer)}), new object[] {
                        serializer});
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject GetObject_(VallaRel.Type TExtension, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
        {
            return this._instance.InvokeGenericMethod<VallaRel.ClrObject>("GetObject", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TExtension))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Runtime.Serialization.XmlObjectSerializer)}), new object[] {
                        serializer});
        }

        /// <summary>
        /// Differs from the XmlObjectSerializer pair only in the parameter type it names,
        /// typeof(XmlSerializer), which selects the framework's XmlSerializer overload of
        /// GetObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Object GetObject(VallaRel.Type TExtension, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            return this._instance.InvokeGenericMethod<object>("GetObject", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TExtension))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Xml.Serialization.XmlSerializer)}), new object[] {
                        serializer});
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject GetObject_(VallaRel.Type TExtension, VallaRel.Xml.Serialization.XmlSerializer serializer)
        {
            return this._instance.InvokeGenericMethod<VallaRel.ClrObject>("GetObject", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(TExtension))}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Xml.Serialization.XmlSerializer)}), new object[] {
                        serializer});
        }

        /// <summary>
        /// The raw reader is cast to the VallaRel reader wrapper so script callers get a
        /// COM-visible object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Xml.XmlReader GetReader()
        {
            return ((VallaRel.Xml.XmlReader)(this._SyndicationElementExtension.GetReader()));
        }

        /// <summary>
        /// Casts the VallaRel writer to System.Xml.XmlWriter and lets the framework write the
        /// extension element to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void WriteTo(VallaRel.Xml.XmlWriter writer)
        {
            this._SyndicationElementExtension.WriteTo(((System.Xml.XmlWriter)(writer)));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return this._SyndicationElementExtension.ToString();
        }

        /// <summary>
        /// Equality and hashing defer to the inner object, and the argument first passes through
        /// ClrUtils.UnwrapObject before the inner Equals sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return this._SyndicationElementExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._SyndicationElementExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return this._SyndicationElementExtension.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the inner framework object, cast to
        /// VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetType()
        {
            return ((VallaRel.Type)(this._SyndicationElementExtension.GetType()));
        }

        /// <summary>
        /// base.GetType() returns the runtime type of this wrapper class itself, which is the
        /// reverse of what GetType above reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Type GetWrappedType()
        {
            return ((VallaRel.Type)(base.GetType()));
        }

        /// <summary>
        /// Returns the live inner reference, which stays shared with this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return this._SyndicationElementExtension;
        }

        /// <summary>
        /// AsPointer and AsClrObject both hand the inner object, not the wrapper, to ClrUtils.
        /// AsClrObject calls ClrUtils each time it runs, whereas _instance calls it once and caches
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._SyndicationElementExtension);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SyndicationElementExtension);
        }
    }
}
