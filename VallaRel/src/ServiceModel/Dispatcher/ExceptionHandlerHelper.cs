/*
 * Exposes the framework's static ExceptionHandler slots as instance properties for dispatch-based
 * callers. Each value is wrapped on read and unwrapped on write through the ExceptionHandler
 * conversions. The class has no fields, so every instance reads and writes the same process-wide
 * framework state, and a handler set through one instance is seen by all others.
 */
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
	public class ExceptionHandlerHelper
	{
		/// <summary>
		/// Always return true when handling exceptions.
		/// </summary>
		[DispId(0)]
		public ExceptionHandler AlwaysHandle
		{
			// Each read makes a new wrapper, so repeated reads give different wrapper objects
			// around one framework handler.
			get { return (ExceptionHandler)System.ServiceModel.Dispatcher.ExceptionHandler.AlwaysHandle; }
		}

		/// <summary>
		/// This property specifies the ExceptionHandler to use when handling exceptions on an asynchronous thread.
		/// </summary>
		[DispId(1)]
		public ExceptionHandler AsynchronousThreadExceptionHandler
		{
			get { return (ExceptionHandler)System.ServiceModel.Dispatcher.ExceptionHandler.AsynchronousThreadExceptionHandler; }
			// The cast unwraps the value to the framework handler it holds, and a null value stays
			// null. The framework slot is static, so this replaces the handler for the whole
			// process.
			set { System.ServiceModel.Dispatcher.ExceptionHandler.AsynchronousThreadExceptionHandler = (System.ServiceModel.Dispatcher.ExceptionHandler) value; }
		}

		/// <summary>
		/// Use this property to specify the ExceptionHandler to use when handling transport exceptions.
		/// </summary>
		[DispId(2)]
		public ExceptionHandler TransportExceptionHandler
		{
			get { return (ExceptionHandler)System.ServiceModel.Dispatcher.ExceptionHandler.TransportExceptionHandler; }
			// As with the asynchronous slot, this assignment replaces a process-wide framework
			// handler, not anything held by this instance.
			set { System.ServiceModel.Dispatcher.ExceptionHandler.TransportExceptionHandler = (System.ServiceModel.Dispatcher.ExceptionHandler)value; }
		}
	}
}
