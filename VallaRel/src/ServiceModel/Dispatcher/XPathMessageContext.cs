/*
 * Exposes a framework System.ServiceModel.Dispatcher.XPathMessageContext to late-bound callers
 * through a wrapper that holds one instance and forwards most members to it. Constructors either
 * adopt an existing instance or build a new one, and four implicit conversions move between the
 * wrapper, the framework type and ClrObject, each returning null for null input. Namespace members
 * work on the inner context's scope stack. Framework objects in results go out through
 * ClrUtils.Wrap, typed as project interfaces, while strings, bools and ints pass straight through.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Xsl;
using VallaRel.Xml.XPath;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class XPathMessageContext : IClrObject
    {
        /// <summary>
        /// The only state: every forwarding member reads it and nothing here reassigns it after
        /// construction, so all calls on one wrapper reach the same framework instance.
        /// </summary>
        private System.ServiceModel.Dispatcher.XPathMessageContext _XPathMessageContext = null;

        /// <summary>
        /// Adopts the given instance without a null check, so a wrapper over null throws
        /// NullReferenceException on its first forwarding member.
        /// </summary>
        public XPathMessageContext(System.ServiceModel.Dispatcher.XPathMessageContext xPathMessageContext)
        {
            _XPathMessageContext = xPathMessageContext;
        }

        public XPathMessageContext()
        {
            _XPathMessageContext = new System.ServiceModel.Dispatcher.XPathMessageContext();
        }

        public XPathMessageContext(NameTable table)
        {
            // The project NameTable is cast to System.Xml.NameTable before the framework
            // constructor runs.
            _XPathMessageContext = new System.ServiceModel.Dispatcher.XPathMessageContext((System.Xml.NameTable)table);
        }

        /// <summary>
        /// Pulls the framework context out of the XsltContext with ClrUtils.UnWrap and chains to
        /// the adopting constructor, so no new framework object is made here.
        /// </summary>
        public XPathMessageContext(XsltContext xsltcontext) : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.XPathMessageContext>(xsltcontext))
        {
        }

        public static implicit operator XPathMessageContext(System.ServiceModel.Dispatcher.XPathMessageContext xPathMessageContext)
        {
            if (xPathMessageContext != null)
                return new XPathMessageContext(xPathMessageContext);
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.XPathMessageContext(XPathMessageContext xPathMessageContext)
        {
            if (xPathMessageContext != null)
                return xPathMessageContext._XPathMessageContext;
            return null;
        }

        public static implicit operator XPathMessageContext(ClrObject rObject)
        {
            // The null test uses ClrObject's != against a cast null; the cast to the framework
            // type throws InvalidCastException if the unwrapped object is of another type.
            if (rObject != (ClrObject)null)
                return new XPathMessageContext((System.ServiceModel.Dispatcher.XPathMessageContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XPathMessageContext xPathMessageContext)
        {
            if (xPathMessageContext != null)
                return ClrUtils.AsClrObject(xPathMessageContext._XPathMessageContext);
            return null;
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch id for late-bound callers; ids here run 0 to
        /// 27, so a new member needs an unused id, and renumbering can break callers that cached
        /// ids.
        /// </summary>
        [DispId(0)]
        public bool Whitespace
        {
            get
            {
                return _XPathMessageContext.Whitespace;
            }
        }

        [DispId(1)]
        public XmlNameTable NameTable
        {
            get
            {
                return _XPathMessageContext.NameTable;
            }
        }

        [DispId(2)]
        public string DefaultNamespace
        {
            get
            {
                return _XPathMessageContext.DefaultNamespace;
            }
        }

        [DispId(3)]
        public int CompareDocument(string baseUri, string nextBaseUri)
        {
            return _XPathMessageContext.CompareDocument(baseUri, nextBaseUri);
        }

        [DispId(4)]
        public bool PreserveWhitespace(XPathNavigator node)
        {
            return _XPathMessageContext.PreserveWhitespace((System.Xml.XPath.XPathNavigator)node);
        }

        [DispId(5)]
        public IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultTypeArray argTypes)
        {
            // argTypes is cast to the framework XPathResultType[] and the resolved function comes
            // back through ClrUtils.Wrap, typed as the project interface.
            return ClrUtils.Wrap<IXsltContextFunction>(_XPathMessageContext.ResolveFunction(prefix, name, (System.Xml.XPath.XPathResultType[])argTypes));
        }

        [DispId(6)]
        public IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            return ClrUtils.Wrap<IXsltContextVariable>(_XPathMessageContext.ResolveVariable(prefix, name));
        }

        /// <summary>
        /// Scopes form a stack on the inner context: push before AddNamespace calls that should be
        /// undone together, and PopScope drops them; PopScope returns false once no scope is left
        /// to pop.
        /// </summary>
        [DispId(7)]
        public void PushScope()
        {
            _XPathMessageContext.PushScope();
        }

        [DispId(8)]
        public bool PopScope()
        {
            return _XPathMessageContext.PopScope();
        }

        [DispId(9)]
        public void AddNamespace(string prefix, string uri)
        {
            _XPathMessageContext.AddNamespace(prefix, uri);
        }

        [DispId(10)]
        public void RemoveNamespace(string prefix, string uri)
        {
            _XPathMessageContext.RemoveNamespace(prefix, uri);
        }

        [DispId(11)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_XPathMessageContext.GetEnumerator());
        }

        [DispId(12)]
        public GenericIDictionary GetNamespacesInScope(System.Xml.XmlNamespaceScope scope)
        {
            return ClrUtils.Wrap<GenericIDictionary>(_XPathMessageContext.GetNamespacesInScope(scope));
        }

        [DispId(13)]
        public string LookupNamespace(string prefix)
        {
            // Returns null when the prefix has no binding in the current scopes.
            return _XPathMessageContext.LookupNamespace(prefix);
        }

        [DispId(14)]
        public string LookupPrefix(string uri)
        {
            return _XPathMessageContext.LookupPrefix(uri);
        }

        [DispId(15)]
        public bool HasNamespace(string prefix)
        {
            return _XPathMessageContext.HasNamespace(prefix);
        }

        [DispId(16)]
        public override string ToString()
        {
            return _XPathMessageContext.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and is compared by the inner object's
        /// Equals; GetHashCode forwards the same way, so equality and hashing both follow the inner
        /// instance.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _XPathMessageContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _XPathMessageContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            return _XPathMessageContext.GetHashCode();
        }

        /// <summary>
        /// Passes the same inner instance to ClrUtils.Wrap, typed as a base class or interface
        /// wrapper, for callers that expect those types.
        /// </summary>
        [DispId(20)]
        public XsltContext AsXsltContext()
        {
            return ClrUtils.Wrap<XsltContext>(_XPathMessageContext);
        }

        [DispId(21)]
        public IXmlNamespaceResolver AsIXmlNamespaceResolver()
        {
            return ClrUtils.Wrap<IXmlNamespaceResolver>(_XPathMessageContext);
        }

        [DispId(22)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_XPathMessageContext);
        }

        /// <summary>
        /// Hides object.GetType with new and reports the inner object's type; a call through an
        /// object-typed reference still reaches object.GetType and gets the wrapper type.
        /// </summary>
        [DispId(23)]
        public new Type GetType()
        {
            return _XPathMessageContext.GetType();
        }

        [DispId(24)]
        public Type GetWrappedType()
        {
            // base.GetType() here is object.GetType, so this returns the runtime type of the
            // wrapper itself.
            return base.GetType();
        }

        [DispId(25)]
        public object Unwrap()
        {
            return _XPathMessageContext;
        }

        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathMessageContext);
        }

        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathMessageContext);
        }
    }
}
