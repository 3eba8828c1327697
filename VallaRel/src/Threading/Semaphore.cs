/*
 * Wraps one System.Threading.Semaphore, a counting semaphore that is either local or shared
 * between processes by name, and forwards every member to it under DispId numbers. The
 * constructors either adopt an existing library semaphore or create one from counts, a name and
 * optional security. The security constructor and GetAccessControl/SetAccessControl convert
 * through the implicit operators of the SemaphoreSecurity wrapper. Typical use is WaitOne to take
 * a slot, then Release to return it, and Close or Dispose at the end to give up the operating
 * system handle.
 */
using System;
using System.ComponentModel.Design;
using System.IO;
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
namespace VallaRel.Threading
{
	public class Semaphore:IClrObject
	{
		/// <summary>
		/// The single library semaphore. All waits and releases act on its count, and Unwrap,
		/// AsWaitHandle and the conversions expose this same reference.
		/// </summary>
		private System.Threading.Semaphore _Semaphore;
		/// <summary>
		/// Adopts the given semaphore without copying it. There is no null check, so with null
		/// every later call throws NullReferenceException.
		/// </summary>
		public Semaphore(System.Threading.Semaphore semaphore)
		{
			_Semaphore=semaphore;
		}

		/// <summary>
		/// The count starts at initialCount and never exceeds maximumCount. For example, (2, 5)
		/// lets two WaitOne calls pass at once and blocks a third until a Release. The library
		/// throws when maximumCount is below 1, initialCount is negative or initialCount exceeds
		/// maximumCount.
		/// </summary>
		public Semaphore(Int32 initialCount,Int32 maximumCount)
		{
			_Semaphore=new System.Threading.Semaphore(initialCount,maximumCount);
		}

		/// <summary>
		/// If a semaphore with this name already exists, the counts are ignored and the existing
		/// one is opened. This overload gives no way to tell which happened.
		/// </summary>
		public Semaphore(Int32 initialCount,Int32 maximumCount,String name)
		{
			_Semaphore=new System.Threading.Semaphore(initialCount,maximumCount,name);
		}

		/// <summary>
		/// createdNew is true only when this call created the named semaphore. It is false when an
		/// existing one was opened, whose count stays as it was.
		/// </summary>
		public Semaphore(Int32 initialCount,Int32 maximumCount,String name,out Boolean createdNew)
		{
			_Semaphore=new System.Threading.Semaphore(initialCount,maximumCount,name,out createdNew);
		}

		/// <summary>
		/// The security descriptor takes effect only when the semaphore is newly created. The cast
		/// hands the library the wrapper's inner SemaphoreSecurity, and a null wrapper becomes
		/// null.
		/// </summary>
		public Semaphore(Int32 initialCount,Int32 maximumCount,String name,out Boolean createdNew,VallaRel.Security.AccessControl.SemaphoreSecurity semaphoreSecurity)
		{
			_Semaphore=new System.Threading.Semaphore(initialCount,maximumCount,name,out createdNew,(System.Security.AccessControl.SemaphoreSecurity)semaphoreSecurity);
		}

		/// <summary>
		/// Unwraps a WaitHandle wrapper to the library Semaphore and chains to the adopting
		/// constructor.
		/// </summary>
		public Semaphore(WaitHandle waithandle):this(ClrUtils.UnWrap<System.Threading.Semaphore>(waithandle))
		{
		}

		/// <summary>
		/// Null maps to null in each of these conversions, and a non-null library semaphore gets a
		/// new wrapper each time.
		/// </summary>
		public static implicit operator Semaphore(System.Threading.Semaphore semaphore)
		{
			if(semaphore!=null)
			{
				return new Semaphore(semaphore);
			}

			else
			{
				return null;
			}
		}

