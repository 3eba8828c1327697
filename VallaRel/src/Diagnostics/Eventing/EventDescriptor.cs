/*
 * Wraps the framework's System.Diagnostics.Eventing.EventDescriptor struct in a reference type
 * that implements IClrObject, so a descriptor can pass through the VallaRel ClrObject conversions
 * and be reached by numbered dispatch members. One private field holds the struct, and only the
 * constructors set it. Every property and method reads that field or hands it to ClrUtils.
 * Implicit operators convert in each direction between the wrapper, the framework struct and
 * ClrObject, so callers can mix the three without explicit casts.
 */
using System;
using System.Net.Http;
using System.IO.Compression;
using System.Collections.Concurrent;
using System.Deployment;
using System.Threading.Tasks;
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
using System.ComponentModel;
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
using System.Diagnostics.Eventing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing
{
	public class EventDescriptor: IClrObject
	{
		/// <summary>
		/// Holds the descriptor by value because the framework type is a struct, so the wrapper
		/// owns its own copy. No member assigns it after construction, which makes the wrapper
		/// read-only.
		/// </summary>
		private System.Diagnostics.Eventing.EventDescriptor _EventDescriptor;
		public EventDescriptor( System.Diagnostics.Eventing.EventDescriptor eventDescriptor )
		{
			_EventDescriptor = eventDescriptor;
		}
		/// <summary>
		/// The seven arguments go to the framework constructor in the same order, id through
		/// keywords. Nothing here checks their ranges.
		/// </summary>
		public EventDescriptor( Int32 id, Byte version, Byte channel, Byte level, Byte opcode, Int32 task, Int64 keywords )
		{
			_EventDescriptor = new System.Diagnostics.Eventing.EventDescriptor( id, version, channel, level, opcode, task, keywords );
		}
		/// <summary>
		/// There is no null check because the source is a struct and cannot be null. Each
		/// conversion builds a new wrapper holding a copy of the struct, so later changes to the
		/// caller's variable do not reach it.
		/// </summary>
		public static implicit operator EventDescriptor( System.Diagnostics.Eventing.EventDescriptor eventDescriptor )
		{
				return new EventDescriptor( eventDescriptor );
		}
		/// <summary>
		/// A null wrapper gives a default descriptor with all seven fields zero rather than an
		/// exception, because the struct result cannot be null.
		/// </summary>
		public static implicit operator System.Diagnostics.Eventing.EventDescriptor( EventDescriptor eventDescriptor )
		{
			if( eventDescriptor != null )
			{
				return eventDescriptor._EventDescriptor;
			}
			return new System.Diagnostics.Eventing.EventDescriptor();
		}
		/// <summary>
		/// The unwrapped object is unboxed to the descriptor struct, so an object of any other type
		/// makes the cast throw InvalidCastException. A null ClrObject gives a null wrapper.
		/// </summary>
		public static implicit operator EventDescriptor( ClrObject rObject )
		{
			if( rObject != ( ClrObject )null )
			{
				return new EventDescriptor( ( System.Diagnostics.Eventing.EventDescriptor )ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}
		/// <summary>
		/// The cast to Object boxes a copy of the held descriptor before ClrUtils.AsClrObject
		/// receives it. A null wrapper maps to a null ClrObject.
		/// </summary>
		public static implicit operator ClrObject( EventDescriptor eventDescriptor )
		{
			if( eventDescriptor != null )
			{
				return ClrUtils.AsClrObject( ( Object )eventDescriptor._EventDescriptor );
			}
			return null;
		}
		/// <summary>
		/// DispId gives each member a COM dispatch number, counting up from 0 in declaration order.
		/// Callers that dispatch by number depend on these values, so renumbering or reordering
		/// changes which member they reach.
		/// </summary>
		[DispId( 0 )]
		public Int32 EventId
		{
			get { return _EventDescriptor.EventId; }
		}
		[DispId( 1 )]
		public Byte Version
		{
			get { return _EventDescriptor.Version; }
		}
		[DispId( 2 )]
		public Byte Channel
		{
			get { return _EventDescriptor.Channel; }
		}
		[DispId( 3 )]
		public Byte Level
		{
			get { return _EventDescriptor.Level; }
		}
		[DispId( 4 )]
		public Byte Opcode
		{
			get { return _EventDescriptor.Opcode; }
		}
		[DispId( 5 )]
		public Int32 Task
		{
			get { return _EventDescriptor.Task; }
		}
		[DispId( 6 )]
		public Int64 Keywords
		{
			get { return _EventDescriptor.Keywords; }
		}
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the struct's own Equals
		/// compares it. That lets the result depend on the unwrapped value rather than on the
		/// wrapper object.
		/// </summary>
		[DispId( 7 )]
		public override bool Equals( Object obj )
		{
			return _EventDescriptor.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		/// <summary>
		/// This overload is chosen at compile time when the argument is typed as ClrObject. It
		/// takes the same unwrap-then-compare path as the Object overload.
		/// </summary>
		[DispId( 8 )]
		public bool Equals( ClrObject obj )
		{
			return _EventDescriptor.Equals( ClrUtils.UnwrapObject( obj ) );
		}
		/// <summary>
		/// Hashes the held struct, so wrappers over equal descriptors give the same hash code.
		/// </summary>
		[DispId( 9 )]
		public override int GetHashCode()
		{
			return _EventDescriptor.GetHashCode();
		}
		[DispId( 10 )]
		public override string ToString()
		{
			return _EventDescriptor.ToString();
		}
		/// <summary>
		/// Boxes the descriptor and returns it as the ValueType wrapper built by ClrUtils.Wrap.
		/// </summary>
		[DispId( 11 )]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>( ( Object )_EventDescriptor );
		}
		[DispId( 12 )]
		public new Type GetType()
		{
			return ( Type )_EventDescriptor.GetType();
		}
		[DispId( 13 )]
		public Type GetWrappedType()
		{
			return ( Type )base.GetType();	
		}
		/// <summary>
		/// Returns the descriptor boxed as Object. The box is a copy, so mutating it does not alter
		/// the held field.
		/// </summary>
		[DispId( 14 )]
		public Object Unwrap()
		{
			return _EventDescriptor;
		}
		[DispId( 15 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( ( Object )_EventDescriptor );
		}
		[DispId( 16 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( ( Object )_EventDescriptor );
		}
	}
}
