/*
 * Exposes the static language GUIDs of the framework SymLanguageType as instance properties. This
 * lets a caller that reads values from objects by dispatch number, rather than from static fields,
 * obtain them. The class holds no state and does not implement IClrObject. Each getter reads the
 * framework field on every call.
 */
using System;
using System.Net.Http;
using System.IO.Compression;
using System.Collections.Concurrent;
using System.Deployment;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Authentication;
using System.Security.Principal;
using System.Security.Policy;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Forms;
using System.Windows.Threading;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.ServiceProcess;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Caching;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection.Emit;
using System.Web;
using System.Web.Security;
using System.Web.Caching;
using System.Web.Routing;
using System.Net.Security;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Http.Headers;
using System.Device.Location;
using System.Management.Instrumentation;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Diagnostics.PerformanceData;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.SymbolStore
{
	/// <summary>
	/// An instance is needed only to reach the properties. Every instance returns the same values,
	/// because each property reads static data.
	/// </summary>
	public class SymLanguageTypeHelper
	{
		/// <summary>
		/// Dispatch numbers 0 through 10 follow the order of the properties below. Callers bound by
		/// number depend on that order, so inserting a property shifts the numbers of everything
		/// after it.
		/// </summary>
		[DispId( 0 )]
		public Guid C
		{
			// Each getter returns the framework's static field directly, so the helper stores no
			// copy of any GUID.
			get { return System.Diagnostics.SymbolStore.SymLanguageType.C; }
		}
		[DispId( 1 )]
		public Guid CPlusPlus
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.CPlusPlus; }
		}
		[DispId( 2 )]
		public Guid CSharp
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.CSharp; }
		}
		[DispId( 3 )]
		public Guid Basic
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.Basic; }
		}
		[DispId( 4 )]
		public Guid Java
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.Java; }
		}
		[DispId( 5 )]
		public Guid Cobol
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.Cobol; }
		}
		[DispId( 6 )]
		public Guid Pascal
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.Pascal; }
		}
		[DispId( 7 )]
		public Guid ILAssembly
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.ILAssembly; }
		}
		[DispId( 8 )]
		public Guid JScript
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.JScript; }
		}
		[DispId( 9 )]
		public Guid SMC
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.SMC; }
		}
		[DispId( 10 )]
		public Guid MCPlusPlus
		{
			get { return System.Diagnostics.SymbolStore.SymLanguageType.MCPlusPlus; }
		}
	}
}
