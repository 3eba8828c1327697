/*
 * Lets a late-bound host build and run XPath queries over framework messages. Each wrapper holds
 * one framework XPathMessageQuery, and the constructors, properties and Evaluate methods forward
 * to it after converting VallaRel wrapper arguments to framework types. Implicit operators move
 * between the wrapper, the framework type and ClrObject, mapping null to null. The Evaluate
 * methods call the framework's generic Evaluate by reflection through a ClrObject created on first
 * use and kept, with TResult passed as an ordinary Type argument. CreateMessageQueryCollection
 * hands back a MessageQueryCollection wrapper, whose Evaluate runs a set of queries together.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp.RuntimeBinder;
using VallaRel.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Diagnostics.SymbolStore;
using System.Reflection.Context;
using System.Reflection.Emit;
using System.Resources;
using System.Deployment.Internal;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Ports;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Routing;
using VallaRel.ServiceModel.Routing.Configuration;
using VallaRel.Transactions;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.Speech;
using VallaRel.Speech.AudioFormat;
using VallaRel.Speech.Synthesis;
using VallaRel.Speech.Synthesis.TtsEngine;
using VallaRel.IdentityModel;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Protocols;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Claims;
using VallaRel.Printing;
using VallaRel.Printing.IndexedProperties;
using VallaRel.Device.Location;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Authentication;
using VallaRel.Security.Authentication.ExtendedProtection;
using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Security.Cryptography.Pkcs;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;
using VallaRel.Security.Permissions;
using VallaRel.ServiceProcess;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Discovery.VersionApril2005;
using VallaRel.ServiceModel.Syndication;
using VallaRel.ServiceModel.Web;
using VallaRel.Xml.Xsl;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Serialization.Configuration;
using VallaRel.Dynamic;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.DirectoryServices;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Drawing;
using VallaRel.Drawing.Imaging;
using VallaRel.Drawing.Design;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Printing;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.OleDb;
using VallaRel.Data.OracleClient;
using VallaRel.Data.Odbc;
using VallaRel.Media;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Configuration;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.InteropServices.Expando;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Configuration;
using System.Windows.Markup;
using System.Xaml;
using System.IO.Compression;
using System.IO.Ports;
using System.Printing;
using System.Security;
using System.Security.AccessControl;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Authentication.ExtendedProtection.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Principal;
using System.Security.Permissions;
using System.Speech;
using System.Speech.AudioFormat;
using System.Speech.Synthesis;
using System.Speech.Synthesis.TtsEngine;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Discovery;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Discovery.VersionApril2005;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Routing;
using System.ServiceModel.Routing.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Syndication;
using System.ServiceProcess;
using System.Runtime.Serialization.Configuration;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Web.Services;
using System.Web.Security;
using System.Transactions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Dynamic;
using System.Collections.Concurrent;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Configuration.Internal;
using System.ComponentModel.Design.Serialization;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.Odbc;
using System.Device.Location;
using System.Numerics;
using System.IdentityModel;
using System.IdentityModel.Policy;
using System.IdentityModel.Protocols;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.IdentityModel.Claims;
using System.Messaging;
using System.Management;
using System.Management.Instrumentation;
using System.Reflection.Emit;
using System.Reflection.Context;
using System.Web;
using System.Web.ApplicationServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
	/// <summary>
	/// Wraps a System.ServiceModel.XPathMessageQuery for late-bound hosts. The generic Evaluate
	/// calls go by reflection, because a DispId method cannot have type parameters.
	/// </summary>
	public class XPathMessageQuery : IClrObject
	{
		/// <summary>
		/// Assigned only in constructors, so the cached ClrObject and every view taken from this
		/// wrapper point at the same framework query for the wrapper's whole life. It is not
		/// checked for null, so a wrapper over null throws on first use.
		/// </summary>
		private System.ServiceModel.XPathMessageQuery _XPathMessageQuery;
		/// <summary>
		/// Caches the ClrObject used for reflective calls. It is created on first use and then
		/// reused.
		/// </summary>
		private ClrObject _Instance=null;

        /// <summary>
        /// Keeps the given query itself, so Expression or Namespaces changes made here are seen by
        /// every other holder of that query.
        /// </summary>
        public XPathMessageQuery(System.ServiceModel.XPathMessageQuery xPathMessageQuery)
        {
            _XPathMessageQuery = xPathMessageQuery;
        }

        /// <summary>
        /// The cast to object keeps the null test a plain reference comparison, so a null framework
        /// query becomes a null wrapper.
        /// </summary>
        public static implicit operator XPathMessageQuery(System.ServiceModel.XPathMessageQuery xPathMessageQuery)
        {
            if ((object)xPathMessageQuery != null)
            {
                return new XPathMessageQuery(xPathMessageQuery);
            }
            return null;
        }
        /// <summary>
        /// Creates a query with no expression. An Expression has to be set before it can be
        /// evaluated usefully.
        /// </summary>
        public XPathMessageQuery()
        {
        	_XPathMessageQuery = new System.ServiceModel.XPathMessageQuery();
        }
        /// <summary>
        /// The string reaches the framework constructor unchanged, so any check on the expression
        /// happens there.
        /// </summary>
        public XPathMessageQuery(string expression)
        {
        	_XPathMessageQuery = new System.ServiceModel.XPathMessageQuery(expression);
        }
        /// <summary>
        /// The XSLT context is converted to the framework type before construction, so the
        /// wrapper's conversion decides what context reaches the query.
        /// </summary>
        public XPathMessageQuery(string expression, VallaRel.Xml.Xsl.XsltContext context)
        {
        	_XPathMessageQuery = new System.ServiceModel.XPathMessageQuery(expression, (System.Xml.Xsl.XsltContext)context);
        }
        /// <summary>
        /// The namespace manager is converted to the framework XmlNamespaceManager first; it is
        /// what resolves the prefixes used in the expression.
        /// </summary>
        public XPathMessageQuery(string expression, VallaRel.Xml.XmlNamespaceManager namespaces)
        {
        	_XPathMessageQuery = new System.ServiceModel.XPathMessageQuery(expression, (System.Xml.XmlNamespaceManager)namespaces);
        }
        /// <summary>
        /// Accepts a general MessageQuery wrapper. Only an XPath query fits after unwrapping.
        /// </summary>
        public XPathMessageQuery(VallaRel.ServiceModel.Dispatcher.MessageQuery messagequery):
        	this(ClrUtils.UnWrap<System.ServiceModel.XPathMessageQuery>(messagequery))
        {
        }

        /// <summary>
        /// Returns the held framework query itself, not a copy; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.XPathMessageQuery(XPathMessageQuery xPathMessageQuery)
        {
        	if (xPathMessageQuery != null)
        	{
        		return xPathMessageQuery._XPathMessageQuery;
        	}
        	return null;
        }

        /// <summary>
        /// The object inside the ClrObject must be a framework XPathMessageQuery, because any other
        /// type makes the cast throw InvalidCastException; a null ClrObject gives null.
        /// </summary>
        public static implicit operator XPathMessageQuery(ClrObject rObject)
        {
        	if (rObject != null )
        	{
        		return new XPathMessageQuery((System.ServiceModel.XPathMessageQuery)ClrUtils.UnwrapObject(rObject));
        	}
        	return null;
        }

        /// <summary>
        /// Builds a new ClrObject each time, separate from the one cached for Evaluate.
        /// </summary>
        public static implicit operator ClrObject(XPathMessageQuery xPathMessageQuery)
        {
        	if (xPathMessageQuery != null)
        	{
        		return ClrUtils.AsClrObject(xPathMessageQuery._XPathMessageQuery);
        	}
        	return null;
        }

        /// <summary>
        /// Builds the ClrObject lazily, once per wrapper. This is not thread-safe: two concurrent
        /// first calls can each build one, and the last to be assigned is kept.
        /// </summary>
        internal ClrObject _instance
        {
        	get { 
        		// A null field means nothing is cached yet. Because the wrapped query never
        		// changes, a duplicate built by a race wraps the same query, and either one
        		// serves.
        		if (_Instance == null)
        		{
        			_Instance = AsClrObject();
        		}
        		return _Instance;
        	}
        }

        [DispId(0)]
        public string Expression
        {
        	// The getter and setter act on the framework query directly, so there is no copy here
        	// to keep in step.
        	get
        	{
        		return _XPathMessageQuery.Expression;
        	}
        	set
        	{
        		_XPathMessageQuery.Expression=value;
        	}
        }

        /// <summary>
        /// The getter gives a wrapper over the current namespace manager, so changes made through
        /// it reach the query. The setter replaces the manager.
        /// </summary>
        [DispId(1)]
        public VallaRel.Xml.XmlNamespaceManager Namespaces
        {
        	get
        	{
        		// The framework manager is converted to the wrapper type on each read.
        		return (VallaRel.Xml.XmlNamespaceManager)_XPathMessageQuery.Namespaces;
        	}
        	set
        	{
        		// The wrapper manager is converted before assignment, so the framework query holds
        		// a framework XmlNamespaceManager, not the wrapper.
        		_XPathMessageQuery.Namespaces=(System.Xml.XmlNamespaceManager)value;
        	}
        }

        /// <summary>
        /// Returns the collection the framework creates for this query, wrapped. Its Evaluate is on
        /// MessageQueryCollection.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.Dispatcher.MessageQueryCollection CreateMessageQueryCollection()
        {
        	// Nothing in this wrapper adds this query to the returned collection; the framework
        	// call alone decides its contents, and the cast only wraps it.
        	return (VallaRel.ServiceModel.Dispatcher.MessageQueryCollection)_XPathMessageQuery.CreateMessageQueryCollection();
        }

        /// <summary>
        /// Calls Evaluate&lt;TResult&gt;(Message) by reflection. TResult picks the result type at
        /// run time, and the Message parameter type picks this overload over the MessageBuffer one.
        /// </summary>
        [DispId(3)]
        public object Evaluate(Type TResult, VallaRel.ServiceModel.Channels.Message message)
        {
			// The argument array holds the message wrapper as given; any unwrapping is left to
			// InvokeGenericMethod. Asking for object gives the host the raw CLR value, for example
			// a string when TResult is string.
			return _instance.InvokeGenericMethod<object>("Evaluate", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.Message)}), new object[]{message});
        }

        /// <summary>
        /// Same call as DispId 3, but the result comes back as a ClrObject for hosts that cannot
        /// take raw CLR values.
        /// </summary>
        [DispId(4)]
        public ClrObject Evaluate_(Type TResult, VallaRel.ServiceModel.Channels.Message message)
        {
			// C# cannot overload on return type alone, so this ClrObject-returning form needs
			// another name; the trailing underscore and DispId 4 keep it apart from DispId 3.
			return _instance.InvokeGenericMethod<ClrObject>("Evaluate", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.Message)}), new object[]{message});
        }

        /// <summary>
        /// Picks the MessageBuffer overload by its parameter type. The buffer is passed as the
        /// wrapper object and is not unwrapped before the call.
        /// </summary>
        [DispId(5)]
        public object Evaluate(Type TResult, VallaRel.ServiceModel.Channels.MessageBuffer buffer)
        {
			// typeof(MessageBuffer) in the parameter array is what selects the buffer overload,
			// even though the argument itself is the VallaRel wrapper.
			return _instance.InvokeGenericMethod<object>("Evaluate", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.MessageBuffer)}), new object[]{buffer});
        }

        [DispId(6)]
        public ClrObject Evaluate_(Type TResult, VallaRel.ServiceModel.Channels.MessageBuffer buffer)
        {
			// ClrObject form of the buffer call, named with an underscore for the same return-type
			// reason as DispId 4; all four Evaluate forms share the cached ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Evaluate", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.MessageBuffer)}), new object[]{buffer});
        }

        [DispId(7)]
        public override string ToString()
        {
        	return _XPathMessageQuery.ToString();
        }
        /// <summary>
        /// A wrapper argument is unwrapped first, so two wrappers around one framework query
        /// compare equal under the query's own Equals.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
        	return _XPathMessageQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same comparison, for hosts that bind the ClrObject overload.
        /// </summary>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
        	return _XPathMessageQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped query, so it stays in step with Equals above.
        /// </summary>
        [DispId(10)]
        public override int GetHashCode()
        {
        	return _XPathMessageQuery.GetHashCode();
        }

        /// <summary>
        /// Wraps the same framework query as a MessageQuery, the element type that
        /// MessageQueryCollection takes in Add and Insert.
        /// </summary>
        [DispId(11)]
        public VallaRel.ServiceModel.Dispatcher.MessageQuery AsMessageQuery()
        {
        	return ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.MessageQuery>(this._XPathMessageQuery);
        }

        [DispId(12)]
        public new Type GetType()
        {
        	// Returns the framework query's type; the wrapper's own type comes from GetWrappedType
        	// at DispId 13.
        	return (Type)this._XPathMessageQuery.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
        	return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
        	// Returns the held reference itself, so setting Expression on it changes this
        	// wrapper's query.
        	return this._XPathMessageQuery;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
        	// The pointer is for the framework query, not for this wrapper; its meaning and
        	// lifetime come from ClrUtils.
        	return ClrUtils.AsPointer(this._XPathMessageQuery);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
        	// Builds a new ClrObject on each call; _instance calls this once and caches the result
        	// for Evaluate.
        	return ClrUtils.AsClrObject(this._XPathMessageQuery);
        }
	}
	
}
