/*
 * Exposes a framework MessageQueryCollection to a late-bound host. Each DispId member forwards to
 * one wrapped framework collection, converting VallaRel wrapper arguments to framework types on
 * the way in and framework results to wrappers on the way out. Implicit operators convert between
 * the wrapper, the framework type and ClrObject, and map null to null. The generic Evaluate
 * methods take the result type as an ordinary Type argument and reach the framework by reflection,
 * through a ClrObject built on first use and kept in a field. The wrapped reference is set only by
 * constructors, so every view and the cached ClrObject refer to the same collection.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using VallaRel.Linq;
using System.Linq;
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
using System.Xml.Linq;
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
using System.Collections.Generic;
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

namespace VallaRel.ServiceModel.Dispatcher
{
	/// <summary>
	/// Wraps a System.ServiceModel.Dispatcher.MessageQueryCollection. The list operations act on
	/// the wrapped collection itself, not on a copy.
	/// </summary>
	public class MessageQueryCollection : IClrObject
	{
        /// <summary>
        /// Set only by the constructors and never reassigned, which is why the cached ClrObject
        /// below always refers to this same collection. It is not checked for null, so a wrapper
        /// built around null throws NullReferenceException on its first member call.
        /// </summary>
        private System.ServiceModel.Dispatcher.MessageQueryCollection _MessageQueryCollection;

        /// <summary>
        /// Keeps the given instance itself, so changes made through this wrapper and through any
        /// other holder of that instance are the same changes.
        /// </summary>
        public MessageQueryCollection(System.ServiceModel.Dispatcher.MessageQueryCollection messageQueryCollection)
        {
            _MessageQueryCollection = messageQueryCollection;
        }

        /// <summary>
        /// Casting to object keeps the null test a plain reference comparison that cannot call an
        /// equality operator on the framework type, so a null framework collection gives a null
        /// wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator MessageQueryCollection(System.ServiceModel.Dispatcher.MessageQueryCollection messageQueryCollection)
        {
            if ((object)messageQueryCollection != null)
            {
                return new MessageQueryCollection(messageQueryCollection);
            }
            return null;
        }

		/// <summary>
		/// Caches the ClrObject behind the generic Evaluate calls. It is built on the first
		/// Evaluate and not rebuilt afterwards.
		/// </summary>
		private ClrObject _Instance=null;
	    /// <summary>
	    /// Accepts a GenericCollection wrapper and unwraps it as this collection type. Any other
	    /// collection type does not fit.
	    /// </summary>
	    public MessageQueryCollection(VallaRel.Collections.ObjectModel.GenericCollection collection):
	    	this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.MessageQueryCollection>(collection))
	    {
	    }

	    /// <summary>
	    /// Gives back the exact instance this wrapper holds, not a copy, so passing the wrapper
	    /// where a framework collection is expected shares state with it; a null wrapper converts
	    /// to null.
	    /// </summary>
	    public static implicit operator System.ServiceModel.Dispatcher.MessageQueryCollection(MessageQueryCollection messageQueryCollection)
	    {
	    	if (messageQueryCollection != null)
	    	{
	    		return messageQueryCollection._MessageQueryCollection;
	    	}
	    	return null;
	    }

	    /// <summary>
	    /// UnwrapObject takes the object out of the ClrObject, and the cast requires it to be this
	    /// framework type, so a ClrObject holding anything else throws InvalidCastException. Each
	    /// conversion builds a new wrapper, so two conversions of one ClrObject give two wrappers
	    /// over one collection.
	    /// </summary>
	    public static implicit operator MessageQueryCollection(ClrObject rObject)
	    {
	    	if (rObject != null )
	    	{
	    		return new MessageQueryCollection((System.ServiceModel.Dispatcher.MessageQueryCollection)ClrUtils.UnwrapObject(rObject));
	    	}
	    	return null;
	    }

	    /// <summary>
	    /// Builds a new ClrObject on every conversion instead of reusing _Instance, so the result
	    /// need not be the object the Evaluate calls use.
	    /// </summary>
	    public static implicit operator ClrObject(MessageQueryCollection messageQueryCollection)
	    {
	    	if (messageQueryCollection != null)
	    	{
	    		return ClrUtils.AsClrObject(messageQueryCollection._MessageQueryCollection);
	    	}
	    	return null;
	    }

        /// <summary>
        /// Creates the cached ClrObject lazily. This is not thread-safe, and concurrent first calls
        /// may each build their own.
        /// </summary>
        internal ClrObject _instance
        {
        	get { 
        		// Null is the only sign that nothing is cached yet; since the wrapped field never
        		// changes, a second ClrObject built by a race wraps the same collection and either
        		// one serves.
        		if (_Instance == null)
        		{
        			_Instance = AsClrObject();
        		}
        		return _Instance;
        	}
        }

	    /// <summary>
	    /// Read live from the wrapped collection on each call: starting empty, Add, Add, then
	    /// RemoveAt(0) leaves it at 1.
	    /// </summary>
	    [DispId(0)]
	    public int Count
	        {
	            get
	            {
	                return _MessageQueryCollection.Count;
	            }
	        }

	    /// <summary>
	    /// Index bounds are enforced by the wrapped collection, which throws for an index below
	    /// zero or at or above Count.
	    /// </summary>
	    [DispId(1)]
	    public VallaRel.ServiceModel.Dispatcher.MessageQuery this[int index]
	        {
	            get
	            {
	                // The getter converts the stored framework MessageQuery to the wrapper type
	                // and the setter converts back, so the framework collection only ever holds
	                // framework queries, whichever wrapper was assigned.
	                return (VallaRel.ServiceModel.Dispatcher.MessageQuery)_MessageQueryCollection[index];
	            }
	            set
	            {
	                _MessageQueryCollection[index]=(System.ServiceModel.Dispatcher.MessageQuery)value;
	            }
	        }

        /// <summary>
        /// Calls Evaluate&lt;TResult&gt;(Message) by reflection and returns the framework's
        /// sequence wrapped as a GenericIEnumerable. The Message parameter type selects this
        /// overload.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericIEnumerable Evaluate(Type TResult, VallaRel.ServiceModel.Channels.Message message)
        {
			// TResult is converted to System.Type and becomes the single generic argument, and
			// typeof(Message) in the parameter array selects the framework overload taking a
			// Message. The message goes into the argument array as the wrapper object; any
			// unwrapping before the invoke is left to InvokeGenericMethod. The framework returns
			// one key/value pair per query in the collection, pairing each query with its TResult
			// value, and that sequence comes back as a GenericIEnumerable.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Evaluate", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.Message)}), new object[]{message});
        }

        /// <summary>
        /// The MessageBuffer overload. The parameter type array is what keeps it apart from DispId
        /// 2.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.Generic.GenericIEnumerable Evaluate(Type TResult, VallaRel.ServiceModel.Channels.MessageBuffer buffer)
        {
			// The buffer wrapper goes into the argument array as is, like the message above, and
			// both overloads share the one cached ClrObject.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Evaluate", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.MessageBuffer)}), new object[]{buffer});
        }

	    [DispId(4)]
	    public void Add(MessageQuery item)
	    {
	        // The wrapper query is converted to the framework type and appended after the current
	        // last item, so Count grows by one.
	        _MessageQueryCollection.Add((System.ServiceModel.Dispatcher.MessageQuery)item);
	    }

	    [DispId(5)]
	    public void Clear()
	    {
	        // Empties the shared framework collection, so every wrapper and view over it sees zero
	        // items; clearing an already empty collection changes nothing.
	        _MessageQueryCollection.Clear();
	    }

	    /// <summary>
	    /// The array wrapper is converted to MessageQuery[] before the copy. Destination bounds,
	    /// with index as the start position, are checked by the framework.
	    /// </summary>
	    [DispId(6)]
	    public void CopyTo(MessageQueryArray array, int index)
	        {
	            // Example: with Count 3 and a destination of length 5, index 2 fills slots 2
	            // through 4, while index 3 throws because only two slots remain.
	            _MessageQueryCollection.CopyTo((System.ServiceModel.Dispatcher.MessageQuery[])array, index);
	        }

	    [DispId(7)]
	    public bool Contains(MessageQuery item)
	        {
	            // Contains, IndexOf and Remove all search for the converted framework query, so a
	            // wrapper matches an item stored through another wrapper of the same query.
	            return _MessageQueryCollection.Contains((System.ServiceModel.Dispatcher.MessageQuery)item);
	        }

	    /// <summary>
	    /// The enumerator is wrapped around the collection's live enumerator, so changing the
	    /// collection while enumerating breaks that enumeration.
	    /// </summary>
	    [DispId(8)]
	    public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
	        {
	            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_MessageQueryCollection.GetEnumerator());
	        }

	    /// <summary>
	    /// Returns -1 when the item is not found, and Remove returns false in the same case. Both
	    /// compare the converted framework query.
	    /// </summary>
	    [DispId(9)]
	    public int IndexOf(MessageQuery item)
	        {
	            // Searches from index 0 and reports the first match, so with the same query stored
	            // at 1 and 3 it returns 1.
	            return _MessageQueryCollection.IndexOf((System.ServiceModel.Dispatcher.MessageQuery)item);
	        }

	    [DispId(10)]
	    public void Insert(int index, MessageQuery item)
	    {
	        // index may equal Count, which appends: with Count 2, Insert(2, q) puts q last, while
	        // Insert(3, q) throws ArgumentOutOfRangeException. Items at and after index move up by
	        // one.
	        _MessageQueryCollection.Insert(index, (System.ServiceModel.Dispatcher.MessageQuery)item);
	    }

	    [DispId(11)]
	    public bool Remove(MessageQuery item)
	        {
	            // Removes only the first match, so a query stored twice needs two calls; the items
	            // after it move down by one.
	            return _MessageQueryCollection.Remove((System.ServiceModel.Dispatcher.MessageQuery)item);
	        }

	    [DispId(12)]
	    public void RemoveAt(int index)
	    {
	        // Valid indexes run from 0 to Count - 1. The items after the removed one move down, so
	        // a forward loop that removes at i and then increments i skips the next item.
	        _MessageQueryCollection.RemoveAt(index);
	    }

        [DispId(13)]
        public override string ToString()
        {
        	return _MessageQueryCollection.ToString();
        }
        [DispId(14)]
        public override bool Equals(object obj)
        {
        	// Unwrapping the argument makes a wrapper compare as its framework collection, so two
        	// wrappers around one collection are equal; whether two separate collections are equal
        	// is up to the framework type's Equals.
        	return _MessageQueryCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
        	return _MessageQueryCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
        	// Hashes the wrapped collection, in step with Equals above, so wrappers around one
        	// collection hash alike when used as dictionary keys.
        	return _MessageQueryCollection.GetHashCode();
        }

        /// <summary>
        /// These views all wrap the same collection instance. A change made through any one of them
        /// shows in the others.
        /// </summary>
        [DispId(17)]
        public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
        {
        	return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._MessageQueryCollection);
        }

        [DispId(18)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._MessageQueryCollection);
        }

        [DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(this._MessageQueryCollection);
        }

        [DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._MessageQueryCollection);
        }

        [DispId(21)]
        public new Type GetType()
        {
        	// Reports the framework collection's type, not this wrapper's; GetWrappedType at
        	// DispId 22 returns the wrapper type, the reverse of what the names suggest.
        	return (Type)this._MessageQueryCollection.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
        	return (Type)base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
        	// Returns the held reference itself, so changes made to the result show through this
        	// wrapper.
        	return this._MessageQueryCollection;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
        	// Points at the wrapped framework collection, not at this wrapper; what the pointer
        	// means and how long it lasts are set by ClrUtils.
        	return ClrUtils.AsPointer(this._MessageQueryCollection);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
        	// Builds a new ClrObject on each call; _instance calls this once and keeps the result
        	// for Evaluate.
        	return ClrUtils.AsClrObject(this._MessageQueryCollection);
        }
	}
	
}
