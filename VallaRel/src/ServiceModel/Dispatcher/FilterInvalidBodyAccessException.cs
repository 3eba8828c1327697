/*
 * Wraps one framework FilterInvalidBodyAccessException, the framework exception for a filter that
 * reads a message body it may not access. It exposes the exception's filter list and the standard
 * System.Exception members to dispatch-based callers. Constructors either adopt an existing
 * framework exception or build a new one from the given message, inner exception and filters. The
 * As methods rewrap the same held instance under base-type or interface wrappers.
 */
using System;
using System.Collections.Generic;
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
	public class FilterInvalidBodyAccessException : IClrObject
	{
		private System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException _FilterInvalidBodyAccessException;

		public FilterInvalidBodyAccessException(System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException filterInvalidBodyAccessException)
		{
			this._FilterInvalidBodyAccessException = filterInvalidBodyAccessException;
		}

		/// <summary>
		/// The building constructors create a new framework exception that has not been thrown, so
		/// its StackTrace and TargetSite read null until that framework object is thrown.
		/// </summary>
		public FilterInvalidBodyAccessException()
		{
		    _FilterInvalidBodyAccessException=new System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException();
		}
		
		public FilterInvalidBodyAccessException(string message)
		{
		    _FilterInvalidBodyAccessException=new System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException(message);
		}
		
		public FilterInvalidBodyAccessException(string message, Exception innerException)
		{
		    _FilterInvalidBodyAccessException=new System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException(message, (System.Exception)innerException);
		}
		
		/// <summary>
		/// The filters argument is unwrapped and cast to Collection of MessageFilter. A
		/// GenericCollection that does not hold such a collection makes the cast throw
		/// InvalidCastException before the exception is built.
		/// </summary>
		public FilterInvalidBodyAccessException(string message, ccObjectModel::GenericCollection filters)
		{
		    _FilterInvalidBodyAccessException=new System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException(message, (wObjectModel.Collection<System.ServiceModel.Dispatcher.MessageFilter>)cnCC.ClrUtils.UnwrapObject(filters));
		}
		
		public FilterInvalidBodyAccessException(string message, Exception innerException, ccObjectModel::GenericCollection filters)
		{
		    _FilterInvalidBodyAccessException=new System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException(message, (System.Exception)innerException, (wObjectModel.Collection<System.ServiceModel.Dispatcher.MessageFilter>)cnCC.ClrUtils.UnwrapObject(filters));
		}
		
		/// <summary>
		/// Narrows an InvalidBodyAccessException wrapper to this type by asking ClrUtils.UnWrap for
		/// the framework FilterInvalidBodyAccessException inside it. The chained constructor then
		/// stores that object.
		/// </summary>
		public FilterInvalidBodyAccessException(InvalidBodyAccessException nvalidbodyaccessexception): this(cnCC.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException>((object)nvalidbodyaccessexception))
		{
		}

        public static implicit operator FilterInvalidBodyAccessException(System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException filterInvalidBodyAccessException)
		{
			if (filterInvalidBodyAccessException != null)
			{
				return new FilterInvalidBodyAccessException(filterInvalidBodyAccessException);
			}
			return null;
		}

		/// <summary>
		/// Hands back the held framework exception itself, so it can be thrown or passed to
		/// framework code with its current HelpLink and Source.
		/// </summary>
		public static implicit operator System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException (FilterInvalidBodyAccessException filterInvalidBodyAccessException)
		{
			if (filterInvalidBodyAccessException != null)
			{
				return filterInvalidBodyAccessException._FilterInvalidBodyAccessException as System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException;
			}
			return null;
		}
		
		public static implicit operator FilterInvalidBodyAccessException(ClrObject rObject)
		{
			if (rObject!=null)
			{
				return new FilterInvalidBodyAccessException((System.ServiceModel.Dispatcher.FilterInvalidBodyAccessException)cnCC.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(FilterInvalidBodyAccessException filterInvalidBodyAccessException)
		{
			if (filterInvalidBodyAccessException != null)
			{
				return cnCC.ClrUtils.AsClrObject(filterInvalidBodyAccessException._FilterInvalidBodyAccessException);
			}
			return null;
		}
		
		[DispId(0)]
		public ccObjectModel::GenericCollection Filters
		{
			// Each read builds a fresh GenericCollection wrapper around the framework exception's
			// Filters.
			get { return cnCC.ClrUtils.Wrap<ccObjectModel::GenericCollection>(_FilterInvalidBodyAccessException.Filters); }
		}

		[DispId(1)]
		public string Message
		{
			// The Exception members below cast the field to System.Exception and read it there, so
			// they report the framework object's live values.
			get { return ( (System.Exception)_FilterInvalidBodyAccessException).Message; }
		}

		[DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return cnCC.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(( (System.Exception)_FilterInvalidBodyAccessException).Data); }
		}

		[DispId(3)]
		public Exception InnerException
		{
			get { return (Exception)( (System.Exception)_FilterInvalidBodyAccessException).InnerException ; }
		}

		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get { return (VallaRel.Reflection.MethodBase) ( (System.Exception)_FilterInvalidBodyAccessException).TargetSite; }
		}

		[DispId(5)]
		public string StackTrace
		{
			get { return ( (System.Exception)_FilterInvalidBodyAccessException).StackTrace; }
		}

		[DispId(6)]
		public string HelpLink
		{
			get { return ( (System.Exception)_FilterInvalidBodyAccessException).HelpLink; }
			// The setters write through to the framework exception, so a changed HelpLink or
			// Source is visible to any code holding that object.
			set { ( (System.Exception)_FilterInvalidBodyAccessException).HelpLink = value; }
		}

		[DispId(7)]
		public string Source
		{
			get { return ( (System.Exception)_FilterInvalidBodyAccessException).Source; }
			set { ( (System.Exception)_FilterInvalidBodyAccessException).Source = value; }
		}

		[DispId(8)]
		public int HResult
		{
			// Only a getter is exposed, so HResult stays whatever the framework exception set.
			get { return ( (System.Exception)_FilterInvalidBodyAccessException).HResult; }
		}

		[DispId(9)]
		public Exception GetBaseException()
		{
			// GetBaseException follows InnerException to the innermost exception in the framework
			// chain. The result is cast back to the wrapper Exception type.
			return (Exception)( (System.Exception)_FilterInvalidBodyAccessException).GetBaseException();
		}

		[DispId(10)]
		public override string ToString()
		{
			return ( (System.Object)_FilterInvalidBodyAccessException).ToString();
		}

		/// <summary>
		/// Both arguments are cast to their System.Runtime.Serialization forms and passed to
		/// System.Exception.GetObjectData, which writes the exception's fields into info.
		/// </summary>
		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			( (System.Exception)_FilterInvalidBodyAccessException).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		[DispId(12)]
		public override bool Equals( System.Object obj)
		{
			// Unwraps the argument before comparing, so the framework exception's own Equals
			// decides the result.
			return ( (System.Object)_FilterInvalidBodyAccessException).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(13)]
		public bool Equals( ClrObject obj)
		{
			return ( (System.Object)_FilterInvalidBodyAccessException).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(14)]
		public override int GetHashCode()
		{
			return ( (System.Object)_FilterInvalidBodyAccessException).GetHashCode();
		}

		[DispId(15)]
		public InvalidBodyAccessException AsInvalidBodyAccessException()
		{
			// Wraps the same framework object as its InvalidBodyAccessException base. The reverse
			// step is the constructor that takes an InvalidBodyAccessException.
			return cnCC.ClrUtils.Wrap<InvalidBodyAccessException>(_FilterInvalidBodyAccessException);
		}
		
		[DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return cnCC.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FilterInvalidBodyAccessException);
		}
		
		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return cnCC.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FilterInvalidBodyAccessException);
		}

		[DispId(18)]
		public Type GetType()
		{
			// GetType returns the framework exception's runtime type, while GetWrappedType returns
			// this wrapper's type via object.GetType.
			return ((Type)( (System.Object)_FilterInvalidBodyAccessException).GetType());
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(20)]
		public System.Object Unwrap()
		{
			// Returns the held framework exception itself, the same object that the conversion to
			// the framework type yields.
			return _FilterInvalidBodyAccessException as System.Object;
		}
        
        [DispId(21)]
        public IntPtr AsPointer()
        {
			return cnCC.ClrUtils.AsPointer(_FilterInvalidBodyAccessException);
        }

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return cnCC.ClrUtils.AsClrObject(_FilterInvalidBodyAccessException);
		}
	}
}
