/*
 * Gives COM clients access to a System.Xml.Xsl.Runtime.XmlQueryRuntime by holding one framework
 * runtime and forwarding its members to it. Incoming VallaRel navigators, lists and indexes are
 * cast or unwrapped to framework types, and returned framework objects are cast or wrapped back,
 * so most methods are a conversion, a forwarded call and a conversion. Each member that returns
 * object has a twin, with an underscore suffix or a ClrObject parameter, that gives the same
 * result as a ClrObject. Methods with out parameters route the framework value through a local of
 * the framework type before converting it. Other wrappers here take this type, as
 * DodSequenceMerge.Create does, so its null-preserving conversions decide what they pass on.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Xml.Xsl.Runtime
{
    [Guid("c85f8dfd-7884-35dd-97d5-2224f1258951")]
    [ProgId("VallaRel.Xml.Xsl.Runtime.XmlQueryRuntime")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class XmlQueryRuntime
       : IClrObject
    {        
        #region " Constructors and Destructors "
        /// <summary>
        /// Must be non-null for forwarding to work; a wrapper built around null throws
        /// NullReferenceException from each member that dereferences this field.
        /// </summary>
        private System.Xml.Xsl.Runtime.XmlQueryRuntime _XmlQueryRuntime;
        
        public XmlQueryRuntime(System.Xml.Xsl.Runtime.XmlQueryRuntime xmlQueryRuntime)
        {
            this._XmlQueryRuntime = xmlQueryRuntime;
        }
        #endregion " Constructors and Destructors "

        #region " Operators "
        /// <summary>
        /// Unlike the conversions from framework types in the other wrappers here, this one tests
        /// for null, so a null framework runtime becomes a null wrapper rather than a wrapper
        /// around null.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator XmlQueryRuntime(System.Xml.Xsl.Runtime.XmlQueryRuntime xmlQueryRuntime)
        {
            if (xmlQueryRuntime != null) {
                return new XmlQueryRuntime(xmlQueryRuntime);
            } else {
                return null;
            }
        }
        
        /// <summary>
        /// Null maps to null, which is the path a null runtime wrapper takes when passed to
        /// DodSequenceMerge.Create.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator System.Xml.Xsl.Runtime.XmlQueryRuntime(XmlQueryRuntime xmlQueryRuntime)
        {
            if (xmlQueryRuntime != null) {
                return xmlQueryRuntime._XmlQueryRuntime;
            } else {
                return null;
            }
        }
        
        /// <summary>
        /// Fails with InvalidCastException if the unwrapped ClrObject is not a framework
        /// XmlQueryRuntime.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator XmlQueryRuntime(ClrObject rObject)
        {
            if (! ((object)rObject == null)) {
                return new XmlQueryRuntime((System.Xml.Xsl.Runtime.XmlQueryRuntime)(ClrUtils.UnwrapObject(rObject)));
            } else {
                return null;
            }
        }
        
        [ComVisible(false)]
        public static implicit operator ClrObject(XmlQueryRuntime xmlQueryRuntime)
        {
            if (xmlQueryRuntime != null) {
                return ClrUtils.AsClrObject(xmlQueryRuntime._XmlQueryRuntime);
            } else {
                return null;
            }
        }
        #endregion " Operators "

		#region " System.Xml.Xsl.Runtime.XmlQueryRuntime Members "
        /// <summary>
        /// Each property casts the framework object to the VallaRel type of the same name on every
        /// read, so this class caches no wrapper.
        /// </summary>
        [DispId(0)]
        public XmlQueryContext ExternalContext
        {
            get
            {
                return (XmlQueryContext)(_XmlQueryRuntime.ExternalContext);
            }
        }

        [DispId(1)]
        public XsltLibrary XsltFunctions
        {
            get
            {
                return (XsltLibrary)(_XmlQueryRuntime.XsltFunctions);
            }
        }

        [DispId(2)]
        public XmlNameTable NameTable
        {
            get
            {
                return (XmlNameTable)(_XmlQueryRuntime.NameTable);
            }
        }

        [DispId(3)]
        public XmlQueryOutput Output
        {
            get
            {
                return (XmlQueryOutput)(_XmlQueryRuntime.Output);
            }
        }

        /// <summary>
        /// The Debug members work by name. The string array is cast to VallaRel.StringArray, and
        /// the value list is wrapped through ClrUtils.
        /// </summary>
        [DispId(4)]
        public VallaRel.StringArray DebugGetGlobalNames()
        {
            return (VallaRel.StringArray)(_XmlQueryRuntime.DebugGetGlobalNames());
        }
        
        [DispId(5)]
        public VallaRel.Collections.IList DebugGetGlobalValue(string name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlQueryRuntime.DebugGetGlobalValue(name));
        }
        
        /// <summary>
        /// Both overloads take the same unwrap-then-forward path through ClrUtils; they differ only
        /// in the declared type of value.
        /// </summary>
        [DispId(6)]
        public void DebugSetGlobalValue(string name, object value)
        {
            _XmlQueryRuntime.DebugSetGlobalValue(name, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(7)]
        public void DebugSetGlobalValue(string name, ClrObject value)
        {
            _XmlQueryRuntime.DebugSetGlobalValue(name, ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Unwraps seq with ClrUtils.UnWrap&lt;IList&gt;, a different helper from the UnwrapObject
        /// used elsewhere, and returns the framework result unwrapped; the underscore twin returns
        /// it as a ClrObject.
        /// </summary>
        [DispId(8)]
        public object DebugGetXsltValue(VallaRel.Collections.IList seq)
        {
            return _XmlQueryRuntime.DebugGetXsltValue(ClrUtils.UnWrap<System.Collections.IList>(seq));
        }
        
        [ComVisible(false)]
        [DispId(9)]
        public ClrObject DebugGetXsltValue_(VallaRel.Collections.IList seq)
        {
            return ClrUtils.AsClrObject(_XmlQueryRuntime.DebugGetXsltValue(ClrUtils.UnWrap<System.Collections.IList>(seq)));
        }
        
        /// <summary>
        /// Returns the framework object as is; GetEarlyBoundObject_ returns the same object wrapped
        /// as a ClrObject.
        /// </summary>
        [DispId(10)]
        public object GetEarlyBoundObject(int index)
        {
            return _XmlQueryRuntime.GetEarlyBoundObject(index);
        }
        
        [DispId(11)]
        public ClrObject GetEarlyBoundObject_(int index)
        {
            return ClrUtils.AsClrObject(_XmlQueryRuntime.GetEarlyBoundObject(index));
        }
        
        [DispId(12)]
        public bool EarlyBoundFunctionExists(string name, string namespaceUri)
        {
            return _XmlQueryRuntime.EarlyBoundFunctionExists(name, namespaceUri);
        }
        
        /// <summary>
        /// The index-based global members pass index straight through, so the framework reports an
        /// out-of-range index, not this wrapper.
        /// </summary>
        [DispId(13)]
        public bool IsGlobalComputed(int index)
        {
            return _XmlQueryRuntime.IsGlobalComputed(index);
        }
        
        [DispId(14)]
        public object GetGlobalValue(int index)
        {
            return _XmlQueryRuntime.GetGlobalValue(index);
        }
        
        [ComVisible(false)]
        [DispId(15)]
        public ClrObject GetGlobalValue_(int index)
        {
            return ClrUtils.AsClrObject(_XmlQueryRuntime.GetGlobalValue(index));
        }
        
        /// <summary>
        /// Both SetGlobalValue overloads unwrap value through ClrUtils before forwarding, matching
        /// DebugSetGlobalValue.
        /// </summary>
        [DispId(16)]
        public void SetGlobalValue(int index, object value)
        {
            _XmlQueryRuntime.SetGlobalValue(index, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(17)]
        public void SetGlobalValue(int index, ClrObject value)
        {
            _XmlQueryRuntime.SetGlobalValue(index, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(18)]
        public string GetAtomizedName(int index)
        {
            return _XmlQueryRuntime.GetAtomizedName(index);
        }
        
        /// <summary>
        /// Wraps the framework filter by cast. GetTypeFilter below takes the framework
        /// XPathNodeType enum directly, with no conversion.
        /// </summary>
        [DispId(19)]
        public XmlNavigatorFilter GetNameFilter(int index)
        {
            return (XmlNavigatorFilter)(_XmlQueryRuntime.GetNameFilter(index));
        }
        
        [DispId(20)]
        public XmlNavigatorFilter GetTypeFilter(System.Xml.XPath.XPathNodeType nodeType)
        {
            return (XmlNavigatorFilter)(_XmlQueryRuntime.GetTypeFilter(nodeType));
        }
        
        /// <summary>
        /// The two ParseTagName overloads differ in how the namespace is supplied: as an int index
        /// the framework resolves, or as a namespace string passed as is.
        /// </summary>
        [DispId(21)]
        public XmlQualifiedName ParseTagName(string tagName, int indexPrefixMappings)
        {
            return (XmlQualifiedName)(_XmlQueryRuntime.ParseTagName(tagName, indexPrefixMappings));
        }
        
        [DispId(22)]
        public XmlQualifiedName ParseTagName(string tagName, string ns)
        {
            return (XmlQualifiedName)(_XmlQueryRuntime.ParseTagName(tagName, ns));
        }
        
        /// <summary>
        /// Both navigators are cast to framework navigators before comparing; the second overload
        /// instead compares one navigator against names given by index.
        /// </summary>
        [DispId(23)]
        public bool IsQNameEqual(VallaRel.Xml.XPath.XPathNavigator n1, VallaRel.Xml.XPath.XPathNavigator n2)
        {
            return _XmlQueryRuntime.IsQNameEqual((System.Xml.XPath.XPathNavigator)n1, (System.Xml.XPath.XPathNavigator)n2);
        }
        
        [DispId(24)]
        public bool IsQNameEqual(VallaRel.Xml.XPath.XPathNavigator navigator, int indexLocalName, int indexNamespaceUri)
        {
            return _XmlQueryRuntime.IsQNameEqual((System.Xml.XPath.XPathNavigator)navigator, indexLocalName, indexNamespaceUri);
        }
        
        /// <summary>
        /// value is unwrapped and destinationType is passed on as System.Type. The ClrObject
        /// overload below returns the converted result as a ClrObject.
        /// </summary>
        [DispId(25)]
        public object ChangeTypeXsltArgument(int indexType, object value, Type destinationType)
        {
            return _XmlQueryRuntime.ChangeTypeXsltArgument(indexType, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        
        [ComVisible(false)]
        [DispId(26)]
        public ClrObject ChangeTypeXsltArgument(int indexType, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_XmlQueryRuntime.ChangeTypeXsltArgument(indexType, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        
        [DispId(27)]
        public object ChangeTypeXsltResult(int indexType, object value)
        {
            return _XmlQueryRuntime.ChangeTypeXsltResult(indexType, ClrUtils.UnwrapObject(value));
        }
        
        [ComVisible(false)]
        [DispId(28)]
        public ClrObject ChangeTypeXsltResult(int indexType, ClrObject value)
        {
            return ClrUtils.AsClrObject(_XmlQueryRuntime.ChangeTypeXsltResult(indexType, ClrUtils.UnwrapObject(value)));
        }
        
        /// <summary>
        /// Each list overload casts the unwrapped list to IList&lt;XPathItem&gt;, so a list of
        /// another element type throws InvalidCastException before the framework runs. The item
        /// overloads use the XPathItem conversion instead.
        /// </summary>
        [DispId(29)]
        public bool MatchesXmlType(VallaRel.Collections.Generic.GenericIList seq, int indexType)
        {
            return _XmlQueryRuntime.MatchesXmlType((System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(seq), indexType);
        }
        
        [DispId(30)]
        public bool MatchesXmlType(VallaRel.Xml.XPath.XPathItem item, int indexType)
        {
            return _XmlQueryRuntime.MatchesXmlType((System.Xml.XPath.XPathItem)(item), indexType);
        }
        
        [DispId(31)]
        public bool MatchesXmlType(VallaRel.Collections.Generic.GenericIList seq, System.Xml.Schema.XmlTypeCode code)
        {
            return _XmlQueryRuntime.MatchesXmlType((System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(seq), code);
        }
        
        [DispId(32)]
        public bool MatchesXmlType(VallaRel.Xml.XPath.XPathItem item, System.Xml.Schema.XmlTypeCode code)
        {
            return _XmlQueryRuntime.MatchesXmlType((System.Xml.XPath.XPathItem)(item), code);
        }
        
        /// <summary>
        /// GetCollation looks up by index while CreateCollation takes a string; both cast the
        /// framework result to the VallaRel XmlCollation.
        /// </summary>
        [DispId(33)]
        public XmlCollation GetCollation(int index)
        {
            return (XmlCollation)(_XmlQueryRuntime.GetCollation(index));
        }
        
        [DispId(34)]
        public XmlCollation CreateCollation(string collation)
        {
            return (XmlCollation)(_XmlQueryRuntime.CreateCollation(collation));
        }
        
        /// <summary>
        /// Returns the framework's int result unchanged after casting both navigators, so its sign
        /// convention is the framework's.
        /// </summary>
        [DispId(35)]
        public int ComparePosition(VallaRel.Xml.XPath.XPathNavigator navigatorThis, VallaRel.Xml.XPath.XPathNavigator navigatorThat)
        {
            return _XmlQueryRuntime.ComparePosition((System.Xml.XPath.XPathNavigator)navigatorThis, (System.Xml.XPath.XPathNavigator)navigatorThat);
        }
        
        /// <summary>
        /// The input list must unwrap to IList&lt;XPathNavigator&gt;, or the cast throws; the
        /// framework result is wrapped back as a GenericIList.
        /// </summary>
        [DispId(36)]
        public VallaRel.Collections.Generic.GenericIList DocOrderDistinct(VallaRel.Collections.Generic.GenericIList seq)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_XmlQueryRuntime.DocOrderDistinct((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)ClrUtils.UnwrapObject(seq)));
        }
        
        [DispId(37)]
        public string GenerateId(VallaRel.Xml.XPath.XPathNavigator navigator)
        {
            return _XmlQueryRuntime.GenerateId((System.Xml.XPath.XPathNavigator)(navigator));
        }
        
        /// <summary>
        /// A local of the framework XmlILIndex type receives the out value, because an out argument
        /// must match the parameter type exactly; the local is then cast to the VallaRel
        /// XmlILIndex. The returned bool is the framework's result as is.
        /// </summary>
        [DispId(38)]
        public bool FindIndex(VallaRel.Xml.XPath.XPathNavigator context, int indexId, out XmlILIndex index)
        {
            index = ClrUtils.GetDefault<XmlILIndex>();
            System.Xml.Xsl.Runtime.XmlILIndex outIndex = ClrUtils.GetDefault<System.Xml.Xsl.Runtime.XmlILIndex>();
            bool retVal = _XmlQueryRuntime.FindIndex((System.Xml.XPath.XPathNavigator)context, indexId, out outIndex);
            index = (XmlILIndex)(outIndex);
            return retVal;
        }
        
        /// <summary>
        /// Takes the same context and indexId pair that FindIndex looks up; index is cast to the
        /// framework type before forwarding.
        /// </summary>
        [DispId(39)]
        public void AddNewIndex(VallaRel.Xml.XPath.XPathNavigator context, int indexId, XmlILIndex index)
        {
            _XmlQueryRuntime.AddNewIndex((System.Xml.XPath.XPathNavigator)context, indexId, (System.Xml.Xsl.Runtime.XmlILIndex)index);
        }
        
        /// <summary>
        /// Uses the same out-through-local pattern as FindIndex; the caller gets a VallaRel
        /// XmlQueryOutput cast from the framework one.
        /// </summary>
        [DispId(40)]
        public void StartSequenceConstruction(out XmlQueryOutput output)
        {
            output = ClrUtils.GetDefault<XmlQueryOutput>();
            System.Xml.Xsl.Runtime.XmlQueryOutput outOutput = ClrUtils.GetDefault<System.Xml.Xsl.Runtime.XmlQueryOutput>();
            _XmlQueryRuntime.StartSequenceConstruction(out outOutput);
            output = (XmlQueryOutput)(outOutput);
        }
        
        /// <summary>
        /// Pairs with StartSequenceConstruction. The result is wrapped with the GenericIList
        /// constructor, unlike the ClrUtils.Wrap calls elsewhere, and output comes back through a
        /// local as in the other out methods.
        /// </summary>
        [DispId(41)]
        public VallaRel.Collections.Generic.GenericIList EndSequenceConstruction(out XmlQueryOutput output)
        {
            output = ClrUtils.GetDefault<XmlQueryOutput>();
            System.Xml.Xsl.Runtime.XmlQueryOutput outOutput = ClrUtils.GetDefault<System.Xml.Xsl.Runtime.XmlQueryOutput>();
            VallaRel.Collections.Generic.GenericIList retVal = new VallaRel.Collections.Generic.GenericIList(_XmlQueryRuntime.EndSequenceConstruction(out outOutput));
            output = (XmlQueryOutput)(outOutput);
            return retVal;
        }
        
        /// <summary>
        /// baseUri is forwarded unchanged; EndRtfConstruction is its pair and returns a navigator
        /// cast to the VallaRel type.
        /// </summary>
        [DispId(42)]
        public void StartRtfConstruction(string baseUri, out XmlQueryOutput output)
        {
            output = ClrUtils.GetDefault<XmlQueryOutput>();
            System.Xml.Xsl.Runtime.XmlQueryOutput outOutput = ClrUtils.GetDefault<System.Xml.Xsl.Runtime.XmlQueryOutput>();
            _XmlQueryRuntime.StartRtfConstruction(baseUri, out outOutput);
            output = (XmlQueryOutput)(outOutput);
        }
        
        [DispId(43)]
        public VallaRel.Xml.XPath.XPathNavigator EndRtfConstruction(out XmlQueryOutput output)
        {
            output = ClrUtils.GetDefault<XmlQueryOutput>();
            System.Xml.Xsl.Runtime.XmlQueryOutput outOutput = ClrUtils.GetDefault<System.Xml.Xsl.Runtime.XmlQueryOutput>();
            System.Xml.XPath.XPathNavigator retVal = _XmlQueryRuntime.EndRtfConstruction(out outOutput);
            output = (XmlQueryOutput)(outOutput);
            return (VallaRel.Xml.XPath.XPathNavigator)(retVal);
        }
        
        /// <summary>
        /// Needs no Start/End pair: text and baseUri go to the framework in one call, and the
        /// resulting navigator is cast to the VallaRel type.
        /// </summary>
        [DispId(44)]
        public VallaRel.Xml.XPath.XPathNavigator TextRtfConstruction(string text, string baseUri)
        {
            return (VallaRel.Xml.XPath.XPathNavigator)(_XmlQueryRuntime.TextRtfConstruction(text, baseUri));
        }
        
        [DispId(45)]
        public void SendMessage(string message)
        {
            _XmlQueryRuntime.SendMessage(message);
        }
        
        /// <summary>
        /// Forwards text unchanged; any exception the framework raises propagates to the caller
        /// through this method.
        /// </summary>
        [DispId(46)]
        public void ThrowException(string text)
        {
            _XmlQueryRuntime.ThrowException(text);
        }
        #endregion " System.Xml.Xsl.Runtime.XmlQueryRuntime Members "

		#region " System.Object Members "
        [DispId(47)]
        [ComVisible(false)]
        public override string ToString()
        {
            return _XmlQueryRuntime.ToString();
        }
        
        /// <summary>
        /// Equality unwraps obj through ClrUtils and uses the framework runtime's Equals; the
        /// ClrObject overload takes the same path.
        /// </summary>
        [DispId(48)]
        [ComVisible(false)]
        public override bool Equals(object obj)
        {
            return _XmlQueryRuntime.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(49)]
        public bool Equals(ClrObject obj)
        {
            return _XmlQueryRuntime.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(50)]
        [ComVisible(false)]
        public override int GetHashCode()
        {
            return _XmlQueryRuntime.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType to report the framework type; GetWrappedType uses base.GetType to
        /// report this wrapper's type.
        /// </summary>
        [DispId(51)]
        public new Type GetType()
        {
            return (Type)(_XmlQueryRuntime.GetType());
        }
        
        [DispId(52)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        #endregion " System.Object Members "

        #region " IClrObject Members "
        [DispId(53)]
        public object Unwrap()
        {
            return _XmlQueryRuntime;
        }

        /// <summary>
        /// AsPointer and AsClrObject hand the held framework runtime to ClrUtils, not this wrapper.
        /// </summary>
        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlQueryRuntime);
        }

        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlQueryRuntime);
        }
        #endregion " IClrObject Members "
    }
}
