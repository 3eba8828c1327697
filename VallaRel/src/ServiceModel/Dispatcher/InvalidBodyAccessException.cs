/*
 * Wraps one framework InvalidBodyAccessException so that dispatch-based callers can read its
 * message, inner exception, stack data and related members. Both constructors adopt an existing
 * object: one takes a framework exception directly, the other narrows a SystemException wrapper.
 * This class never builds a framework exception itself. All reads and the two setters forward to
 * the held object, and conversions to and from the framework type pass it through with null mapped
 * to null.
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
	public class InvalidBodyAccessException : IClrObject
	{
		/// <summary>
		/// Typed as the framework base class, so it can equally hold a
		/// FilterInvalidBodyAccessException or another subclass; GetType reports which one.
		/// </summary>
		private System.ServiceModel.Dispatcher.InvalidBodyAccessException _InvalidBodyAccessException;

		public InvalidBodyAccessException(System.ServiceModel.Dispatcher.InvalidBodyAccessException invalidBodyAccessException)
		{
			this._InvalidBodyAccessException = invalidBodyAccessException;
		}

		/// <summary>
		/// Narrows a SystemException wrapper by asking ClrUtils.UnWrap for the framework
		/// InvalidBodyAccessException it holds. AsSystemException goes in the opposite direction.
		/// </summary>
		public InvalidBodyAccessException(SystemException systemexception): this(cnCC.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.InvalidBodyAccessException>((object)systemexception))
		{
		}

        public static implicit operator InvalidBodyAccessException(System.ServiceModel.Dispatcher.InvalidBodyAccessException invalidBodyAccessException)
		{
			if (invalidBodyAccessException != null)
			{
				return new InvalidBodyAccessException(invalidBodyAccessException);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Dispatcher.InvalidBodyAccessException (InvalidBodyAccessException invalidBodyAccessException)
		{
			if (invalidBodyAccessException != null)
			{
				// Returns the held object itself, typed as the framework base class, so it keeps
				// whatever subclass it was built from.
				return invalidBodyAccessException._InvalidBodyAccessException as System.ServiceModel.Dispatcher.InvalidBodyAccessException;
			}
			return null;
		}
		
		public static implicit operator InvalidBodyAccessException(ClrObject rObject)
		{
			if (rObject!=null)
			{
				return new InvalidBodyAccessException((System.ServiceModel.Dispatcher.InvalidBodyAccessException)cnCC.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(InvalidBodyAccessException invalidBodyAccessException)
		{
			if (invalidBodyAccessException != null)
			{
				return cnCC.ClrUtils.AsClrObject(invalidBodyAccessException._InvalidBodyAccessException);
			}
			return null;
		}
		
		[DispId(0)]
		public string Message
		{
			// Each Exception member casts the field to System.Exception and reads the live value,
			// so a later change on the framework object shows up on the next read.
			get { return ( (System.Exception)_InvalidBodyAccessException).Message; }
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return cnCC.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(( (System.Exception)_InvalidBodyAccessException).Data); }
		}

		[DispId(2)]
		public Exception InnerException
		{
			get { return (Exception)( (System.Exception)_InvalidBodyAccessException).InnerException ; }
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get { return (VallaRel.Reflection.MethodBase) ( (System.Exception)_InvalidBodyAccessException).TargetSite; }
		}

		[DispId(4)]
		public string StackTrace
		{
			// StackTrace reads null until the framework exception has actually been thrown.
			get { return ( (System.Exception)_InvalidBodyAccessException).StackTrace; }
		}

		[DispId(5)]
		public string HelpLink
		{
			get { return ( (System.Exception)_InvalidBodyAccessException).HelpLink; }
			// HelpLink and Source write through to the framework exception, so any code holding
			// that object sees the new value.
			set { ( (System.Exception)_InvalidBodyAccessException).HelpLink = value; }
		}

		[DispId(6)]
		public string Source
		{
			get { return ( (System.Exception)_InvalidBodyAccessException).Source; }
			set { ( (System.Exception)_InvalidBodyAccessException).Source = value; }
		}

		[DispId(7)]
		public int HResult
		{
			get { return ( (System.Exception)_InvalidBodyAccessException).HResult; }
		}

		[DispId(8)]
		public Exception GetBaseException()
		{
			// Returns the innermost exception of the framework chain, reached by following
			// InnerException, cast back to the wrapper Exception type. With no inner exception,
			// the result is this exception itself.
			return (Exception)( (System.Exception)_InvalidBodyAccessException).GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return ( (System.Object)_InvalidBodyAccessException).ToString();
		}

		/// <summary>
		/// Casts both arguments to their System.Runtime.Serialization forms and lets
		/// System.Exception.GetObjectData write the exception's fields into info.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
			( (System.Exception)_InvalidBodyAccessException).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		[DispId(11)]
		public override bool Equals( System.Object obj)
		{
			// The argument is unwrapped first, so the framework exception's own Equals decides the
			// result.
			return ( (System.Object)_InvalidBodyAccessException).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(12)]
		public bool Equals( ClrObject obj)
		{
			return ( (System.Object)_InvalidBodyAccessException).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(13)]
		public override int GetHashCode()
		{
			return ( (System.Object)_InvalidBodyAccessException).GetHashCode();
		}

		[DispId(14)]
		public SystemException AsSystemException()
		{
			// Rewraps the same framework object under the SystemException wrapper, the inverse of
			// the constructor that takes one.
			return cnCC.ClrUtils.Wrap<SystemException>(_InvalidBodyAccessException);
		}
		
		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return cnCC.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidBodyAccessException);
		}
		
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return cnCC.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidBodyAccessException);
		}

		[DispId(17)]
		public Type GetType()
		{
			// GetType reports the held exception's runtime type, which may be a subclass.
			// GetWrappedType reports this wrapper's type through object.GetType.
			return ((Type)( (System.Object)_InvalidBodyAccessException).GetType());
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(19)]
		public System.Object Unwrap()
		{
			return _InvalidBodyAccessException as System.Object;
		}
        
        [DispId(20)]
        public IntPtr AsPointer()
        {
			return cnCC.ClrUtils.AsPointer(_InvalidBodyAccessException);
        }

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return cnCC.ClrUtils.AsClrObject(_InvalidBodyAccessException);
		}
	}
}
