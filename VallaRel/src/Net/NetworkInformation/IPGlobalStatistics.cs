/*
 * Wraps a framework IPGlobalStatistics object so COM clients can read its IP counters through
 * late-bound dispatch. The single private field holds the framework object. Every property and
 * most methods forward straight to that object without caching, so each read comes from the
 * wrapped object at that moment. Implicit conversions move between the wrapper, the framework type
 * and ClrObject, mapping null to null in each direction. Equality, hashing and the string form all
 * defer to the wrapped object.
 */
namespace VallaRel.Net.NetworkInformation
{
	using VallaRel;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Data;
	using VallaRel.Threading;
	using VallaRel.Threading.Tasks;

	using System.Runtime.InteropServices;

	/// <summary>
	/// DispId values fix the dispatch numbers COM clients see. Here they run from 0 to 30 with no
	/// gaps, so a new member needs an unused number, and renumbering changes what bound clients
	/// call.
	/// </summary>
	[ComVisible(true)]
	[ProgId("Cool.ClrLibrary.Net.NetworkInformation.IPGlobalStatistics")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class IPGlobalStatistics : IClrObject
	{
		/// <summary>
		/// Only state of the wrapper; assigned in the constructor and not reassigned anywhere in
		/// this class.
		/// </summary>
		private System.Net.NetworkInformation.IPGlobalStatistics _IPGlobalStatistics;

		/// <summary>
		/// Accepts whatever it is given, null included. The conversion operators below are the path
		/// that turns null into null rather than into a wrapper.
		/// </summary>
		public IPGlobalStatistics(System.Net.NetworkInformation.IPGlobalStatistics iPGlobalStatistics)
		{
			_IPGlobalStatistics = iPGlobalStatistics;
		}

		public static implicit operator IPGlobalStatistics(System.Net.NetworkInformation.IPGlobalStatistics iPGlobalStatistics)
		{
			if ((iPGlobalStatistics != null))
			{
				return new IPGlobalStatistics(iPGlobalStatistics);
			}
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.IPGlobalStatistics(IPGlobalStatistics iPGlobalStatistics)
		{
			if ((iPGlobalStatistics != null))
			{
				return iPGlobalStatistics._IPGlobalStatistics;
			}
			return null;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts the result to the framework type, so a ClrObject holding
		/// some other type fails with InvalidCastException at that cast.
		/// </summary>
		public static implicit operator IPGlobalStatistics(ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new IPGlobalStatistics(((System.Net.NetworkInformation.IPGlobalStatistics)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}

		/// <summary>
		/// Null maps to null. Otherwise the wrapped framework object, not this wrapper, is handed
		/// to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(IPGlobalStatistics iPGlobalStatistics)
		{
			if ((iPGlobalStatistics != null))
			{
				return ClrUtils.AsClrObject(iPGlobalStatistics._IPGlobalStatistics);
			}
			return null;
		}

		[DispId(0)]
		public int DefaultTtl
		{
			get
			{
				return _IPGlobalStatistics.DefaultTtl;
			}
		}

		[DispId(1)]
		public bool ForwardingEnabled
		{
			get
			{
				return _IPGlobalStatistics.ForwardingEnabled;
			}
		}

		[DispId(2)]
		public int NumberOfInterfaces
		{
			get
			{
				return _IPGlobalStatistics.NumberOfInterfaces;
			}
		}

		[DispId(3)]
		public int NumberOfIPAddresses
		{
			get
			{
				return _IPGlobalStatistics.NumberOfIPAddresses;
			}
		}

		[DispId(4)]
		public long OutputPacketRequests
		{
			get
			{
				return _IPGlobalStatistics.OutputPacketRequests;
			}
		}

		[DispId(5)]
		public long OutputPacketRoutingDiscards
		{
			get
			{
				return _IPGlobalStatistics.OutputPacketRoutingDiscards;
			}
		}

		[DispId(6)]
		public long OutputPacketsDiscarded
		{
			get
			{
				return _IPGlobalStatistics.OutputPacketsDiscarded;
			}
		}

		[DispId(7)]
		public long OutputPacketsWithNoRoute
		{
			get
			{
				return _IPGlobalStatistics.OutputPacketsWithNoRoute;
			}
		}

		[DispId(8)]
		public long PacketFragmentFailures
		{
			get
			{
				return _IPGlobalStatistics.PacketFragmentFailures;
			}
		}

		[DispId(9)]
		public long PacketReassembliesRequired
		{
			get
			{
				return _IPGlobalStatistics.PacketReassembliesRequired;
			}
		}

		[DispId(10)]
		public long PacketReassemblyFailures
		{
			get
			{
				return _IPGlobalStatistics.PacketReassemblyFailures;
			}
		}

		[DispId(11)]
		public long PacketReassemblyTimeout
		{
			get
			{
				return _IPGlobalStatistics.PacketReassemblyTimeout;
			}
		}

		[DispId(12)]
		public long PacketsFragmented
		{
			get
			{
				return _IPGlobalStatistics.PacketsFragmented;
			}
		}

		[DispId(13)]
		public long PacketsReassembled
		{
			get
			{
				return _IPGlobalStatistics.PacketsReassembled;
			}
		}

		[DispId(14)]
		public long ReceivedPackets
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPackets;
			}
		}

		[DispId(15)]
		public long ReceivedPacketsDelivered
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPacketsDelivered;
			}
		}

		[DispId(16)]
		public long ReceivedPacketsDiscarded
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPacketsDiscarded;
			}
		}

		[DispId(17)]
		public long ReceivedPacketsForwarded
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPacketsForwarded;
			}
		}

		[DispId(18)]
		public long ReceivedPacketsWithAddressErrors
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPacketsWithAddressErrors;
			}
		}

		[DispId(19)]
		public long ReceivedPacketsWithHeadersErrors
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPacketsWithHeadersErrors;
			}
		}

		[DispId(20)]
		public long ReceivedPacketsWithUnknownProtocol
		{
			get
			{
				return _IPGlobalStatistics.ReceivedPacketsWithUnknownProtocol;
			}
		}

		[DispId(21)]
		public int NumberOfRoutes
		{
			get
			{
				return _IPGlobalStatistics.NumberOfRoutes;
			}
		}

		[DispId(22)]
		public override string ToString()
		{
			return _IPGlobalStatistics.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the comparison uses the
		/// wrapped object's Equals against the unwrapped argument rather than this wrapper's
		/// identity. GetHashCode delegates to the same object, which keeps the pair consistent.
		/// </summary>
		[DispId(23)]
		public override bool Equals(object obj)
		{
			return _IPGlobalStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public bool Equals(ClrObject obj)
		{
			return _IPGlobalStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(25)]
		public override int GetHashCode()
		{
			return _IPGlobalStatistics.GetHashCode();
		}

		/// <summary>
		/// Reports the wrapped framework object's type, converted to Type. GetWrappedType below
		/// reports this wrapper's own runtime type through base.GetType().
		/// </summary>
		[DispId(26)]
		public Type GetType()
		{
			return ((Type)(_IPGlobalStatistics.GetType()));
		}

		[DispId(27)]
		public Type GetWrappedType()
		{
			return ((Type)(base.GetType()));
		}

		/// <summary>
		/// Returns the wrapped framework object itself, the same reference the conversion operator
		/// to the framework type yields.
		/// </summary>
		[DispId(28)]
		public object Unwrap()
		{
			return _IPGlobalStatistics;
		}

		[DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPGlobalStatistics);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPGlobalStatistics);
		}
	}
}
