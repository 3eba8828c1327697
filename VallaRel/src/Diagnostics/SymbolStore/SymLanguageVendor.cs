/*
 * Wraps a framework SymbolStore SymLanguageVendor object behind IClrObject with numbered dispatch
 * members. Its vendor identifier is a static GUID that an instance cannot reach, so the wrapper
 * exposes only string form, equality, hash code, type queries, pointer and unwrapping.
 * SymLanguageVendorHelper exposes the GUID. Implicit operators convert among the wrapper, the
 * framework type and ClrObject, and a null source gives null.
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
	public class SymLanguageVendor: IClrObject
	{
		private System.Diagnostics.SymbolStore.SymLanguageVendor _SymLanguageVendor;
		public SymLanguageVendor( System.Diagnostics.SymbolStore.SymLanguageVendor symLanguageVendor )
		{
			_SymLanguageVendor = symLanguageVendor;
		}
		/// <summary>
		/// Creates a fresh framework object with its parameterless constructor. The wrapper reads
		/// no instance data from it.
		/// </summary>
		public SymLanguageVendor()
		{
			_SymLanguageVendor = new System.Diagnostics.SymbolStore.SymLanguageVendor();
		}
		public static implicit operator SymLanguageVendor( System.Diagnostics.SymbolStore.SymLanguageVendor symLanguageVendor )
		{
			if( symLanguageVendor != null )
			{
				return new SymLanguageVendor( symLanguageVendor );
			}
			return null;
		}
		public static implicit operator System.Diagnostics.SymbolStore.SymLanguageVendor( SymLanguageVendor symLanguageVendor )
		{
			if( symLanguageVendor != null )
			{
				return symLanguageVendor._SymLanguageVendor;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast to the framework type, so an object of any other type
		/// throws InvalidCastException. A null ClrObject gives a null wrapper.
		/// </summary>
		public static implicit operator SymLanguageVendor( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new SymLanguageVendor( ( System.Diagnostics.SymbolStore.SymLanguageVendor )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		public static implicit operator ClrObject( SymLanguageVendor symLanguageVendor )
		{
			if( symLanguageVendor != null )
			{
				return ClrUtils.AsClrObject( symLanguageVendor._SymLanguageVendor );
			}
			return null;
		}
		[DispId( 0 )]
		public override string ToString()
		{
			return _SymLanguageVendor.ToString();
		}
		/// <summary>
		/// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and defer to the
		/// framework object's Equals.
		/// </summary>
		[DispId( 1 )]
		public override bool Equals( Object obj )
		{
			return _SymLanguageVendor.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 2 )]
		public bool Equals( ClrObject obj )
		{
			return _SymLanguageVendor.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 3 )]
		public override int GetHashCode()
		{
			return _SymLanguageVendor.GetHashCode();
		}
		/// <summary>
		/// Hides Object.GetType for callers typed as this wrapper and returns the framework
		/// object's type. GetWrappedType returns the wrapper's type via base.GetType.
		/// </summary>
		[DispId( 4 )]
		public new Type GetType()
		{
			return ( Type )_SymLanguageVendor.GetType();
		}
		[DispId( 5 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		/// <summary>
		/// Returns the held framework reference itself, so changes made through it are visible
		/// through this wrapper.
		/// </summary>
		[DispId( 6 )]
		public Object Unwrap()
		{
			return _SymLanguageVendor;
		}
		[DispId( 7 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _SymLanguageVendor );
		}
		[DispId( 8 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _SymLanguageVendor );
		}
	}
}
