/*
 * Gives wrapper-typed access to the static open calls of System.Threading.Semaphore, which attach
 * to an already existing named semaphore. The class holds no state, so any instance will do. Each
 * method calls the library and converts the result through the Semaphore wrapper's implicit
 * operator, which wraps a found semaphore and passes null through as null.
 */
using System;
using System.ComponentModel.Design;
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
using VallaRel.Threading;
namespace VallaRel.Threading
{
	public class SemaphoreHelper
	{
		/// <summary>
		/// The library throws when no semaphore has this name, so this never returns null for a
		/// missing semaphore.
		/// </summary>
		[DispId(0)]
		public Semaphore OpenExisting(String name)
		{
			return (Semaphore)System.Threading.Semaphore.OpenExisting(name);
		}

		/// <summary>
		/// rights limits what the opened handle may do. Asking for rights the descriptor does not
		/// grant makes the library throw UnauthorizedAccessException.
		/// </summary>
		[DispId(1)]
		public Semaphore OpenExisting(String name,System.Security.AccessControl.SemaphoreRights rights)
		{
			return (Semaphore)System.Threading.Semaphore.OpenExisting(name,rights);
		}

		/// <summary>
		/// Returns false instead of throwing when no semaphore has this name.
		/// </summary>
		[DispId(2)]
		public Boolean TryOpenExisting(String name,out Semaphore result)
		{
			// An out parameter must be assigned on every path, so result gets a default before the
			// library call.
			result=ClrUtils.GetDefault<Semaphore>();
			System.Threading.Semaphore _Result=ClrUtils.GetDefault<System.Threading.Semaphore>();
			Boolean __Boolean=System.Threading.Semaphore.TryOpenExisting(name,out _Result);
			// The cast runs the Semaphore wrapper's implicit operator, so a found semaphore is
			// wrapped and the null the library leaves on failure stays null.
			result=(Semaphore)_Result;
			return __Boolean;
		}

		/// <summary>
		/// Same steps as the overload above, with rights passed on to limit the opened handle.
		/// </summary>
		[DispId(3)]
		public Boolean TryOpenExisting(String name,System.Security.AccessControl.SemaphoreRights rights,out Semaphore result)
		{
			result=ClrUtils.GetDefault<Semaphore>();
			System.Threading.Semaphore _Result=ClrUtils.GetDefault<System.Threading.Semaphore>();
			Boolean __Boolean=System.Threading.Semaphore.TryOpenExisting(name,rights,out _Result);
			result=(Semaphore)_Result;
			return __Boolean;
		}
	}
}
