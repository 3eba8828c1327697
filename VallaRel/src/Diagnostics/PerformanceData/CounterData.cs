/*
 * Wraps a framework PerformanceData CounterData behind IClrObject, so it can cross the ClrObject
 * conversions and be reached by numbered dispatch members. The held object is a reference, so
 * Value, RawValue and the increment methods act on the same counter the framework object refers
 * to. The implicit operators map null to null in each direction. The indexers of
 * CounterSetInstanceCounterDataSet produce instances through this type's implicit conversion from
 * the framework type.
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
	public class CounterData: IClrObject
	{
		/// <summary>
		/// This reference is shared with the framework and with any other wrapper made from the
		/// same object. The wrapper adds no state of its own.
		/// </summary>
		private System.Diagnostics.PerformanceData.CounterData _CounterData;
		/// <summary>
		/// Stores the argument without checking it, so a wrapper built around null throws
		/// NullReferenceException on its first member call.
		/// </summary>
		public CounterData( System.Diagnostics.PerformanceData.CounterData counterData )
		{
			_CounterData = counterData;
		}
		public static implicit operator CounterData( System.Diagnostics.PerformanceData.CounterData counterData )
		{
			if( counterData != null )
			{
				return new CounterData( counterData );
			}
			return null;
		}
		public static implicit operator System.Diagnostics.PerformanceData.CounterData( CounterData counterData )
		{
			if( counterData != null )
			{
				return counterData._CounterData;
			}
			return null;
		}
		public static implicit operator CounterData( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new CounterData( ( System.Diagnostics.PerformanceData.CounterData )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		public static implicit operator ClrObject( CounterData counterData )
		{
			if( counterData != null )
			{
				return ClrUtils.AsClrObject( counterData._CounterData );
			}
			return null;
		}
		/// <summary>
		/// Both getters and setters go straight to the framework object with no caching, so each
		/// read sees the latest write from anything that holds that object.
		/// </summary>
		[DispId( 0 )]
		public long Value
		{
			get { return _CounterData.Value; }
			set { _CounterData.Value = value; }
		}
		[DispId( 1 )]
		public long RawValue
		{
			get { return _CounterData.RawValue; }
			set { _CounterData.RawValue = value; }
		}
		/// <summary>
		/// Increment, Decrement and IncrementBy forward to the framework object, which carries out
		/// the change. The wrapper keeps no running total.
		/// </summary>
		[DispId( 2 )]
		public void Increment()
		{
			_CounterData.Increment();
		}
		[DispId( 3 )]
		public void Decrement()
		{
			_CounterData.Decrement();
		}
		[DispId( 4 )]
		public void IncrementBy( long value )
		{
			_CounterData.IncrementBy( value );
		}
		[DispId( 5 )]
		public override string ToString()
		{
			return _CounterData.ToString();
		}
		/// <summary>
		/// Equality passes the argument through ClrUtils.UnwrapObject before it reaches the
		/// framework object's Equals, so the outcome follows whatever that call returns.
		/// </summary>
		[DispId( 6 )]
		public override bool Equals( Object obj )
		{
			return _CounterData.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 7 )]
		public bool Equals( ClrObject obj )
		{
			return _CounterData.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 8 )]
		public override int GetHashCode()
		{
			return _CounterData.GetHashCode();
		}
		/// <summary>
		/// Hides Object.GetType for callers typed as this wrapper and reports the framework
		/// object's type instead. GetWrappedType reads base.GetType.
		/// </summary>
		[DispId( 9 )]
		public new Type GetType()
		{
			return ( Type )_CounterData.GetType();
		}
		[DispId( 10 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		[DispId( 11 )]
		public Object Unwrap()
		{
			return _CounterData;
		}
		/// <summary>
		/// Passes the framework object, not the wrapper, to ClrUtils.AsPointer and AsClrObject.
		/// </summary>
		[DispId( 12 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _CounterData );
		}
		[DispId( 13 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _CounterData );
		}
	}
}
