/*
 * Wraps a framework SymbolStore SymLanguageType object behind IClrObject with numbered dispatch
 * members. The framework type keeps its language identifiers in static GUID fields, which an
 * instance cannot reach. So this wrapper offers only the generic members: string form, equality,
 * hash code, type queries, pointer and unwrapping. SymLanguageTypeHelper exposes the GUIDs.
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

namespace VallaRel.Diagnostics.SymbolStore
{
	public class SymLanguageType: IClrObject
	{
		private System.Diagnostics.SymbolStore.SymLanguageType _SymLanguageType;
		public SymLanguageType( System.Diagnostics.SymbolStore.SymLanguageType symLanguageType )
		{
			_SymLanguageType = symLanguageType;
		}
		/// <summary>
		/// Builds a fresh framework object with its parameterless constructor. The wrapper reads no
		/// per-instance data from it.
		/// </summary>
		public SymLanguageType()
		{
			_SymLanguageType = new System.Diagnostics.SymbolStore.SymLanguageType();
		}
		public static implicit operator SymLanguageType( System.Diagnostics.SymbolStore.SymLanguageType symLanguageType )
		{
			if( symLanguageType != null )
			{
				return new SymLanguageType( symLanguageType );
			}
			return null;
		}
		public static implicit operator System.Diagnostics.SymbolStore.SymLanguageType( SymLanguageType symLanguageType )
		{
			if( symLanguageType != null )
			{
				return symLanguageType._SymLanguageType;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast to the framework type, which throws InvalidCastException if
		/// it holds anything else. A null ClrObject gives a null wrapper.
		/// </summary>
		public static implicit operator SymLanguageType( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new SymLanguageType( ( System.Diagnostics.SymbolStore.SymLanguageType )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		public static implicit operator ClrObject( SymLanguageType symLanguageType )
		{
			if( symLanguageType != null )
			{
				return ClrUtils.AsClrObject( symLanguageType._SymLanguageType );
			}
			return null;
		}
		[DispId( 0 )]
		public override string ToString()
		{
			return _SymLanguageType.ToString();
		}
		/// <summary>
		/// Both Equals overloads pass the argument through ClrUtils.UnwrapObject before the
		/// framework object compares it.
		/// </summary>
		[DispId( 1 )]
		public override bool Equals( Object obj )
		{
			return _SymLanguageType.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 2 )]
		public bool Equals( ClrObject obj )
		{
			return _SymLanguageType.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 3 )]
		public override int GetHashCode()
		{
			return _SymLanguageType.GetHashCode();
		}
		/// <summary>
		/// Hides Object.GetType for callers typed as this wrapper and returns the framework
		/// object's type. GetWrappedType returns the wrapper's own type through base.GetType.
		/// </summary>
		[DispId( 4 )]
		public new Type GetType()
		{
			return ( Type )_SymLanguageType.GetType();
		}
		[DispId( 5 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		/// <summary>
		/// Returns the held framework reference itself, not a copy.
		/// </summary>
		[DispId( 6 )]
		public Object Unwrap()
		{
			return _SymLanguageType;
		}
		[DispId( 7 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _SymLanguageType );
		}
		[DispId( 8 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _SymLanguageType );
		}
	}
}
