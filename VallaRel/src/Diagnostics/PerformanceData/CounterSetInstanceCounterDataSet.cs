/*
 * Wraps the framework collection of counter values that belongs to one counter set instance. It
 * gives lookup by counter id or by counter name through two indexers. Each lookup converts the
 * framework CounterData into a new CounterData wrapper through that type's implicit operator. The
 * result therefore refers to the live counter, not to a snapshot of its value. Dispose, the
 * IClrObject members and the three implicit operators each forward to or expose the one framework
 * reference, and null converts to null.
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
	public class CounterSetInstanceCounterDataSet: IClrObject
	{
		/// <summary>
		/// This is the only state, shared with the framework CounterSetInstance it came from.
		/// </summary>
		private System.Diagnostics.PerformanceData.CounterSetInstanceCounterDataSet _CounterSetInstanceCounterDataSet;
		public CounterSetInstanceCounterDataSet( System.Diagnostics.PerformanceData.CounterSetInstanceCounterDataSet counterSetInstanceCounterDataSet )
		{
			_CounterSetInstanceCounterDataSet = counterSetInstanceCounterDataSet;
		}
		public static implicit operator CounterSetInstanceCounterDataSet( System.Diagnostics.PerformanceData.CounterSetInstanceCounterDataSet counterSetInstanceCounterDataSet )
		{
			if( counterSetInstanceCounterDataSet != null )
			{
				return new CounterSetInstanceCounterDataSet( counterSetInstanceCounterDataSet );
			}
			return null;
		}
		public static implicit operator System.Diagnostics.PerformanceData.CounterSetInstanceCounterDataSet( CounterSetInstanceCounterDataSet counterSetInstanceCounterDataSet )
		{
			if( counterSetInstanceCounterDataSet != null )
			{
				return counterSetInstanceCounterDataSet._CounterSetInstanceCounterDataSet;
			}
			return null;
		}
		public static implicit operator CounterSetInstanceCounterDataSet( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new CounterSetInstanceCounterDataSet( ( System.Diagnostics.PerformanceData.CounterSetInstanceCounterDataSet )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		public static implicit operator ClrObject( CounterSetInstanceCounterDataSet counterSetInstanceCounterDataSet )
		{
			if( counterSetInstanceCounterDataSet != null )
			{
				return ClrUtils.AsClrObject( counterSetInstanceCounterDataSet._CounterSetInstanceCounterDataSet );
			}
			return null;
		}
		/// <summary>
		/// Looks up by the id given to CounterSet.AddCounter. The wrapper adds no range or
		/// existence check, so the framework indexer decides what an unknown id produces. A null
		/// result from it converts to a null wrapper.
		/// </summary>
		[DispId( 0 )]
		public CounterData this[ int counterId ]
		{
			get { return (CounterData)_CounterSetInstanceCounterDataSet[ counterId ]; }
		}
		/// <summary>
		/// Looks up by the name given to the three-argument CounterSet.AddCounter. Like the id
		/// indexer, it builds a fresh wrapper on every call.
		/// </summary>
		[DispId( 1 )]
		public CounterData this[ string counterName ]
		{
			get { return (CounterData)_CounterSetInstanceCounterDataSet[ counterName ]; }
		}
		/// <summary>
		/// Forwards disposal to the framework collection. CounterData wrappers already returned by
		/// the indexers keep their own references and are not tracked here.
		/// </summary>
		[DispId( 2 )]
		public void Dispose()
		{
			_CounterSetInstanceCounterDataSet.Dispose();
		}
		[DispId( 3 )]
		public override string ToString()
		{
			return _CounterSetInstanceCounterDataSet.ToString();
		}
		/// <summary>
		/// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and then use the
		/// framework collection's Equals.
		/// </summary>
		[DispId( 4 )]
		public override bool Equals( Object obj )
		{
			return _CounterSetInstanceCounterDataSet.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 5 )]
		public bool Equals( ClrObject obj )
		{
			return _CounterSetInstanceCounterDataSet.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 6 )]
		public override int GetHashCode()
		{
			return _CounterSetInstanceCounterDataSet.GetHashCode();
		}
		/// <summary>
		/// Gives an IDisposable view of the framework collection through ClrUtils.Wrap. Disposing
		/// through either path reaches the same object.
		/// </summary>
		[DispId( 7 )]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>( _CounterSetInstanceCounterDataSet );
		}
		/// <summary>
		/// Hides Object.GetType for callers typed as this wrapper and returns the framework
		/// collection's type. GetWrappedType reads base.GetType.
		/// </summary>
		[DispId( 8 )]
		public new Type GetType()
		{
			return ( Type )_CounterSetInstanceCounterDataSet.GetType();
		}
		[DispId( 9 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		[DispId( 10 )]
		public Object Unwrap()
		{
			return _CounterSetInstanceCounterDataSet;
		}
		[DispId( 11 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _CounterSetInstanceCounterDataSet );
		}
		[DispId( 12 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _CounterSetInstanceCounterDataSet );
		}
	}
}