		public static implicit operator System.Threading.Semaphore(Semaphore semaphore)
		{
			if(semaphore!=null)
			{
				return semaphore._Semaphore;
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// A ClrObject whose unwrapped value is not a library Semaphore makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator Semaphore(ClrObject rObject)
		{
			if(rObject!=(ClrObject)null)
			{
				return new Semaphore((System.Threading.Semaphore)ClrUtils.UnwrapObject(rObject));
			}

			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(Semaphore semaphore)
		{
			if(semaphore!=null)
			{
				return ClrUtils.AsClrObject(semaphore._Semaphore);
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// Setting this replaces the operating system handle behind the semaphore. The casts move
		/// between the wrapper handle type and the library SafeWaitHandle.
		/// </summary>
		[DispId(0)]
		public SafeWaitHandle SafeWaitHandle
		{
			get
			{
				return (SafeWaitHandle)_Semaphore.SafeWaitHandle;
			}

			set
			{
				_Semaphore.SafeWaitHandle=(Microsoft.Win32.SafeHandles.SafeWaitHandle)value;
			}
		}

		/// <summary>
		/// Returns the count before the release. Starting from new Semaphore(0, 2), Release()
		/// returns 0 and leaves the count at 1. A following Release(2) would push the count to 3,
		/// so the library throws SemaphoreFullException and the count stays at 1.
		/// </summary>
		[DispId(1)]
		public Int32 Release()
		{
			return _Semaphore.Release();
		}

		/// <summary>
		/// A releaseCount below 1 makes the library throw ArgumentOutOfRangeException.
		/// </summary>
		[DispId(2)]
		public Int32 Release(Int32 releaseCount)
		{
			return _Semaphore.Release(releaseCount);
		}

		/// <summary>
		/// Reads the current descriptor from the system and returns it through the
		/// SemaphoreSecurity wrapper's implicit operator. Edits to the result change nothing until
		/// it is passed to SetAccessControl.
		/// </summary>
		[DispId(3)]
		public VallaRel.Security.AccessControl.SemaphoreSecurity GetAccessControl()
		{
			return (VallaRel.Security.AccessControl.SemaphoreSecurity)_Semaphore.GetAccessControl();
		}

		[DispId(4)]
		public void SetAccessControl(VallaRel.Security.AccessControl.SemaphoreSecurity semaphoreSecurity)
		{
			_Semaphore.SetAccessControl((System.Security.AccessControl.SemaphoreSecurity)semaphoreSecurity);
		}

		/// <summary>
		/// Returns true when a slot was taken, which lowers the count, and false when the timeout
		/// passed first. A timeout of -1 waits forever and 0 only tests. exitContext true leaves
		/// the synchronization context during the wait and reenters it afterwards.
		/// </summary>
		[DispId(5)]
		public Boolean WaitOne(Int32 millisecondsTimeout,Boolean exitContext)
		{
			return _Semaphore.WaitOne(millisecondsTimeout,exitContext);
		}

		[DispId(6)]
		public Boolean WaitOne(TimeSpan timeout,Boolean exitContext)
		{
			return _Semaphore.WaitOne((System.TimeSpan)timeout,exitContext);
		}

		[DispId(7)]
		public Boolean WaitOne()
		{
			return _Semaphore.WaitOne();
		}

		[DispId(8)]
		public Boolean WaitOne(Int32 millisecondsTimeout)
		{
			return _Semaphore.WaitOne(millisecondsTimeout);
		}

		[DispId(9)]
		public Boolean WaitOne(TimeSpan timeout)
		{
			return _Semaphore.WaitOne((System.TimeSpan)timeout);
		}

		/// <summary>
		/// Close and Dispose both give up the operating system handle. After either, waits and
		/// releases through this wrapper throw ObjectDisposedException.
		/// </summary>
		[DispId(10)]
		public void Close()
		{
			_Semaphore.Close();
		}

		[DispId(11)]
		public void Dispose()
		{
			_Semaphore.Dispose();
		}

		/// <summary>
		/// Returns the raw remoting lease object. The underscore variant below passes the same
		/// result through ClrUtils.AsClrObject, and the InitializeLifetimeService pair follows the
		/// same pattern.
		/// </summary>
		[DispId(12)]
		public Object GetLifetimeService()
		{
			return _Semaphore.GetLifetimeService();
		}

		[DispId(13)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_Semaphore.GetLifetimeService());
		}

		[DispId(14)]
		public Object InitializeLifetimeService()
		{
			return _Semaphore.InitializeLifetimeService();
		}

		[DispId(15)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_Semaphore.InitializeLifetimeService());
		}

		[DispId(16)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_Semaphore.CreateObjRef((System.Type)requestedType);
		}

		[DispId(17)]
		public override String ToString()
		{
			return _Semaphore.ToString();
		}

		/// <summary>
		/// Unwraps the argument first, so equality is decided by the library semaphore rather than
		/// by wrapper identity.
		/// </summary>
		[DispId(18)]
		public override Boolean Equals(Object obj)
		{
			return _Semaphore.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public Boolean Equals(ClrObject obj)
		{
			return _Semaphore.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public override Int32 GetHashCode()
		{
			return _Semaphore.GetHashCode();
		}

		/// <summary>
		/// Re-wraps the same library semaphore under another wrapper type; the WaitHandle-taking
		/// constructor reverses this.
		/// </summary>
		[DispId(21)]
		public WaitHandle AsWaitHandle()
		{
			return ClrUtils.Wrap<WaitHandle>(_Semaphore);
		}

		[DispId(22)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_Semaphore);
		}

		/// <summary>
		/// Reports the held library object's type. GetWrappedType calls Object.GetType and so
		/// reports this wrapper class.
		/// </summary>
		[DispId(23)]
		public Type GetType()
		{
			return (Type)_Semaphore.GetType();
		}

		[DispId(24)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(25)]
		public Object Unwrap()
		{
			return _Semaphore;
		}

		[DispId(26)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Semaphore);
		}

		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Semaphore);
		}
	}
}
