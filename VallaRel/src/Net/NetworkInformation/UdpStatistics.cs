/*
 * Wraps a framework UdpStatistics object so COM clients can read UDP datagram counters and the
 * listener count. Each property reads the wrapped object on every access. The conversions,
 * equality, hashing and unwrapping members forward to that same object, as the other wrappers here
 * do.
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

	[ComVisible(true)]
	[ProgId("Cool.ClrLibrary.Net.NetworkInformation.UdpStatistics")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class UdpStatistics : IClrObject
	{
		/// <summary>
		/// Only state, set in the constructor and never reassigned here.
		/// </summary>
		private System.Net.NetworkInformation.UdpStatistics _UdpStatistics;

		public UdpStatistics(System.Net.NetworkInformation.UdpStatistics udpStatistics)
		{
			_UdpStatistics = udpStatistics;
		}

		/// <summary>
		/// Null maps to null; any other value gets a fresh wrapper.
		/// </summary>
		public static implicit operator UdpStatistics(System.Net.NetworkInformation.UdpStatistics udpStatistics)
		{
			if ((udpStatistics != null))
			{
				return new UdpStatistics(udpStatistics);
			}
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.UdpStatistics(UdpStatistics udpStatistics)
		{
			if ((udpStatistics != null))
			{
				return udpStatistics._UdpStatistics;
			}
			return null;
		}

		/// <summary>
		/// The object unwrapped from the ClrObject must be a framework UdpStatistics, or the cast
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator UdpStatistics(ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new UdpStatistics(((System.Net.NetworkInformation.UdpStatistics)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}

		public static implicit operator ClrObject(UdpStatistics udpStatistics)
		{
			if ((udpStatistics != null))
			{
				return ClrUtils.AsClrObject(udpStatistics._UdpStatistics);
			}
			return null;
		}

		[DispId(0)]
		public long DatagramsReceived
		{
			get
			{
				return _UdpStatistics.DatagramsReceived;
			}
		}

		[DispId(1)]
		public long DatagramsSent
		{
			get
			{
				return _UdpStatistics.DatagramsSent;
			}
		}

		[DispId(2)]
		public long IncomingDatagramsDiscarded
		{
			get
			{
				return _UdpStatistics.IncomingDatagramsDiscarded;
			}
		}

		[DispId(3)]
		public long IncomingDatagramsWithErrors
		{
			get
			{
				return _UdpStatistics.IncomingDatagramsWithErrors;
			}
		}

		/// <summary>
		/// Returned as int, unlike the long datagram counters above.
		/// </summary>
		[DispId(4)]
		public int UdpListeners
		{
			get
			{
				return _UdpStatistics.UdpListeners;
			}
		}

		[DispId(5)]
		public override string ToString()
		{
			return _UdpStatistics.ToString();
		}

		/// <summary>
		/// Equality is delegated to the wrapped object after the argument passes through
		/// ClrUtils.UnwrapObject. GetHashCode uses the same wrapped object.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _UdpStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _UdpStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _UdpStatistics.GetHashCode();
		}

		/// <summary>
		/// Reports the wrapped object's type. GetWrappedType reports this wrapper's own type via
		/// base.GetType().
		/// </summary>
		[DispId(9)]
		public Type GetType()
		{
			return ((Type)(_UdpStatistics.GetType()));
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return ((Type)(base.GetType()));
		}

		/// <summary>
		/// Returns the wrapped framework object, the same reference the implicit conversion to the
		/// framework type gives.
		/// </summary>
		[DispId(11)]
		public object Unwrap()
		{
			return _UdpStatistics;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_UdpStatistics);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_UdpStatistics);
		}
	}
}
