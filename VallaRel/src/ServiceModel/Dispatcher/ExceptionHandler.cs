/*
 * Wraps one framework ExceptionHandler so that dispatch-based callers can ask it whether an
 * exception is handled. That call and the object members are forwarded to the held instance.
 * Conversions to and from the framework type return the held instance or wrap the given one,
 * turning null into null. ExceptionHandlerHelper relies on these conversions to move handlers in
 * and out of the framework's static slots.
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
	public class ExceptionHandler : IClrObject
	{
		/// <summary>
		/// Every member reads this reference. The constructor stores it unchecked, so a null here
		/// makes each forwarding call throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.Dispatcher.ExceptionHandler _ExceptionHandler;

		public ExceptionHandler(System.ServiceModel.Dispatcher.ExceptionHandler exceptionHandler)
		{
			this._ExceptionHandler = exceptionHandler;
		}

		/// <summary>
		/// Maps null to null instead of building a wrapper around null. This is what lets
		/// ExceptionHandlerHelper return null when a framework slot holds null.
		/// </summary>
		public static implicit operator ExceptionHandler(System.ServiceModel.Dispatcher.ExceptionHandler exceptionHandler)
		{
			if (exceptionHandler != null)
			{
				return new ExceptionHandler(exceptionHandler);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Dispatcher.ExceptionHandler (ExceptionHandler exceptionHandler)
		{
			if (exceptionHandler != null)
			{
				return exceptionHandler._ExceptionHandler as System.ServiceModel.Dispatcher.ExceptionHandler;
			}
			return null;
		}
		
		public static implicit operator ExceptionHandler(ClrObject rObject)
		{
			if (rObject!=null)
			{
				return new ExceptionHandler((System.ServiceModel.Dispatcher.ExceptionHandler)cnCC.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ExceptionHandler exceptionHandler)
		{
			if (exceptionHandler != null)
			{
				return cnCC.ClrUtils.AsClrObject(exceptionHandler._ExceptionHandler);
			}
			return null;
		}

		/// <summary>
		/// Passes the exception, cast to System.Exception, to the framework handler. A true result
		/// means the handler treats the exception as handled; false lets it propagate as usual.
		/// </summary>
		[DispId(0)]
		public bool HandleException( Exception exception)
		{
			return _ExceptionHandler.HandleException((System.Exception)exception);
		}

		[DispId(1)]
		public override string ToString()
		{
			return ( (System.Object)_ExceptionHandler).ToString();
		}
		
		/// <summary>
		/// The argument is unwrapped before the comparison, so a wrapper is compared by the
		/// framework handler it holds.
		/// </summary>
		[DispId(2)]
		public override bool Equals( System.Object obj)
		{
			return ( (System.Object)_ExceptionHandler).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals( ClrObject obj)
		{
			return ( (System.Object)_ExceptionHandler).Equals(cnCC.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
			return ( (System.Object)_ExceptionHandler).GetHashCode();
		}

		/// <summary>
		/// Reports the held handler's runtime type. GetWrappedType, by contrast, returns this
		/// wrapper's own type through object.GetType.
		/// </summary>
		[DispId(5)]
		public Type GetType()
		{
			return ((Type)( (System.Object)_ExceptionHandler).GetType());
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(7)]
		public System.Object Unwrap()
		{
			return _ExceptionHandler as System.Object;
		}
        
        [DispId(8)]
        public IntPtr AsPointer()
        {
			return cnCC.ClrUtils.AsPointer(_ExceptionHandler);
        }

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return cnCC.ClrUtils.AsClrObject(_ExceptionHandler);
		}
	}
}
