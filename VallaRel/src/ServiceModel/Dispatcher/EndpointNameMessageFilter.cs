/*
 * Wraps one framework EndpointNameMessageFilter so that dispatch-based callers can use it.
 * Matching, equality, hashing and text output are all forwarded to that held instance. Conversions
 * to and from the framework type either hand back the held instance or build a new wrapper around
 * the given one, and they map null to null. The DispId numbers fix the dispatch identifier of each
 * public member, so renumbering or reusing one changes what existing late-bound callers reach.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using VallaRel.Configuration;
using ccObjectModel = VallaRel.Collections.ObjectModel;
using wObjectModel = System.Collections.ObjectModel;
using VallaRel.Configuration.Internal;
using VallaRel.ComponentModel;
using VallaRel.Messaging;
using System.ServiceModel.Configuration;
using System.Security.Authentication;
using System.Security.Claims;
using System.Security.Principal;
using System.Security.Cryptography;
using VallaRel.IdentityModel.Claims;
using System.Security.Authentication.ExtendedProtection;
using wChannels = System.ServiceModel.Channels;
using wMessaging = System.Messaging;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.IdentityModel;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Security.Principal;
using VallaRel.IdentityModel.Protocols;
using cnCC=VallaRel.Common;
using cnBinding=VallaRel.ServiceModel.Channels;
using cnChannels = VallaRel.ServiceModel.Channels;
using cnIO = VallaRel.IO;
using System.Runtime.InteropServices;
using cnClr = VallaRel;
namespace VallaRel.ServiceModel.Dispatcher
{
	public class EndpointNameMessageFilter : IClrObject
	{
		/// <summary>
		/// This is the wrapper's only state, and every member reads it. The constructor stores it
		/// unchecked, so a wrapper built with null throws NullReferenceException from each
		/// forwarding member.
		/// </summary>
		private System.ServiceModel.Dispatcher.EndpointNameMessageFilter _EndpointNameMessageFilter;

		public  EndpointNameMessageFilter(System.ServiceModel.Dispatcher.EndpointNameMessageFilter endpointNameMessageFilter)
		{
			this._EndpointNameMessageFilter = endpointNameMessageFilter;
		}

		/// <summary>
		/// Builds a fresh framework filter for the given endpoint name. That filter matches
		/// messages that arrived on an endpoint with that name.
		/// </summary>
		public  EndpointNameMessageFilter(string endpointName)
		{
		    _EndpointNameMessageFilter=new System.ServiceModel.Dispatcher.EndpointNameMessageFilter(endpointName);
		}
		
		/// <summary>
		/// Lets a MessageFilter wrapper be narrowed back to this type. ClrUtils.UnWrap pulls the
		/// framework EndpointNameMessageFilter out of it, and the chained constructor stores that
		/// object.
		/// </summary>
		public EndpointNameMessageFilter(MessageFilter messagefilter): this(cnCC.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.EndpointNameMessageFilter>((object)messagefilter))
		{
		}

        /// <summary>
        /// Wraps the given filter without copying it, so converting one framework filter twice
        /// gives two distinct wrappers around the same filter.
        /// </summary>
        public static implicit operator EndpointNameMessageFilter(System.ServiceModel.Dispatcher.EndpointNameMessageFilter endpointNameMessageFilter)
		{
			if (endpointNameMessageFilter != null)
			{
				return new EndpointNameMessageFilter(endpointNameMessageFilter);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Dispatcher.EndpointNameMessageFilter (EndpointNameMessageFilter endpointNameMessageFilter)
		{
			if (endpointNameMessageFilter != null)
			{
				return endpointNameMessageFilter._EndpointNameMessageFilter as System.ServiceModel.Dispatcher.EndpointNameMessageFilter;
			}
			return null;
		}
		
		public static implicit operator EndpointNameMessageFilter(ClrObject rObject)
		{
			if (rObject!=null)
			{
				return new EndpointNameMessageFilter((System.ServiceModel.Dispatcher.EndpointNameMessageFilter)cnCC.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(EndpointNameMessageFilter endpointNameMessageFilter)
		{
			if (endpointNameMessageFilter != null)
			{
				return cnCC.ClrUtils.AsClrObject(endpointNameMessageFilter._EndpointNameMessageFilter);
			}
			return null;
		}

		/// <summary>
		/// The field is cast to its MessageFilter base so that the framework's public Match is
		/// called. The wrapper message is converted to the framework Message by cast before the
		/// call.
		/// </summary>
		[DispId(0)]
		public bool Match( cnChannels.Message message)
		{
			return ((System.ServiceModel.Dispatcher.MessageFilter)_EndpointNameMessageFilter).Match((System.ServiceModel.Channels.Message)message);
		}
		
		[DispId(1)]
		public bool Match( cnChannels.MessageBuffer buffer)
		{
			return ((System.ServiceModel.Dispatcher.MessageFilter)_EndpointNameMessageFilter).Match((System.ServiceModel.Channels.MessageBuffer)buffer);
		}

		[DispId(2)]
		public override string ToString()
		{
			return ( (System.Object)_EndpointNameMessageFilter).ToString();
		}
		
		/// <summary>
		/// The argument is unwrapped first, so the framework filter's own Equals decides the result
		/// against the underlying object rather than the wrapper.
		/// </summary>
		[DispId(3)]
		public override bool Equals( System.Object obj)
		{
			return ( (System.Object)_EndpointNameMessageFilter).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals( ClrObject obj)
		{
			return ( (System.Object)_EndpointNameMessageFilter).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Hashes the held filter, which keeps GetHashCode in step with Equals because both look at
		/// the framework instance.
		/// </summary>
		[DispId(5)]
		public override int GetHashCode()
		{
			return ( (System.Object)_EndpointNameMessageFilter).GetHashCode();
		}

		[DispId(6)]
		public MessageFilter AsMessageFilter()
		{
			return cnCC.ClrUtils.Wrap<MessageFilter>(_EndpointNameMessageFilter);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the runtime type of the held framework filter, not of
		/// the wrapper.
		/// </summary>
		[DispId(7)]
		public Type GetType()
		{
			return ((Type)( (System.Object)_EndpointNameMessageFilter).GetType());
		}

		/// <summary>
		/// base.GetType() is object.GetType on this wrapper, so this returns the wrapper class's
		/// own type.
		/// </summary>
		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(9)]
		public System.Object Unwrap()
		{
			return _EndpointNameMessageFilter as System.Object;
		}
        
        [DispId(10)]
        public IntPtr AsPointer()
        {
			return cnCC.ClrUtils.AsPointer(_EndpointNameMessageFilter);
        }

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return cnCC.ClrUtils.AsClrObject(_EndpointNameMessageFilter);
		}
	}
}
