/*
 * Wraps one System.Threading.SemaphoreFullException, the error raised when a release would lift a
 * semaphore's count past its maximum. It exposes the usual exception members under DispId numbers.
 * The constructors either adopt an existing library exception or create one with an optional
 * message and inner exception. The implicit operators convert between the wrapper, the library
 * exception and ClrObject, mapping null to null. Property reads and writes go straight to the held
 * exception, and the As... methods re-wrap that same object under wrapper types for its base class
 * and interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Threading;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Win32.SafeHandles;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.IO;
using VallaRel.Security.AccessControl;
using System.Security.Cryptography;
using VallaRel.Security.Cryptography;
using VallaRel.Security;
using VallaRel.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.Configuration.Internal;
using VallaRel.Configuration;
using System.Diagnostics;
using VallaRel.Diagnostics;
using VallaRel.Collections.Specialized;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.Text;
using VallaRel.Transactions;
using VallaRel.Messaging;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Speech.Recognition.SrgsGrammar;
using System.Speech.Synthesis;
using VallaRel.Speech.Synthesis;
using System.Speech.Recognition;
using VallaRel.Speech.Recognition;
using System.Printing;
using System.Net.Http.Headers;
using VallaRel.Net.Http.Headers;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using System.Drawing.Design;
using VallaRel.Windows.Forms.ComponentModel;
using System.CodeDom;
using VallaRel.CodeDom;
using System.CodeDom.Compiler;
using VallaRel.CodeDom.Compiler;
using VallaRel.Resources;
using System.Resources;
using System.Windows.Forms;
using VallaRel.Windows.Forms;
using System.ServiceProcess;
using VallaRel.ServiceProcess;
using System.Web.Services.Description;
using VallaRel.Web.Services.Description;
using System.Web.Services;
using VallaRel.Web.Services;
using System.Media;
using VallaRel.Media;
using VallaRel.Net;
using System.Runtime.Remoting;
using VallaRel.Runtime.Remoting;
using System.Dynamic;
using System.Security.Principal;
using VallaRel.Security.Principal;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Threading
{
	public class SemaphoreFullException:IClrObject
	{
		/// <summary>
		/// The held library exception. Every property and method reads or writes this one object,
		/// and Unwrap returns it as is.
		/// </summary>
		private System.Threading.SemaphoreFullException _SemaphoreFullException;
		/// <summary>
		/// Adopts the given exception without copying it. There is no null check, so with null
		/// every later member throws NullReferenceException.
		/// </summary>
		public SemaphoreFullException(System.Threading.SemaphoreFullException semaphoreFullException)
		{
			_SemaphoreFullException=semaphoreFullException;
		}

		/// <summary>
		/// The library supplies its default message for this exception type.
		/// </summary>
		public SemaphoreFullException()
		{
			_SemaphoreFullException=new System.Threading.SemaphoreFullException();
		}

		public SemaphoreFullException(String message)
		{
			_SemaphoreFullException=new System.Threading.SemaphoreFullException(message);
		}

		/// <summary>
		/// The cast turns the inner exception into a System.Exception before the library stores it,
		/// and InnerException and GetBaseException later read it back.
		/// </summary>
		public SemaphoreFullException(String message,Exception innerException)
		{
			_SemaphoreFullException=new System.Threading.SemaphoreFullException(message,(System.Exception)innerException);
		}

		/// <summary>
		/// Unwraps a SystemException wrapper to the library type and chains to the adopting
		/// constructor.
		/// </summary>
		public SemaphoreFullException(SystemException systemexception):this(ClrUtils.UnWrap<System.Threading.SemaphoreFullException>(systemexception))
		{
		}

		/// <summary>
		/// Null maps to null in each conversion here, and a non-null exception gets a new wrapper
		/// each time.
		/// </summary>
		public static implicit operator SemaphoreFullException(System.Threading.SemaphoreFullException semaphoreFullException)
		{
			if(semaphoreFullException!=null)
			{
				return new SemaphoreFullException(semaphoreFullException);
			}

			else
			{
				return null;
			}
		}

		public static implicit operator System.Threading.SemaphoreFullException(SemaphoreFullException semaphoreFullException)
		{
			if(semaphoreFullException!=null)
			{
				return semaphoreFullException._SemaphoreFullException;
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// A ClrObject whose unwrapped value is not this library exception makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SemaphoreFullException(ClrObject rObject)
		{
			if(rObject!=(ClrObject)null)
			{
				return new SemaphoreFullException((System.Threading.SemaphoreFullException)ClrUtils.UnwrapObject(rObject));
			}

			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(SemaphoreFullException semaphoreFullException)
		{
			if(semaphoreFullException!=null)
			{
				return ClrUtils.AsClrObject(semaphoreFullException._SemaphoreFullException);
			}

			else
			{
				return null;
			}
		}

		[DispId(0)]
		public String Message
		{
			get
			{
				return _SemaphoreFullException.Message;
			}
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// Exposes the exception's Data dictionary, which holds extra key/value details
				// attached to the error, through a wrapper.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SemaphoreFullException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception)_SemaphoreFullException.InnerException;
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase)_SemaphoreFullException.TargetSite;
			}
		}

		/// <summary>
		/// The library reports null until the exception has been thrown. A wrapper built with one
		/// of the creating constructors and never thrown has no stack trace, and TargetSite is
		/// likewise null.
		/// </summary>
		[DispId(4)]
		public String StackTrace
		{
			get
			{
				return _SemaphoreFullException.StackTrace;
			}
		}

		[DispId(5)]
		public String HelpLink
		{
			get
			{
				return _SemaphoreFullException.HelpLink;
			}

			// Writes go to the held exception, so any holder of the library object sees the new
			// link; Source below works the same way.
			set
			{
				_SemaphoreFullException.HelpLink=value;
			}
		}

		[DispId(6)]
		public String Source
		{
			get
			{
				return _SemaphoreFullException.Source;
			}

			set
			{
				_SemaphoreFullException.Source=value;
			}
		}

		[DispId(7)]
		public Int32 HResult
		{
			get
			{
				return _SemaphoreFullException.HResult;
			}
		}

		/// <summary>
		/// Follows the InnerException links to the innermost exception. If A wraps B and B has no
		/// inner exception, the result is B; with no inner exception at all, the result is this
		/// exception itself.
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)_SemaphoreFullException.GetBaseException();
		}

		/// <summary>
		/// The library text includes the type name, the message, any inner exception and, once
		/// thrown, the stack trace.
		/// </summary>
		[DispId(9)]
		public override String ToString()
		{
			return _SemaphoreFullException.ToString();
		}

		/// <summary>
		/// The casts convert both arguments to library types, and the library fills info with the
		/// exception's fields. A null info makes the library throw ArgumentNullException.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_SemaphoreFullException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info,(System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// Unwraps the argument before comparing, so the library exception's Equals decides the
		/// result; GetHashCode below hashes that same object.
		/// </summary>
		[DispId(11)]
		public override Boolean Equals(Object obj)
		{
			return _SemaphoreFullException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public Boolean Equals(ClrObject obj)
		{
			return _SemaphoreFullException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override Int32 GetHashCode()
		{
			return _SemaphoreFullException.GetHashCode();
		}

		/// <summary>
		/// These re-wrap the same library exception under wrapper types for its base class and
		/// interfaces.
		/// </summary>
		[DispId(14)]
		public SystemException AsSystemException()
		{
			return ClrUtils.Wrap<SystemException>(_SemaphoreFullException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SemaphoreFullException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SemaphoreFullException);
		}

		/// <summary>
		/// Reports the held exception's type. GetWrappedType calls Object.GetType and so reports
		/// this wrapper class.
		/// </summary>
		[DispId(17)]
		public Type GetType()
		{
			return (Type)_SemaphoreFullException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(19)]
		public Object Unwrap()
		{
			return _SemaphoreFullException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SemaphoreFullException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SemaphoreFullException);
		}
	}
}
