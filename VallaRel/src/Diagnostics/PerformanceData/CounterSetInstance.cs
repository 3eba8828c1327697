/*
 * Wraps a framework CounterSetInstance, one named instance of a counter set, behind IClrObject
 * with numbered dispatch members. Callers get one from CounterSet.CreateCounterSetInstance and
 * reach its values through Counters. Counters returns a CounterSetInstanceCounterDataSet wrapper,
 * whose indexers then give CounterData wrappers. The wrapper holds only the framework reference,
 * so two wrappers over the same instance see the same counters.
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

namespace VallaRel.Diagnostics.PerformanceData
{
	public class CounterSetInstance: IClrObject
	{
		/// <summary>
		/// This is the single framework reference that all members forward to. It is never
		/// reassigned after construction.
		/// </summary>
		private System.Diagnostics.PerformanceData.CounterSetInstance _CounterSetInstance;
		public CounterSetInstance( System.Diagnostics.PerformanceData.CounterSetInstance counterSetInstance )
		{
			_CounterSetInstance = counterSetInstance;
		}
		public static implicit operator CounterSetInstance( System.Diagnostics.PerformanceData.CounterSetInstance counterSetInstance )
		{
			if( counterSetInstance != null )
			{
				return new CounterSetInstance( counterSetInstance );
			}
			return null;
		}
		public static implicit operator System.Diagnostics.PerformanceData.CounterSetInstance( CounterSetInstance counterSetInstance )
		{
			if( counterSetInstance != null )
			{
				return counterSetInstance._CounterSetInstance;
			}
			return null;
		}
		public static implicit operator CounterSetInstance( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new CounterSetInstance( ( System.Diagnostics.PerformanceData.CounterSetInstance )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		public static implicit operator ClrObject( CounterSetInstance counterSetInstance )
		{
			if( counterSetInstance != null )
			{
				return ClrUtils.AsClrObject( counterSetInstance._CounterSetInstance );
			}
			return null;
		}
		[DispId( 0 )]
		public CounterSetInstanceCounterDataSet Counters
		{
			// The cast runs the implicit conversion, so each get builds a new wrapper. Two reads
			// therefore compare unequal by reference even when they wrap the same framework
			// collection.
			get { return (CounterSetInstanceCounterDataSet)_CounterSetInstance.Counters; }
		}
		/// <summary>
		/// Forwards disposal to the framework instance. The collection wrapper returned by Counters
		/// is not tracked or disposed by this class.
		/// </summary>
		[DispId( 1 )]
		public void Dispose()
		{
			_CounterSetInstance.Dispose();
		}
		[DispId( 2 )]
		public override string ToString()
		{
			return _CounterSetInstance.ToString();
		}
		/// <summary>
		/// Equality unwraps the argument with ClrUtils.UnwrapObject first, then defers to the
		/// framework instance's Equals.
		/// </summary>
		[DispId( 3 )]
		public override bool Equals( Object obj )
		{
			return _CounterSetInstance.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 4 )]
		public bool Equals( ClrObject obj )
		{
			return _CounterSetInstance.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 5 )]
		public override int GetHashCode()
		{
			return _CounterSetInstance.GetHashCode();
		}
		/// <summary>
		/// Passes the framework instance to ClrUtils.Wrap typed as IDisposable, giving an interface
		/// view over the same object that Dispose acts on.
		/// </summary>
		[DispId( 6 )]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>( _CounterSetInstance );
		}
		/// <summary>
		/// Hides Object.GetType for callers typed as this wrapper and returns the framework
		/// instance's type. GetWrappedType returns the wrapper's own type.
		/// </summary>
		[DispId( 7 )]
		public new Type GetType()
		{
			return ( Type )_CounterSetInstance.GetType();
		}
		[DispId( 8 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		[DispId( 9 )]
		public Object Unwrap()
		{
			return _CounterSetInstance;
		}
		[DispId( 10 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _CounterSetInstance );
		}
		[DispId( 11 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _CounterSetInstance );
		}
	}
}
