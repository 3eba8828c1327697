/*
 * Wraps a framework CounterSet, which declares a provider's performance counters, and exposes its
 * setup calls through IClrObject and numbered dispatch members. The framework's usual order is:
 * construct with provider GUID, counter set GUID and instance type, add counters with AddCounter,
 * then call CreateCounterSetInstance. That last call yields a CounterSetInstance wrapper. Dispose
 * releases the framework set, and the same object is also reachable through AsIDisposable.
 * Implicit operators convert among the wrapper, the framework type and ClrObject, passing null
 * through as null.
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
	public class CounterSet: IClrObject
	{
		/// <summary>
		/// This is the only state the wrapper has, and every member forwards to it. After Dispose
		/// the reference is kept, so later calls still reach the disposed framework object.
		/// </summary>
		private System.Diagnostics.PerformanceData.CounterSet _CounterSet;
		public CounterSet( System.Diagnostics.PerformanceData.CounterSet counterSet )
		{
			_CounterSet = counterSet;
		}
		/// <summary>
		/// Creates a new framework counter set, passing the two GUIDs and the instance type through
		/// unchanged.
		/// </summary>
		public CounterSet( Guid providerGuid, Guid counterSetGuid, System.Diagnostics.PerformanceData.CounterSetInstanceType instanceType )
		{
			_CounterSet = new System.Diagnostics.PerformanceData.CounterSet( providerGuid, counterSetGuid, instanceType );
		}
		public static implicit operator CounterSet( System.Diagnostics.PerformanceData.CounterSet counterSet )
		{
			if( counterSet != null )
			{
				return new CounterSet( counterSet );
			}
			return null;
		}
		public static implicit operator System.Diagnostics.PerformanceData.CounterSet( CounterSet counterSet )
		{
			if( counterSet != null )
			{
				return counterSet._CounterSet;
			}
			return null;
		}
		public static implicit operator CounterSet( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new CounterSet( ( System.Diagnostics.PerformanceData.CounterSet )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		public static implicit operator ClrObject( CounterSet counterSet )
		{
			if( counterSet != null )
			{
				return ClrUtils.AsClrObject( counterSet._CounterSet );
			}
			return null;
		}
		/// <summary>
		/// Forwards disposal to the framework set. Wrappers from CreateCounterSetInstance hold
		/// their own references and are not disposed here.
		/// </summary>
		[DispId( 0 )]
		public void Dispose()
		{
			_CounterSet.Dispose();
		}
		/// <summary>
		/// The id given here is the key that CounterSetInstanceCounterDataSet's int indexer later
		/// uses. The three-argument overload below also records a name.
		/// </summary>
		[DispId( 1 )]
		public void AddCounter( int counterId, System.Diagnostics.PerformanceData.CounterType counterType )
		{
			_CounterSet.AddCounter( counterId, counterType );
		}
		[DispId( 2 )]
		public void AddCounter( int counterId, System.Diagnostics.PerformanceData.CounterType counterType, string counterName )
		{
			_CounterSet.AddCounter( counterId, counterType, counterName );
		}
		/// <summary>
		/// The cast runs CounterSetInstance's implicit conversion, so the result is a new wrapper
		/// around the framework instance, or null if the framework returned null.
		/// </summary>
		[DispId( 3 )]
		public CounterSetInstance CreateCounterSetInstance( string instanceName )
		{
			return (CounterSetInstance)_CounterSet.CreateCounterSetInstance( instanceName );
		}
		[DispId( 4 )]
		public override string ToString()
		{
			return _CounterSet.ToString();
		}
		[DispId( 5 )]
		public override bool Equals( Object obj )
		{
			return _CounterSet.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 6 )]
		public bool Equals( ClrObject obj )
		{
			return _CounterSet.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 7 )]
		public override int GetHashCode()
		{
			return _CounterSet.GetHashCode();
		}
		/// <summary>
		/// Hands the framework set to ClrUtils.Wrap under the IDisposable interface, for callers
		/// that work with interfaces rather than this wrapper.
		/// </summary>
		[DispId( 8 )]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>( _CounterSet );
		}
		/// <summary>
		/// Hides Object.GetType for callers typed as this wrapper and returns the framework set's
		/// type. GetWrappedType reports the wrapper's own type through base.GetType.
		/// </summary>
		[DispId( 9 )]
		public new Type GetType()
		{
			return ( Type )_CounterSet.GetType();
		}
		[DispId( 10 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		[DispId( 11 )]
		public Object Unwrap()
		{
			return _CounterSet;
		}
		[DispId( 12 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _CounterSet );
		}
		[DispId( 13 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _CounterSet );
		}
	}
}
